/*
 * Local-scope effect holding parameter effects from Effects/Effect XML elements.
 */
using System.Xml.Serialization;

public class LocalEffect
{
    [XmlArray("Effects"), XmlArrayItem("Effect")]
    public ParameterEffect[] parameterEffects { get; set; }
}
