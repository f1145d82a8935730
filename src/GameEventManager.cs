/*
 * Turns scripted event data into game effects. XML text is deserialized into GameEvent objects,
 * each stamped with its disease type and achievement flag, and every EvaluteAsync call walks them
 * in load order. For an event that has not fired yet, Evaluate checks each outcome through
 * CheckOutcome. Fire then records the outcome index and turn in world.firedEvents, and
 * ApplyOutcome changes disease, country and local data and queues popups, news and achievements.
 * Conditions and effects reach data by field or property name through reflection, and every value
 * becomes a double on the way. Because Fire records an event before its effects run, later
 * outcomes and later events in the same pass already see it as fired.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Loads the game events and fires them when their conditions hold. An event's outcomes are read
/// in order: IF, ELSEIF and ELSE form a chain that applies its first passing outcome, ALWAYS
/// applies whenever it passes, and of the plain (NONE) outcomes that pass one is drawn by chance.
/// Conditions and effects name fields of the disease, country or local disease data.
/// </summary>
public class GameEventManager
{
    /// <summary>
    /// Events in load order. Loads append without checking names, so this is the order EvaluteAsync
    /// tries them in, and two events sharing a name share one firedEvents entry.
    /// </summary>
    List<GameEvent> events = new List<GameEvent>();

    public void LoadEvents(string eventData, GameEvent.EEventDiseaseType eventType, bool allowAchievements)
    {
        if (string.IsNullOrEmpty(eventData))
        {
            return;
        }
        // A malformed document makes Deserialize throw before any event from it is added.
        AllEvents all = (AllEvents)new XmlSerializer(typeof(AllEvents)).Deserialize(new StringReader(eventData));
        if (all.gameEvents == null)
        {
            return;
        }
        // Every event in one load gets the same disease type and achievement flag; later loads
        // stack onto the same list.
        foreach (GameEvent e in all.gameEvents)
        {
            e.eventType = eventType;
            e.allowAchievements = allowAchievements;
            events.Add(e);
        }
    }

    public void LoadEvents(byte[] eventData, GameEvent.EEventDiseaseType eventType, bool allowAchievements)
    {
        // Bytes are read as UTF-8; null bytes become a null string, which the text overload
        // ignores.
        LoadEvents(eventData == null ? null : Encoding.UTF8.GetString(eventData), eventType, allowAchievements);
    }

    /// <summary>
    /// Runs every event that has not fired yet (within the call, despite the name).
    /// </summary>
    public void EvaluteAsync(World world, Disease disease)
    {
        // Without a disease or its nexus nothing is evaluated, so no event can fire until both
        // exist.
        if (disease == null || disease.nexus == null)
        {
            return;
        }
        for (int i = 0; i < events.Count; i++)
        {
            GameEvent e = events[i];
            // An event is skipped once any of its outcomes has fired, because Fire keys
            // firedEvents by name. With scenarioEventRestriction set, only events loaded as CUSTOM
            // run. Events fired earlier in this loop already count toward the eventsFired
            // conditions of the events after them.
            if (e.outcomes == null || world.firedEvents.ContainsKey(e.name) || (world.scenarioEventRestriction && e.eventType != GameEvent.EEventDiseaseType.CUSTOM))
            {
                continue;
            }
            Evaluate(e, world, disease);
        }
    }

    void Evaluate(GameEvent e, World world, Disease disease)
    {
        // chainDone marks that the current IF chain has applied an outcome. It starts false, so an
        // ELSEIF or ELSE that comes before any IF acts as a chain head.
        bool chainDone = false;
        // Pool of passing plain outcomes, keyed by outcome index. poolCountries keeps the country
        // each one drew at the same index, because the draw happens only after the loop.
        RandomPicker<int> pool = new RandomPicker<int>();
        Country[] poolCountries = new Country[e.outcomes.Length];
        int pooled = 0;
        Country country;
        for (int i = 0; i < e.outcomes.Length; i++)
        {
            EventOutcome o = e.outcomes[i];
            switch (o.logicalOp)
            {
                case EventOutcome.ELogicalOp.IF:
                    // An IF opens a new chain, so one event can hold several chains, and each
                    // applies at most one outcome.
                    chainDone = false;
                    goto case EventOutcome.ELogicalOp.ELSEIF;
                case EventOutcome.ELogicalOp.ELSEIF:
                // ELSE goes through CheckOutcome like ELSEIF, so its own conditions must still
                // pass; an outcome with no conditions passes. Example: with IF a, ELSEIF b, ELSE
                // c, where a fails and b passes, only b fires.
                case EventOutcome.ELogicalOp.ELSE:
                    if (!chainDone && CheckOutcome(o, world, disease, null, out country))
                    {
                        chainDone = true;
                        Fire(e, i, world, disease, country);
                    }
                    break;
                // ALWAYS outcomes ignore the chain and apply whenever their conditions pass, in
                // list order among the chain outcomes.
                case EventOutcome.ELogicalOp.ALWAYS:
                    if (CheckOutcome(o, world, disease, null, out country))
                    {
                        Fire(e, i, world, disease, country);
                    }
                    break;
                // Any other operator, NONE included, only enters the draw here. Its chance becomes
                // its weight, with negative chances raised to 0.
                default:
                    if (CheckOutcome(o, world, disease, null, out country))
                    {
                        poolCountries[i] = country;
                        pool.Add(i, Mathf.Max(0, o.chance));
                        pooled++;
                    }
                    break;
            }
        }
        // At most one pooled outcome fires, and it fires after all chain and ALWAYS outcomes.
        // Example: two plain outcomes with chances 30 and 70 that both pass go to the picker with
        // those weights.
        if (pooled > 0)
        {
            int picked = pool.Pick();
            Fire(e, picked, world, disease, poolCountries[picked]);
        }
    }

    void Fire(GameEvent e, int outcome, World world, Disease disease, Country country)
    {
        // The per-event table is made on first fire. From then on the name alone keeps
        // EvaluteAsync from running the event again, though the rest of this Evaluate still fires
        // its other passing outcomes.
        if (!world.firedEvents.ContainsKey(e.name))
        {
            world.firedEvents[e.name] = new Dictionary<int, int>();
        }
        // Records the turn for each outcome index before applying it, so outcomes checked later in
        // the same event see this event as fired.
        world.firedEvents[e.name][outcome] = world.eventTurn;
        ApplyOutcome(e.outcomes[outcome], world, disease, country, e.allowAchievements);
    }

    #region Conditions

    /// <summary>
    /// True when the outcome's disease condition holds and, if it has a country or local
    /// condition, some country passes them (the given one only, when given): that country is
    /// drawn at random.
    /// </summary>
    public static bool CheckOutcome(EventOutcome o, World world, Disease disease, Country onlyCountry, out Country country)
    {
        // country starts as onlyCountry, so an outcome with no country or local condition returns
        // it unchanged. Called from Evaluate that value is null, and ApplyOutcome then skips
        // country and local effects.
        country = onlyCountry;
        if (o.diseaseCondition != null && !CheckDisease(o.diseaseCondition, world, disease, onlyCountry))
        {
            return false;
        }
        if (o.countryCondition == null && o.localCondition == null)
        {
            return true;
        }
        List<Country> candidates = new List<Country>();
        // With onlyCountry given, only that country is tested; otherwise every country in
        // world.countries is.
        List<Country> countries = onlyCountry != null ? new List<Country> { onlyCountry } : world.countries;
        for (int i = 0; i < countries.Count; i++)
        {
            Country c = countries[i];
            // The local disease is fetched for each country scanned, before either check runs, so
            // it is obtained even for countries the country condition rejects.
            LocalDisease ld = disease.GetOrCreateLocalDisease(c);
            if (o.countryCondition != null && !CheckAll(o.countryCondition.parameterConditions, c.mData, c, disease, c))
                continue;
            // The country test runs first, and a country that fails it skips the roll. The local
            // roll is then made separately for each country, so with chance 1 and roll 4 some
            // countries may pass while others fail.
            if (o.localCondition != null && (!RandomPasses(o.localCondition.randomChance, o.localCondition.randomRoll)
                || !CheckAll(o.localCondition.parameterConditions, ld.mData, ld, disease, c)))
                continue;
            candidates.Add(c);
        }
        if (candidates.Count == 0)
        {
            return false;
        }
        // One of the passing countries is drawn by ModelUtils.IntRand over the list indices, so
        // the country the effects hit can differ between runs.
        country = candidates[ModelUtils.IntRand(0, candidates.Count - 1)];
        return true;
    }

    static bool CheckDisease(DiseaseCondition dc, World world, Disease disease, Country country)
    {
        // The roll comes first, so a failed roll stops the check before any tech, event or field
        // test.
        if (!RandomPasses(dc.randomChance, dc.randomRoll))
            return false;
        // anyTechResearched needs at least one evolved tech. anyEventFired needs any recorded
        // event, including this one once an earlier outcome of it fired in the same Evaluate.
        if (dc.anyTechResearched && disease.techEvolved.Count == 0)
            return false;
        if (dc.anyEventFired && world.firedEvents.Count == 0)
            return false;
        // techResearched needs every listed tech evolved and techNotResearched needs none of them;
        // eventsFired and eventsNotFired test event names the same way against firedEvents.
        if (dc.techResearched != null && !Array.TrueForAll(dc.techResearched, t => disease.IsTechEvolved(t)))
            return false;
        if (dc.techNotResearched != null && Array.Exists(dc.techNotResearched, t => disease.IsTechEvolved(t)))
            return false;
        if (dc.eventsFired != null && !Array.TrueForAll(dc.eventsFired, world.firedEvents.ContainsKey))
            return false;
        if (dc.eventsNotFired != null && Array.Exists(dc.eventsNotFired, world.firedEvents.ContainsKey))
            return false;
        // Disease fields are tested with the disease as SELF. country is onlyCountry here, so when
        // it is null a COUNTRY or LOCALDISEASE target finds no object, reads as 0 and logs a
        // warning.
        if (!CheckAll(dc.parameterConditions, disease.mData, disease, disease, country))
            return false;
        // The draw is made among listed techs not yet evolved, without passing the names through
        // GetTechnology first. A drawn name it returns null for fails the condition, as does a
        // list whose techs are all evolved. On success the name is stored in preemptiveName at
        // once, before CheckOutcome tests countries.
        if (dc.preemptiveTech != null && dc.preemptiveTech.Length > 0)
        {
            List<string> open = new List<string>(Array.FindAll(dc.preemptiveTech, t => !disease.IsTechEvolved(t)));
            Technology tech = open.Count > 0 ? disease.GetTechnology(open[ModelUtils.IntRand(0, open.Count - 1)]) : null;
            if (tech == null)
                return false;
            disease.preemptiveName = tech.name;
        }
        return true;
    }

    /// <summary>
    /// RandomChance in RandomRoll, or a percent chance without a roll; always when neither is set.
    /// </summary>
    static bool RandomPasses(int chance, int roll)
    {
        // With a roll, RandomChance is compared to a draw starting at 1 and bounded by RandomRoll.
        // Example: chance 3 with roll 10 passes on draws 1 to 3.
        if (roll > 0)
            return ModelUtils.IntRand(1, roll) <= chance;
        // Without a roll, a chance of 0 or less always passes, and a positive chance is a percent.
        // Example: 25 passes on draws 1 to 25.
        return chance <= 0 || ModelUtils.IntRand(1, 100) <= chance;
    }

    static bool CheckAll(ParameterCondition[] conditions, object data, object owner, Disease disease, Country country)
    {
        // A missing or empty list passes; otherwise every condition must pass, stopping at the
        // first failure.
        if (conditions == null)
            return true;
        for (int i = 0; i < conditions.Length; i++)
        {
            if (!Check(conditions[i], data, owner, disease, country))
                return false;
        }
        return true;
    }

    static bool Check(ParameterCondition c, object data, object owner, Disease disease, Country country)
    {
        // Nested conditions are combined first: OR needs one to pass, AND or NONE needs all, NOT
        // fails only when all pass, and a comparison operator compares the values of the first
        // two.
        ParameterCondition[] nested = c.parameterConditions;
        bool nestedOk = true;
        if (nested != null && nested.Length > 0)
        {
            switch (c.combinationOperation)
            {
                case ParameterCondition.ECombinationOp.OR:
                    nestedOk = Array.Exists(nested, n => Check(n, data, owner, disease, country));
                    break;
                case ParameterCondition.ECombinationOp.NOT:
                    // NOT inverts the whole AND, so with two nested conditions it passes as soon
                    // as either one fails.
                    nestedOk = !CheckAll(nested, data, owner, disease, country);
                    break;
                case ParameterCondition.ECombinationOp.NONE:
                case ParameterCondition.ECombinationOp.AND:
                    nestedOk = CheckAll(nested, data, owner, disease, country);
                    break;
                case ParameterCondition.ECombinationOp.LESS_THAN:
                case ParameterCondition.ECombinationOp.GREATER_THAN:
                case ParameterCondition.ECombinationOp.LESS_THAN_OR_EQUAL:
                case ParameterCondition.ECombinationOp.GREATER_THAN_OR_EQUAL:
                case ParameterCondition.ECombinationOp.NOT_EQUAL:
                case ParameterCondition.ECombinationOp.EQUALS:
                    // The combination name is parsed into EComparison by name, so these cases need
                    // members of the same names there; Enum.Parse throws on a name it lacks.
                    ParameterCondition.EComparison comparison = (ParameterCondition.EComparison)Enum.Parse(typeof(ParameterCondition.EComparison), c.combinationOperation.ToString());
                    // Fewer than two nested conditions fail the comparison, and any beyond the
                    // second are ignored. Example: GREATER_THAN over fields A and B passes when A
                    // > B.
                    nestedOk = nested.Length > 1 && Compare(Value(nested[0], data, owner, disease, country), comparison, Value(nested[1], data, owner, disease, country));
                    break;
            }
        }
        // With no field of its own and no arithmetic operator, the condition is only a combinator
        // and returns the nested result. Arithmetic operators leave nestedOk true, because their
        // nested conditions are values folded by Value, not tests.
        if (string.IsNullOrEmpty(c.fieldName) && !IsArithmetic(c.combinationOperation))
            return nestedOk;
        if (!nestedOk)
            return false;

        object left = Read(c.target, c.fieldName, data, owner, disease, country);
        // A string or enum field with no arguments is compared to Val as text, ignoring case;
        // enums compare by member name.
        if ((left is string || left is Enum) && c.arguments == null)
        {
            bool same = string.Equals(left.ToString(), c.val, StringComparison.OrdinalIgnoreCase);
            // Only NOT_EQUAL negates, so any other comparison on text acts as equality and
            // LESS_THAN does not order strings.
            return c.comparison == ParameterCondition.EComparison.NOT_EQUAL ? !same : same;
        }
        // Otherwise the field's value, folded if arithmetic, is compared to the first argument or
        // to Val. A string field with arguments is parsed as a number, so unparsable text reads as
        // 0.
        return Compare(Value(c, data, owner, disease, country), c.comparison, Right(c, data, owner, disease, country));
    }

    static bool IsArithmetic(ParameterCondition.ECombinationOp op)
    {
        return op == ParameterCondition.ECombinationOp.PLUS || op == ParameterCondition.ECombinationOp.MINUS || op == ParameterCondition.ECombinationOp.MULTIPLY
            || op == ParameterCondition.ECombinationOp.DIVIDE || op == ParameterCondition.ECombinationOp.MIN || op == ParameterCondition.ECombinationOp.MAX;
    }

    /// <summary>
    /// The condition's own field, folded with its nested conditions' values by an arithmetic
    /// combination.
    /// </summary>
    static double Value(ParameterCondition c, object data, object owner, Disease disease, Country country)
    {
        // A field seeds the fold; without one the first nested value does. A field that is missing
        // or unreadable reads as 0.
        bool hasField = !string.IsNullOrEmpty(c.fieldName);
        double value = hasField ? ToNumber(Read(c.target, c.fieldName, data, owner, disease, country)) : 0;
        // Non-arithmetic operators return the field value alone, because their nested conditions
        // are tests handled in Check.
        if (!IsArithmetic(c.combinationOperation) || c.parameterConditions == null)
            return value;
        for (int i = 0; i < c.parameterConditions.Length; i++)
        {
            double n = Value(c.parameterConditions[i], data, owner, disease, country);
            // Example: MINUS with no field over nested 10, 3 and 2 gives 10 - 3 - 2 = 5; with a
            // field of 20 and nested 3 it gives 17.
            if (!hasField && i == 0)
            {
                value = n;
                continue;
            }
            switch (c.combinationOperation)
            {
                case ParameterCondition.ECombinationOp.PLUS: value += n; break;
                case ParameterCondition.ECombinationOp.MINUS: value -= n; break;
                case ParameterCondition.ECombinationOp.MULTIPLY: value *= n; break;
                // Dividing by 0 makes the result 0 here, whereas Operate leaves the value
                // unchanged.
                case ParameterCondition.ECombinationOp.DIVIDE: value = n == 0 ? 0 : value / n; break;
                case ParameterCondition.ECombinationOp.MIN: value = Math.Min(value, n); break;
                case ParameterCondition.ECombinationOp.MAX: value = Math.Max(value, n); break;
            }
        }
        return value;
    }

    /// <summary>
    /// What a condition compares against: its first argument (random, literal or field), else Val.
    /// </summary>
    static double Right(ParameterCondition c, object data, object owner, Disease disease, Country country)
    {
        // Only the first argument is used. With none, Val is parsed, and a missing or unparsable
        // Val gives 0.
        if (c.arguments != null && c.arguments.Length > 0)
            return Argument(c.arguments[0], data, owner, disease, country);
        return Parse(c.val);
    }

    static double Argument(BaseArgument argument, object data, object owner, Disease disease, Country country)
    {
        RandomVal random = argument as RandomVal;
        if (random != null)
            return Random(random);
        LiteralVal literal = argument as LiteralVal;
        if (literal != null)
            return Parse(literal.val);
        FieldVal field = argument as FieldVal;
        // An argument of any other type counts as 0.
        return field != null ? FieldValue(field, data, owner, disease, country) : 0;
    }

    static double Random(RandomVal random)
    {
        // Integer randoms truncate min and max toward zero before drawing. Example: bounds of 1.9
        // and 4.7 draw with bounds 1 and 4.
        return random.isFloat ? ModelUtils.FloatRand(random.min, random.max) : ModelUtils.IntRand((int)random.min, (int)random.max);
    }

    /// <summary>
    /// A field's value, combined by its operator with its Val, its randoms and its nested fields.
    /// </summary>
    static double FieldValue(FieldVal f, object data, object owner, Disease disease, Country country)
    {
        // All operands use the one operator, left to right: Val, then each random, then each
        // nested field. Example: field 10 with PLUS, Val 5 and one random of 3 gives 18. With SET,
        // the last operand wins.
        double value = ToNumber(Read(f.target, f.fieldName, data, owner, disease, country));
        if (!string.IsNullOrEmpty(f.val))
            value = Operate(value, f.op, Parse(f.val));
        if (f.randoms != null)
            f.randoms.ForEach(r => value = Operate(value, f.op, Random(r)));
        if (f.fields != null)
            f.fields.ForEach(n => value = Operate(value, f.op, FieldValue(n, data, owner, disease, country)));
        return value;
    }

    /// <summary>
    /// SET, and any operator not listed, replaces the value with the operand. DIVIDED_BY 0 keeps
    /// the value, so 12 divided by 0 stays 12.
    /// </summary>
    static double Operate(double value, ParameterEffect.EOperator op, double by)
    {
        switch (op)
        {
            case ParameterEffect.EOperator.PLUS: return value + by;
            case ParameterEffect.EOperator.MINUS: return value - by;
            case ParameterEffect.EOperator.TIMES: return value * by;
            case ParameterEffect.EOperator.DIVIDED_BY: return by == 0 ? value : value / by;
            default: return by;
        }
    }

    static bool Compare(double a, ParameterCondition.EComparison comparison, double b)
    {
        // EQUALS, and any comparison not listed, falls to exact equality of doubles.
        switch (comparison)
        {
            case ParameterCondition.EComparison.LESS_THAN: return a < b;
            case ParameterCondition.EComparison.GREATER_THAN: return a > b;
            case ParameterCondition.EComparison.LESS_THAN_OR_EQUAL: return a <= b;
            case ParameterCondition.EComparison.GREATER_THAN_OR_EQUAL: return a >= b;
            case ParameterCondition.EComparison.NOT_EQUAL: return a != b;
            default: return a == b;
        }
    }

    static double Parse(string text)
    {
        double value;
        bool flag;
        // Booleans in any letter case are tried first and give 1 or 0.
        if (bool.TryParse(text, out flag))
            return flag ? 1 : 0;
        // Numbers parse with the invariant culture and NumberStyles.Any, so 0.5 reads the same on
        // any device locale and 1,000 reads as 1000. Null, empty or other text gives 0.
        return double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? value : 0;
    }

    static double ToNumber(object value)
    {
        if (value == null || value is string)
            return Parse(value as string);
        return Convert.ToDouble(value is Enum ? Convert.ToInt32(value) : value, CultureInfo.InvariantCulture);
    }

    #endregion
    #region Fields

    /// <summary>
    /// The object a field is read on: the data of the disease, country or local disease the target
    /// names (SELF: the one under test), else the disease, country or local disease itself.
    /// </summary>
    static void Resolve(ParameterCondition.EConditionTarget target, string name, object data, object owner, Disease disease, Country country, out object on, out MemberInfo member)
    {
        // Named targets replace the given data and owner; SELF, and any target not listed, keeps
        // the object under test.
        switch (target)
        {
            case ParameterCondition.EConditionTarget.DISEASE:
                data = disease.mData;
                owner = disease;
                break;
            case ParameterCondition.EConditionTarget.COUNTRY:
                // With no country, COUNTRY and LOCALDISEASE targets leave both objects null, so
                // the field is not found.
                data = country != null ? country.mData : null;
                owner = country;
                break;
            case ParameterCondition.EConditionTarget.LOCALDISEASE:
                owner = country != null ? disease.GetOrCreateLocalDisease(country) : null;
                data = owner != null ? ((LocalDisease)owner).mData : null;
                break;
        }
        // The data object is searched first, so a name found on both the data and its owner
        // resolves to the data's member.
        on = data;
        member = Find(data, name);
        if (member == null)
        {
            on = owner;
            member = Find(owner, name);
        }
    }

    static MemberInfo Find(object on, string name)
    {
        if (on == null || string.IsNullOrEmpty(name))
            return null;
        // A public field is preferred over a property of the same name, and names match
        // case-sensitively.
        return (MemberInfo)on.GetType().GetField(name) ?? on.GetType().GetProperty(name);
    }

    static object Read(ParameterCondition.EConditionTarget target, string name, object data, object owner, Disease disease, Country country)
    {
        object on;
        MemberInfo member;
        Resolve(target, name, data, owner, disease, country, out on, out member);
        FieldInfo field = member as FieldInfo;
        // A field, or a property with a getter, gives its value. Otherwise a warning is logged and
        // null is returned, which ToNumber turns into 0.
        if (field != null)
            return field.GetValue(on);
        PropertyInfo property = member as PropertyInfo;
        if (property != null && property.CanRead)
            return property.GetValue(on);
        Debug.LogWarning("Event condition names an unknown field: " + name);
        return null;
    }

    static void Write(object on, MemberInfo member, object value)
    {
        FieldInfo field = member as FieldInfo;
        Type type = field != null ? field.FieldType : ((PropertyInfo)member).PropertyType;
        object converted;
        // The value is converted to the member's type. A bool is set from any nonzero number. An
        // enum comes from a member name, where Enum.Parse throws on unknown names, or from a
        // number. A string comes from ToString. Anything else is converted from the number by
        // Convert.ChangeType, which rounds integers to even: 2.5 becomes 2 and 3.6 becomes 4.
        if (type == typeof(bool))
            converted = ToNumber(value) != 0;
        else if (type.IsEnum)
            converted = value is string ? Enum.Parse(type, (string)value) : Enum.ToObject(type, (int)ToNumber(value));
        else if (type == typeof(string))
            converted = value == null ? null : value.ToString();
        else
            converted = Convert.ChangeType(ToNumber(value), type, CultureInfo.InvariantCulture);
        if (field != null)
            field.SetValue(on, converted);
        else
            ((PropertyInfo)member).SetValue(on, converted);
    }

    #endregion
    #region Effects

    public static void ApplyOutcome(EventOutcome o, World world, Disease disease, Country country, bool allowAchievements)
    {
        if (!string.IsNullOrEmpty(o.debugMessage))
        {
            Debug.Log(o.debugMessage);
        }
        // Disease effects run first, so country and local effects that read disease fields see the
        // changed values.
        if (o.diseaseEffect != null)
        {
            ApplyEffects(o.diseaseEffect.parameterEffects, disease.mData, disease, disease, country);
            // A random tech is evolved only when evolveRandomTech is set. Names already evolved or
            // unknown to GetTechnology are dropped first, and an empty list evolves nothing.
            if (o.diseaseEffect.evolveRandomTech && o.diseaseEffect.randomTech != null)
            {
                List<string> open = new List<string>(Array.FindAll(o.diseaseEffect.randomTech, t => !disease.IsTechEvolved(t) && disease.GetTechnology(t) != null));
                if (open.Count > 0)
                {
                    disease.EvolveTech(disease.GetTechnology(open[ModelUtils.IntRand(0, open.Count - 1)]));
                }
            }
            if (!string.IsNullOrEmpty(o.diseaseEffect.function))
            {
                // The name must match a public parameterless method of Disease, which is invoked
                // on this disease.
                typeof(Disease).GetMethod(o.diseaseEffect.function, Type.EmptyTypes).Invoke(disease, null);
            }
        }
        // Country and local effects need a country, so an outcome checked from Evaluate without a
        // country or local condition applies only its disease part and messages.
        if (country != null && o.countryEffect != null)
        {
            if (o.countryEffect.apeLabStatus.HasValue)
            {
                // The ape lab state changes before the country's parameter effects run, so those
                // effects see the new state.
                country.ChangeApeLabStateF(o.countryEffect.apeLabStatus.Value, false);
            }
            ApplyEffects(o.countryEffect.parameterEffects, country.mData, country, disease, country);
        }
        if (country != null && o.localEffect != null)
        {
            LocalDisease ld = disease.GetOrCreateLocalDisease(country);
            ApplyEffects(o.localEffect.parameterEffects, ld.mData, ld, disease, country);
        }

        // A popup is queued when either its title or its message is set.
        if (o.popupTitle != null || o.popupMessage != null)
        {
            world.popupMessages.Add(new PopupMessage(o.popupIcon, o.popupTitle, o.popupMessage, disease, country));
        }
        if (o.newsMessages != null)
        {
            for (int i = 0; i < o.newsMessages.Count; i++)
            {
                // News items marked onlyIfNotNoticed are dropped once the disease has been
                // noticed.
                if (o.newsMessages[i].onlyIfNotNoticed && disease.mData.diseaseNoticed)
                    continue;
                // Priorities pair with messages by index; a message past the end of the list, or
                // with no list at all, gets priority 1.
                int priority = o.newsPriorities != null && i < o.newsPriorities.Count ? o.newsPriorities[i] : 1;
                world.AddNewsItem(new IGame.NewsItem(o.newsMessages[i], disease, country, priority));
            }
        }
        if (o.dynamicNewsItem && world.dynamicNews.Count > 0)
        {
            // One dynamic news item is drawn. Its title and content are wrapped as parameterised
            // strings with empty parameter lists, and a popup follows only when the item asks for
            // one.
            DynamicNewsItem item = world.dynamicNews[ModelUtils.IntRand(0, world.dynamicNews.Count - 1)];
            ParameterisedString title = new ParameterisedString { text = item.title, parameters = new List<StringParameter>() };
            world.AddNewsItem(new IGame.NewsItem(title, disease, country, item.priority));
            if (item.popup)
            {
                world.popupMessages.Add(new PopupMessage(item.icon, title, new ParameterisedString { text = item.content, parameters = new List<StringParameter>() }, disease, country));
            }
        }
        if (o.gameEndMessage != null)
        {
            // Stored on the disease; a later outcome with its own end message overwrites these.
            disease.endMessageImage = o.gameEndMessage.icon;
            disease.endMessageTitle = o.gameEndMessage.title;
            disease.endMessageText = o.gameEndMessage.text;
        }
        // Achievements come only from events loaded with allowAchievements.
        if (allowAchievements && o.achievement.HasValue)
        {
            world.AddAchievement(o.achievement.Value);
        }
    }

    /// <summary>
    /// Sets or changes a field by the effect's operator, or moves population between the effect's
    /// two population types.
    /// </summary>
    static void ApplyEffects(ParameterEffect[] effects, object data, object owner, Disease disease, Country country)
    {
        if (effects == null)
            return;
        for (int i = 0; i < effects.Length; i++)
        {
            ParameterEffect e = effects[i];
            // The amount comes from the first source present: a random, then a field, then the
            // value of the first parameter condition, else Val parsed.
            double amount = e.random != null ? Random(e.random)
                : e.field != null ? FieldValue(e.field, data, owner, disease, country)
                : e.parameters != null && e.parameters.Length > 0 ? Value(e.parameters[0], data, owner, disease, country)
                : Parse(e.val);
            // A set popFrom moves the amount between population types and skips the field write.
            // With no country, the effect falls through to the field write instead.
            if (e.popFrom != Country.EPopulationType.E_POPULATION_TYPE_NULL && country != null)
            {
                country.TransferPopulation(amount, e.popFrom, disease, e.popTo);
                continue;
            }
            object on;
            MemberInfo member;
            // Effects always resolve as SELF, so a field is looked up on the data object of the
            // disease, country or local disease being changed, then on that object's owner.
            Resolve(ParameterCondition.EConditionTarget.SELF, e.fieldName, data, owner, disease, country, out on, out member);
            if (member == null)
            {
                Debug.LogWarning("Event effect names an unknown field: " + e.fieldName);
                continue;
            }
            double number;
            bool flag;
            // A plain SET whose Val is neither a bool nor a number writes the text itself, such as
            // an enum member name or a string. All other effects go through numbers.
            if (e.random == null && e.field == null && e.parameters == null && e.op == ParameterEffect.EOperator.SET && !string.IsNullOrEmpty(e.val)
                && !bool.TryParse(e.val, out flag) && !double.TryParse(e.val, NumberStyles.Any, CultureInfo.InvariantCulture, out number))
            {
                Write(on, member, e.val);
                continue;
            }
            object current = member is FieldInfo ? ((FieldInfo)member).GetValue(on) : (((PropertyInfo)member).CanRead ? ((PropertyInfo)member).GetValue(on) : null);
            // The current value is read as a number, combined with the amount by the operator and
            // written back. Example: TIMES 1.5 on 10 gives 15, and PLUS 0.6 on an int field of 3
            // gives 3.6, stored as 4. A write-only property counts as 0.
            Write(on, member, Operate(ToNumber(current), e.op, amount));
        }
    }

    #endregion
}
