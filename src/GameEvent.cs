using System.Xml.Serialization;

/// <summary>
/// A scripted event from the event data: &lt;GameEvent Name="..."&gt; with &lt;Outcome&gt; items
/// (EventOutcome). GameEventManager fires it at most once a game.
/// </summary>
public class GameEvent
{
    public enum EEventDiseaseType
    {
        STANDARD,
        CUSTOM
    }

    [XmlAttribute("Name")]
    public string name;

    [XmlElement("Outcome")]
    public EventOutcome[] outcomes;

    [XmlIgnore]
    public EEventDiseaseType eventType;

    [XmlIgnore]
    public bool allowAchievements;
}
