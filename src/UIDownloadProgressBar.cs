using UnityEngine;

/// <summary>
/// Class to control how a download progress bar looks and behaves
/// </summary>
public class UIDownloadProgressBar : MonoBehaviour 
{
	//Public variables
	public UILabel				titleLabel;
	public UISprite				foregroundSprite;
	public UISprite				backgroundSprite;

	//The title to display
	public void SetTitle( string titleText, bool autoLocalise = true )
	{
		if ( titleLabel != null )
		{
			// When autoLocalise is set, titleText is treated as a localisation key and looked up across all text types.
			string localisedText = autoLocalise ? CLocalisationManager.GetText( titleText, CLocalisationManager.ETextType.EAllText ) : titleText;
			titleLabel.text = localisedText;
		}
		else
		{
			Debug.LogError( "Title Label not valid" );
		}
	}

	//Set the progrss of the download
	public void SetProgress( float progressValue )
	{
		if ( foregroundSprite != null )
		{
			// Fill runs from 0 (empty) to 1 (full), so 0.25 shows a quarter.
			foregroundSprite.fillAmount = progressValue;
		}
		else
		{
			Debug.LogError( "Foreground sprite for progress bar not valid" );
		}
	}
}
