/*
 * Holds a random chance and roll, both 0 when absent, plus parameter conditions listed under a
 * Conditions element.
 */
using System.Xml.Serialization;
public class LocalCondition
{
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
}
