/*
 * Holds parameter conditions read from a Conditions element of Cond items.
 */
using System.Xml.Serialization;
public class CountryCondition
{
    [XmlArray("Conditions")]
    [XmlArrayItem("Cond")]
    public ParameterCondition[] parameterConditions
    {
        get;
        set;
    }
}
