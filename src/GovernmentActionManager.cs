/*
 * Loads government actions from XML text and checks them for one country at a time. Each
 * LoadActions call appends to a single list without removing earlier entries.
 * CheckGovernmentActions walks that list in load order and asks GameEventManager whether each
 * action's outcome conditions hold. When they do, it applies the outcome and records the action in
 * the country's local disease and on the country itself.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// Holds the government actions and takes them in each country whose state calls for them.
/// </summary>
public class GovernmentActionManager
{
    /// <summary>
    /// Root of the XML text: &lt;Data&gt; holding a &lt;GovernmentActions&gt; list of
    /// &lt;GovernmentAction&gt; elements.
    /// </summary>
    [XmlRoot("Data")]
    public class ActionData
    {
        [XmlArray("GovernmentActions"), XmlArrayItem("GovernmentAction")]
        public GovernmentAction[] actions;
    }

    List<GovernmentAction> actions = new List<GovernmentAction>();

    public void LoadActions(string actionData, GovernmentAction.EActionDiseaseType actionType)
    {
        // Null or empty text adds nothing and never reaches the serializer.
        if (string.IsNullOrEmpty(actionData))
        {
            return;
        }
        // Text that does not match this shape makes Deserialize throw, and nothing here catches
        // it.
        ActionData data = (ActionData)new XmlSerializer(typeof(ActionData)).Deserialize(new StringReader(actionData));
        // A missing <GovernmentActions> element leaves the array null.
        if (data.actions != null)
        {
            actions.AddRange(data.actions);
        }
    }

    /// <summary>
    /// Returns the first loaded action with that id, or null; if the same id was loaded twice, the
    /// earlier one wins.
    /// </summary>
    public GovernmentAction FindAction(string actionID, Disease disease)
    {
        return actions.Find(a => a.id == actionID);
    }

    /// <summary>
    /// Takes, once each, every action whose requirements and outcome conditions hold in the country.
    /// </summary>
    public void CheckGovernmentActions(Country country)
    {
        World world = World.Instance;
        Disease disease = world.disease;
        // With no disease, or no nexus set on it, no action is checked.
        if (disease == null || disease.nexus == null)
        {
            return;
        }
        LocalDisease ld = disease.GetOrCreateLocalDisease(country);
        for (int i = 0; i < actions.Count; i++)
        {
            GovernmentAction action = actions[i];
            Country target;
            // The checks short-circuit, so CheckOutcome runs only for an action not yet taken
            // here, whose required actions have been taken, and which has an outcome.
            if (ld.IsActionTaken(action) || (!string.IsNullOrEmpty(action.requiredActions) && !ld.IsActionTaken(action.requiredActions))
                || action.outcome == null || !GameEventManager.CheckOutcome(action.outcome, world, disease, country, out target))
            {
                continue;
            }
            // The outcome is applied before SetActionTaken, which then makes the first check skip
            // this action in later passes for this country.
            GameEventManager.ApplyOutcome(action.outcome, world, disease, country, false);
            ld.SetActionTaken(action);
            country.actionsTaken.Add(action.id);
            country.governmentActionEvents.Add(new Country.GovernmentActionEvent(action.id, world.DiseaseTurn));
        }
    }
}
