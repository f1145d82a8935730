/*
 * XML-mapped country effect: an optional ape lab state change plus parameter effects.
 */
using System.Xml.Serialization;

public class CountryEffect
{
    [XmlElement("ChangeApeLabState", IsNullable = true)]
    public EApeLabState? apeLabStatus;

    [XmlArray("Effects"), XmlArrayItem("Effect")]
    public ParameterEffect[] parameterEffects { get; set; }
}
