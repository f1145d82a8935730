/*
 * Holds XML-read rules for a disease-level check: two flags, a random chance and roll, nested
 * parameter conditions, and tech and event name lists to test as researched, unresearched, fired
 * or not fired.
 */
using System.Xml.Serialization;
public class DiseaseCondition
{
    [XmlElement("AnyTechResearched")]
    public bool anyTechResearched = false;
    [XmlElement("AnyEventFired")]
    public bool anyEventFired = false;
    /// <summary>
    /// When either attribute is absent, chance and roll stay at 0.
    /// </summary>
    [XmlAttribute("RandomChance")]
    public int randomChance = 0;
    [XmlAttribute("RandomRoll")]
    public int randomRoll = 0;
    [XmlArray("Conditions")]
    [XmlArrayItem("Cond")]
    public ParameterCondition[] parameterConditions
    {
        get;
        set;
    }
    [XmlArray("TechNotResearched")]
    [XmlArrayItem("Tech")]
    public string[] techNotResearched
    {
        get;
        set;
    }
    [XmlArray("TechResearched")]
    [XmlArrayItem("Tech")]
    public string[] techResearched
    {
        get;
        set;
    }
    /// <summary>
    /// Read from the SelectPreemptiveTech element, unlike the other two tech lists.
    /// </summary>
    [XmlArray("SelectPreemptiveTech")]
    [XmlArrayItem("Tech")]
    public string[] preemptiveTech
    {
        get;
        set;
    }
    [XmlArray("EventsNotFired")]
    [XmlArrayItem("Event")]
    public string[] eventsNotFired
    {
        get;
        set;
    }
    [XmlArray("EventsFired")]
    [XmlArrayItem("Event")]
    public string[] eventsFired
    {
        get;
        set;
    }
}
