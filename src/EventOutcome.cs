/*
 * XML-mapped description of one event outcome. It holds a logical-op attribute and a chance,
 * optional disease, country and local conditions with their matching effects, and the popup, news,
 * game-end and achievement content. The serializer only fills these members; nothing here
 * evaluates them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

public class EventOutcome
{
    /// <summary>
    /// Backing field, so that the countryEffect setter can log each assignment.
    /// </summary>
    private CountryEffect _ce;

    [XmlAttribute("LogicalOp")]
    public ELogicalOp logicalOp { get; set; }

    [XmlElement("DiseaseEffect")]
    public DiseaseEffect diseaseEffect { get; set; }

    [XmlElement("CountryEffect")]
    public CountryEffect countryEffect
    {
        get { return _ce; }
        set
        {
           _ce = value;
           // GetValueOrDefault turns a missing ape lab state into the enum's zero value, and
           // popupTitle may still be null if it has not been assigned yet.
           Debug.Log("CE Ape Lab Status" + (_ce != null? _ce.apeLabStatus.GetValueOrDefault().ToString() : " null  for popup ") + (popupTitle != null? popupTitle.text : " null "));
        }
    }

    [XmlElement("LocalEffect")]
    public LocalEffect localEffect { get; set; }

    [XmlElement("PopupIcon")]
    public string popupIcon { get; set; }

    [XmlElement("PopupTitle")]
    public ParameterisedString popupTitle { get; set; }

    [XmlElement("PopupMessage")]
    public ParameterisedString popupMessage { get; set; }

    [XmlElement("DebugOut")]
    public string debugMessage { get; set; }

    /// <summary>
    /// Repeated NewsMessage elements, with no wrapper, fill this list, as NewsPriority does below.
    /// </summary>
    [XmlElement("NewsMessage")]
    public List<ParameterisedString> newsMessages { get; set; }

    [XmlElement("DynamicNewsItem")]
    public bool dynamicNewsItem { get; set; }

    [XmlElement("NewsPriority")]
    public List<int> newsPriorities { get; set; }

    [XmlElement("DiseaseCondition")]
    public DiseaseCondition diseaseCondition { get; set; }

    [XmlElement("CountryCondition")]
    public CountryCondition countryCondition { get; set; }

    [XmlElement("LocalCondition")]
    public LocalCondition localCondition { get; set; }

    [XmlElement("GameEndMessage")]
    public GameEndMessageSettings gameEndMessage { get; set; }
    
    /// <summary>
    /// Defaults to 1 when the Chance attribute is absent.
    /// </summary>
    [XmlAttribute("Chance")]
    public int chance = 1;

    /// <summary>
    /// Nullable, so an absent Achievement element leaves null.
    /// </summary>
    [XmlElement("Achievement")]
    public EAchievement? achievement;

    /// <summary>
    /// NONE is 0, so it is the value when the LogicalOp attribute is missing.
    /// </summary>
    public enum ELogicalOp
    {
        NONE = 0,
        ELSE,
        ALWAYS,
        IF,
        ELSEIF
    }
}
