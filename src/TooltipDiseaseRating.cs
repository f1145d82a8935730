/*
 * Tooltip for a disease rating. Its Text returns the same fixed literal whatever the state.
 */
using UnityEngine;

public class TooltipDiseaseRating : TooltipBase
{
	public string localisationRated = "FE_Disease_Select_Rating";

	public string localisationUnreated = "FE_Disease_Select_Rating_None";

	public override string Text
	{
		get
		{
			return "DISEASE RATING TEXT";
		}
	}
}
