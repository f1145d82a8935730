/*
 * Argument naming a field on a condition target with a value, an operator and nested random or
 * field arguments, read from XML; the reflection members are left out of both XML and binary
 * serialization.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
public class FieldVal : BaseArgument
{
    [XmlAttribute("Val")]
    public string val;
    [XmlAttribute("Field")]
    public string fieldName
    {
        get;
        set;
    }
    [XmlAttribute("Op")]
    public ParameterEffect.EOperator op
    {
        get;
        set;
    }
    [XmlAttribute("Target")]
    public ParameterCondition.EConditionTarget target
    {
        get;
        set;
    }
    /// <summary>
    /// Repeated Random and FieldVal children appear directly under this element, without a wrapper
    /// element.
    /// </summary>
    [XmlElement("Random")]
    public List<RandomVal> randoms;
    [XmlElement("FieldVal")]
    public List<FieldVal> fields;
    [NonSerialized]
    [XmlIgnore]
    public FieldInfo CachedFieledInfo;
    [NonSerialized]
    [XmlIgnore]
    public PropertyInfo CachedPropertyInfo;
}
