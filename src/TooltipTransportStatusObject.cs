/*
 * Builds a border tooltip's localised text: the closed icon's visibility decides open or closed,
 * and that state and the border type fill the tag format that is then looked up.
 */
using UnityEngine;
using UnityEngine.UI;

public class TooltipTransportStatusObject : TooltipBase
{
	[Tooltip("The naming scheme of the localisation tags for these tooltips, where {0} will be replaced with border type and {1} will be replaced with open/closed.")]
	public string localisationTagFormat;
	public BorderType type;
	public GameObject closedIcon;

	public override string Text
	{
		get
		{
			// activeSelf reads only the icon's own flag, so the tooltip can say closed even while
			// a hidden parent keeps the icon off screen.
			bool open = !closedIcon.activeSelf;
			var tagState = (open) ? BorderState.Open : BorderState.Closed;
			// Enum names are used as written, so a format of "{0}_{1}" with Sea and a shown icon
			// gives "Sea_Closed".
			string prefix = string.Format(localisationTagFormat, type.ToString(), tagState.ToString());
			return Localised(prefix);
		}
	}

	public enum BorderType
	{
		Land,
		Sea,
		Air
	}

	public enum BorderState
	{
		Open,
		Closed
	}
}
