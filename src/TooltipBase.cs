/*
 * Abstract tooltip source on an object with a collider: subclasses supply Text, and the helpers
 * fetch localised strings, with or without substituted variables.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(Collider))]
public abstract class TooltipBase : MonoBehaviour 
{
    public abstract string Text
    { get; }

    public virtual void Awake()
    {
    }

    protected string Localised(string tag)
    {
        return CLocalisationManager.GetText(tag, CLocalisationManager.ETextType.EAllText);
    }

    protected string LocalisedParameters(string tag, Dictionary<string, string> variables)
    {
        return CLocalisationManager.GetLocalisedText(tag, variables);
    }
}
