/*
 * Template text with substitution parameters: the element's text content is the template, and each
 * Parameter child names a field or carries a literal.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

public class ParameterisedString
{
    public ParameterisedString()
    {
    }

    /// <summary>
    /// Builds a one-parameter string whose single parameter takes param as its field.
    /// </summary>
    public ParameterisedString(string text, string param)
    {
        this.text = text;
        parameters = new List<StringParameter>(new[]{new StringParameter(param)});
    }
    
    [XmlText]
    public string text;

    [XmlElement("Parameter")]
    public List<StringParameter> parameters;

    /// <summary>
    /// False when the attribute is absent.
    /// </summary>
    [XmlAttribute("OnlyIfNotNoticed")]
    public bool onlyIfNotNoticed;
}

public class StringParameter
{
    public StringParameter()
    {
    }

    public StringParameter(string str)
    {
        field = str;
    }


    [XmlAttribute("Field")]
    public string field;

    /// <summary>
    /// Has no attribute, so it maps to a child element named literal.
    /// </summary>
    public string literal;
}
