/*
 * XML-mapped disease effect: parameter effects, a random-tech flag, tech names and a function
 * name.
 */
using System.Xml.Serialization;

public class DiseaseEffect
{
    [XmlArray("Effects"), XmlArrayItem("Effect")]
    public ParameterEffect[] parameterEffects { get; set; }

    [XmlElement("EvolveRandomTech")]
    public bool evolveRandomTech { get; set; }

    /// <summary>
    /// Repeated RandomTech elements, with no wrapper, fill this array.
    /// </summary>
    [XmlElement("RandomTech")]
    public string[] randomTech { get; set; }

    [XmlElement("Function")]
    public string function { get; set; }
}
