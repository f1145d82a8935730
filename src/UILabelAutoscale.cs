/*
 * On enable, sets the relative width of UIStretch backgrounds on the label's direct children so
 * they span the label's scaled width plus pixelPadding.
 */
using UnityEngine;

public class UILabelAutoscale : MonoBehaviour
{
	#region Public Variables
	
	public int pixelPadding;
	
	#endregion Public Variables

	#region Private Variables
	
	private UILabel label;
	
	#endregion Private Variables
	
	#region Private Functions
	
	private void AutoScale()
	{
		if(Application.isPlaying)
		{
			if( label == null )
			{
				label = GetComponent<UILabel>();
			}
		
			if( label != null )
			{
				UIStretch stretchBackground;

				float labelSize = label.localSize.x * label.transform.localScale.x;
				float stretchSize = labelSize + pixelPadding;
				// A ratio, not a size: a 100-unit label with 20 padding gives 120/100 = 1.2. A
				// zero-width label makes this float division infinite or NaN.
				float stretchModifier = stretchSize / labelSize;
				for( int i = 0; i < label.transform.childCount; i++ )
				{
					stretchBackground = label.transform.GetChild(i).gameObject.GetComponent<UIStretch>();
					if (stretchBackground != null)
					{
						stretchBackground.relativeSize.x =  stretchModifier;
					}
				}
			}
		}
	}
	
	#endregion Private Functions
	
	#region MonoBehaviour
	
	// ALWAYS call before Update function.
	void OnEnable()
	{
		AutoScale();
	}
	
	#endregion MonoBehaviour
}
