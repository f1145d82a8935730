/*
 * Tooltip that localises localisationTag with a "population" parameter taken from Population.
 */
using System.Collections.Generic;
using UnityEngine;

public class TooltipPopulationBarObject : TooltipBase
{
	public string localisationTag;

	public long Population { get; set; }

	public override string Text
	{
		get
		{
			// Adds digit grouping, e.g. 1234567 becomes "1,234,567" under an English culture.
			Dictionary<string, string> parameters = new Dictionary<string, string> { 
			{
				"population",
				string.Format("{0:#,##0}", Population)
			} };
			return LocalisedParameters(localisationTag, parameters);
		}
	}
}
