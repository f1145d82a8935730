/*
 * Shows a fraction clamped to 0–1 on a slider and as a rounded-up percentage, so 0.421 reads 43%.
 */
using UnityEngine;

public class PercentageSlider : MonoBehaviour
{
	public UISlider slider;
	public UILabel text;

	public void SetValue(float factor)
	{
		factor = Mathf.Clamp(factor, 0f, 1f);

		slider.value = factor;
		text.text = Mathf.CeilToInt((factor*100)) + "%";

	}

}
