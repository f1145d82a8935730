/*
 * Keeps a UILabel's text upper-case, converting it on enable and through the label's onChange
 * callback, but only while the application is playing.
 */
using UnityEngine;
public class UILabelAutoupper : MonoBehaviour 
{
	#region Private Variables
	
	UILabel label;

	#endregion Private Variables
	
	#region Private Functions
	
	private void AutoUpper()
	{
		if(Application.isPlaying)
		{
			if( label == null )
				label = GetComponent<UILabel>();
			
			if( label !=  null)
			{
				label.text = label.text.ToUpper();
			}
		}
	}
	
	#endregion Private Functions
	
	#region MonoBehaviour
	
	// ALWAYS call before Update function.

	void Awake()
	{
		if( label == null )
			label = GetComponent<UILabel>();

		// Assigning onChange replaces any callback already set on the label, including one from
		// UILabelAutoformatNumber on the same object.
		if( label !=  null)
			label.onChange = AutoUpper;
	}

	void OnEnable()
	{	
		AutoUpper();
	}
	#endregion MonoBehaviour
}
