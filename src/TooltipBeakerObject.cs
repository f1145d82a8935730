/*
 * Builds a cure beaker tooltip. The icon's current sprite name is mapped to a FlaskState through a
 * static table, the state name is inserted into localisationgTagFormat, and the resulting tag is
 * localised. A sprite name outside the three table entries makes the dictionary indexer throw
 * KeyNotFoundException.
 */
using System.Collections.Generic;
using UnityEngine;

public class TooltipBeakerObject : TooltipBase
{
	public enum FlaskState
	{
		Active,
		Potential,
		Destroyed
	}

	private static Dictionary<string, FlaskState> spriteNames;

	[Tooltip("The naming scheme of the localisation tags for these tooltips, where {0} will be replaced with Active / Potential / Destroyed.")]
	public string localisationgTagFormat = "IG_MouseOver_Help_CureBeaker_{0}";

	public UISprite icon;

	public override string Text
	{
		get
		{
			// For example, "CureBeaker_Potential" maps to Potential, which gives the tag
			// "IG_MouseOver_Help_CureBeaker_Potential".
			FlaskState flaskState = spriteNames[icon.spriteName];
			string text = string.Format(localisationgTagFormat, flaskState.ToString());
			return Localised(text);
		}
	}

	/// <summary>
	/// The static constructor fills the lookup table once for the type.
	/// </summary>
	static TooltipBeakerObject()
	{
		Dictionary<string, FlaskState> dictionary = new Dictionary<string, FlaskState>();
		dictionary.Add("CureBeaker_Active", FlaskState.Active);
		dictionary.Add("CureBeaker_Potential", FlaskState.Potential);
		dictionary.Add("CureBeaker_Destroyed", FlaskState.Destroyed);
		spriteNames = dictionary;
	}
}
