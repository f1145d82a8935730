/*
 * Describes one condition read from XML: a target, a field, a comparison against a value, a
 * combination operator, typed arguments and nested child conditions. The random and field
 * properties pick the first argument of each kind, and the cached members are kept out of XML.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
public class ParameterCondition
{
    public enum EConditionTarget
    {
        SELF,
        COUNTRY,
        DISEASE,
        LOCALDISEASE
    }
    public enum EComparison
    {
        EQUALS,
        LESS_THAN,
        GREATER_THAN,
        LESS_THAN_OR_EQUAL,
        GREATER_THAN_OR_EQUAL,
        NOT_EQUAL
    }
    /// <summary>
    /// Besides logic operators this set holds arithmetic, comparison, MIN and MAX, with NONE first
    /// and so the default.
    /// </summary>
    public enum ECombinationOp
    {
        NONE,
        AND,
        OR,
        NOT,
        PLUS,
        MINUS,
        MULTIPLY,
        DIVIDE,
        LESS_THAN,
        GREATER_THAN,
        LESS_THAN_OR_EQUAL,
        GREATER_THAN_OR_EQUAL,
        NOT_EQUAL,
        EQUALS,
        MIN,
        MAX
    }
    /// <summary>
    /// Each child element is named after its type, so RandomVal, LiteralVal, FieldVal and
    /// BaseArgument elements deserialize into the matching class in document order.
    /// </summary>
    [XmlElement(typeof(RandomVal))]
    [XmlElement(typeof(LiteralVal))]
    [XmlElement(typeof(FieldVal))]
    [XmlElement(typeof(BaseArgument))]
    public BaseArgument[] arguments;
    [XmlAttribute("Target")]
    public ParameterCondition.EConditionTarget target
    {
        get;
        set;
    }
    [XmlAttribute("Field")]
    public string fieldName
    {
        get;
        set;
    }
    [XmlAttribute("Comp")]
    public ParameterCondition.EComparison comparison
    {
        get;
        set;
    }
    [XmlAttribute("CombineOp")]
    public ParameterCondition.ECombinationOp combinationOperation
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
    /// <summary>
    /// Nested conditions are direct Cond children with no wrapper, unlike the Conditions list in
    /// the other condition classes.
    /// </summary>
    [XmlElement("Cond", typeof(ParameterCondition))]
    public ParameterCondition[] parameterConditions
    {
        get;
        set;
    }
    [XmlIgnore]
    public RandomVal random
    {
        // Returns the first RandomVal among the arguments, or null when there are no arguments or
        // none is a RandomVal.
        get
        {
            if (this.arguments == null)
            {
                return null;
            }
            BaseArgument baseArgument = this.arguments.Where((BaseArgument a) => a is RandomVal).FirstOrDefault<BaseArgument>();
            if (baseArgument != null)
            {
                return baseArgument as RandomVal;
            }
            return null;
        }
    }
    [XmlIgnore]
    public FieldVal field
    {
        // Same lookup as random, returning the first FieldVal or null.
        get
        {
            if (this.arguments == null)
            {
                return null;
            }
            BaseArgument baseArgument = this.arguments.Where((BaseArgument a) => a is FieldVal).FirstOrDefault<BaseArgument>();
            if (baseArgument != null)
            {
                return baseArgument as FieldVal;
            }
            return null;
        }
    }
    [XmlIgnore]
    public FieldInfo CachedFieldInfo;
    [XmlIgnore]
    public PropertyInfo CachedPropertyInfo;
    [XmlIgnore]
    public IComparable CachedTargetObject;
}
