/*
 * Holds one popup's icon, its localisable title and body, and the diseases and countries those
 * texts take their parameters from. Title and Body are localised afresh on every read.
 */
using UnityEngine;

public class PopupMessage
{	
	public string icon;
	public Disease[] diseases;
	public Country[] countries;
	public bool isTutorial;

	public Disease disease
	{
		get
		{
			return (diseases != null && diseases.Length > 0) ? diseases[0] : null;
		}
	}
	
	/// <summary>
	/// Returns the first entry or null. The single-item constructor can store a null entry, which
	/// also comes back as null.
	/// </summary>
	public Country country
	{
		get
		{
			return (countries != null && countries.Length > 0) ? countries[0] : null;
		}
	}
	
	#region Accessors
	
	private ParameterisedString title;
	private ParameterisedString message;
	
	public string Title
	{
		get
		{
			return CLocalisationManager.GetParameterisedText (title, diseases, countries);
		}
	}
	
	public string Body
	{
		get
		{
			return CLocalisationManager.GetParameterisedText (message, diseases, countries);
		}
	}
	
	#endregion
	
	#region Initialisation
	
	public PopupMessage(string icon, ParameterisedString title, ParameterisedString message, Disease disease, Country country = null, bool tutorial = false)
	{
		// A null or empty icon falls back to "popup_news".
		this.icon = string.IsNullOrEmpty(icon) ? "popup_news" : icon;
		this.title = title;
		this.message = message;
		
		// Each argument is wrapped in a one-element array, so a null country becomes an array
		// holding null rather than a null array.
		diseases = new Disease[] { disease };
		countries = new Country[] { country };
		isTutorial = tutorial;
	}
	
	public PopupMessage(string icon, ParameterisedString title, ParameterisedString message, Disease[] diseases, Country[] countries = null, bool tutorial = false)
	{
		this.icon = string.IsNullOrEmpty (icon) ? "popup_news" : icon;
		this.title = title;
		this.message = message;
		// The caller's arrays are stored by reference, so later changes to them show up in Title,
		// Body and the first-item getters.
		this.diseases = diseases;
		this.countries = countries;
		isTutorial = tutorial;
	}
	
	#endregion
}
