/*
 * Icon name, title and body text for the end-of-game message, read from XML.
 */
using System.Xml.Serialization;

public class GameEndMessageSettings 
{
    [XmlElement("Icon")]
    public string icon { get; set; }

    [XmlElement("Title")]
    public ParameterisedString title { get; set; }

    [XmlElement("Text")]
    public ParameterisedString text { get; set; }
}
