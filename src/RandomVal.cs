/*
 * Random argument read from Min, Max and IsFloat attributes; absent ones default to 0 or false.
 */
using System.Xml.Serialization;
public class RandomVal : BaseArgument
{
    [XmlAttribute("IsFloat")]
    public bool isFloat
    {
        get;
        set;
    }
    [XmlAttribute("Min")]
    public float min
    {
        get;
        set;
    }
    [XmlAttribute("Max")]
    public float max
    {
        get;
        set;
    }
}
