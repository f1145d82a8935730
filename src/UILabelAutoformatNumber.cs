/*
 * Rewrites a UILabel's numeric text with comma thousands separators whenever the label changes or
 * the component is enabled. It caches the result in mProcessed so that its own write-back is
 * recognised and not processed again.
 */
using UnityEngine;

public class UILabelAutoformatNumber : MonoBehaviour 
{
	#region Private Variables

	private string mProcessed = "";
	UILabel label;
	
	#endregion Private Variables
	
	#region MonoBehaviour


	void Awake()
	{
		label = GetComponent<UILabel>();

		if( label !=  null)
			label.onChange = FormatNumberText;
	}

	void OnEnable()
	{	
		if( label == null )
		{
			label = GetComponent<UILabel>();
			
			if( label !=  null)
				label.onChange = FormatNumberText;
			else 
				return;
		}

		FormatNumberText();
	}

	#endregion MonoBehaviour

	#region Private Functions

	private void FormatNumberText()
	{
		// We already have ",", so it's already reformatted
		if ( label.text.Contains(",") ) 
		{
			mProcessed = label.text;
			return;
		}
		// We've already reformatted this text
		if( label.text == mProcessed)
			return;
		
		// Not a number
		float number;
		string text = label.text;
		// Text that does not parse as a float, such as an empty string, is left unchanged.
		if (!float.TryParse(text, out number)) 
			return;

		// Reset, because the text has changed
		mProcessed = "";
		
		int index;
		string[] splitText = text.Split('.');
		// TrimStart keeps the sign from counting as a digit, so "-123456" becomes "-123,456":
		// "456" is split off, and "-123" trims to three digits and stops. Without the trim, the
		// result would be "-,123,456".
		while( splitText[0].TrimStart('-').Length > 3)
		{
			index = splitText[0].Length-3;
			
			mProcessed = "," + splitText[0].Substring(index) + mProcessed;
			splitText[0] = splitText[0].Remove(index);
		}
	
		mProcessed = splitText[0] + mProcessed;
		
		//add things after the '.'
		if(splitText.Length > 1)
		{
			mProcessed = mProcessed + "." + splitText[1];
		}

		label.text = mProcessed;
	}
	
	#endregion Private Functions
	
}
