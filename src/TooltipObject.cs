/*
 * Tooltip text comes from localisationTag, looked up on every read of Text.
 */
using UnityEngine;

public class TooltipObject: TooltipBase
{
    public string localisationTag;

    public override string Text
    {
        get
        {
            return Localised(localisationTag);
        }
    }
}
