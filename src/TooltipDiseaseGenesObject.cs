/*
 * Tooltip that shows the gene's localised name and description joined as "name - description".
 * Both strings are looked up again each time Text is read.
 */
using UnityEngine;

public class TooltipDiseaseGenesObject : TooltipBase
{
	public Gene gene;

	private string format = "{0} - {1}";

	public override string Text
	{
		get
		{
			string text = CLocalisationManager.GetText(gene.geneName, CLocalisationManager.ETextType.EAllText);
			string text2 = CLocalisationManager.GetText(gene.geneDescription, CLocalisationManager.ETextType.EAllText);
			return string.Format(format, text, text2);
		}
	}
}
