using System.Xml.Serialization;

/// <summary>
/// A measure a country's government takes once its outcome's conditions hold there, such as
/// closing its airports: &lt;GovernmentAction Id="..." Requires="id,id"&gt; with &lt;Name&gt; and
/// one &lt;Outcome&gt; (EventOutcome).
/// </summary>
public class GovernmentAction
{
    public enum EActionDiseaseType
    {
        STANDARD,
        SPECIAL
    }

    [XmlAttribute("Id")]
    public string id;

    /// <summary>
    /// Actions of which any one must have been taken first, comma separated.
    /// </summary>
    [XmlAttribute("Requires")]
    public string requiredActions;

    [XmlElement("Name")]
    public string actionName;

    [XmlElement("Outcome")]
    public EventOutcome outcome;

    /// <summary>
    /// The special plagues have actions of their own; the standard ones share one set.
    /// </summary>
    public static string GetData(Disease.EDiseaseType diseaseType)
    {
        return CUtils.LoadData("Actions/" + (GetType(diseaseType) == EActionDiseaseType.SPECIAL ? DataImporter.GetDiseaseFile(diseaseType) : "standard"));
    }

    public static EActionDiseaseType GetType(Disease.EDiseaseType diseaseType)
    {
        switch (diseaseType)
        {
            case Disease.EDiseaseType.NEURAX:
            case Disease.EDiseaseType.NECROA:
            case Disease.EDiseaseType.SIMIAN_FLU:
                return EActionDiseaseType.SPECIAL;
            default:
                return EActionDiseaseType.STANDARD;
        }
    }
}
