/*
 * Argument holding a literal value and its data type name, both read as strings from XML
 * attributes.
 */
using System.Xml.Serialization;
public class LiteralVal : BaseArgument
{
    [XmlAttribute("DataType")]
    public string dataType
    {
        get;
        set;
    }
    [XmlAttribute("Val")]
    public string val
    {
        get;
        set;
    }
}
