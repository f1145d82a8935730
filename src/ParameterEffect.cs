/*
 * One change to a named field. It holds an operator and a value, an optional random or FieldVal
 * source, population from/to types and nested parameter conditions, all mapped from XML.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;

public class ParameterEffect
{
    /// <summary>
    /// SET is 0, so it applies when the Op attribute is absent.
    /// </summary>
    public enum EOperator
    {
        SET = 0,
        PLUS,
        MINUS,
        TIMES,
        DIVIDED_BY
    }

    [XmlElement("Random")]
    public RandomVal random;

    [XmlAttribute("Field")]
    public string fieldName { get; set; }

    [XmlElement("FieldVal")]
    public FieldVal field;

    /// <summary>
    /// Stays E_POPULATION_TYPE_NULL when PopulationFrom is absent, as popTo does.
    /// </summary>
    [XmlAttribute("PopulationFrom")]
    public Country.EPopulationType popFrom = Country.EPopulationType.E_POPULATION_TYPE_NULL;

    [XmlAttribute("PopulationTo")]
    public Country.EPopulationType popTo = Country.EPopulationType.E_POPULATION_TYPE_NULL;

    /// <summary>
    /// Slot for the reflection handle of the member named by fieldName.
    /// </summary>
    [NonSerialized]
    public FieldInfo CachedFieldInfo;

    [NonSerialized]
    public PropertyInfo CachedPropertyInfo;

    [XmlAttribute("Op")]
    public EOperator op { get; set; }

    [XmlAttribute("Val")]
    public string val { get; set; }

    /// <summary>
    /// Repeated Parameter elements fill this array.
    /// </summary>
    [XmlElement("Parameter", typeof(ParameterCondition))]
    public ParameterCondition[] parameters { get; set; }
}
