/*
 * Holds one tag name, which XML serialization maps to the name attribute.
 */
using System.Xml.Serialization;
public class Tag
{
    #region Serialized

    [XmlAttribute("name")]
    public string tagName { get; set; }

    #endregion
}
