/*
 * Drives a credits screen. Start shows the app version and links each button's click to a handler
 * that opens a web page, a mail client or a store rating request. OnEnable fetches the top
 * paragraph from the localisation manager each time the screen is shown. Update checks for Escape
 * on every frame and opens a Yes/No dialog, where Yes quits the application. Awake sets the static
 * instance so other code can reach the live screen.
 */
using System;
using UnityEngine;
using WinControls;

public class CreditsMenuController : MonoBehaviour
{
	public UIButton rateUsButton;

	public UIButton emailUsButton;

	public UIButton twitterButton;

	public UIButton facebookButton;

	public UIButton trailerLinkButton;

	public UILabel versionLabel;

	public UIButton legalButton;

	public UILabel topParagraph;

	public static CreditsMenuController instance;

	private void Awake()
	{
		// Awake runs before any Start, so other objects can read instance from their own Start.
		CreditsMenuController.instance = this;
	}

	private void Start()
	{
		this.versionLabel.text = Main.Instance.appVersion;
		// Handlers are added in Start rather than OnEnable, so they are added only once even if
		// the screen is shown and hidden many times.
		EventDelegate.Add(this.legalButton.onClick, new EventDelegate.Callback(this.LegalLink));
		EventDelegate.Add(this.rateUsButton.onClick, new EventDelegate.Callback(this.RateUs));
		EventDelegate.Add(this.emailUsButton.onClick, new EventDelegate.Callback(this.EmailUs));
		EventDelegate.Add(this.twitterButton.onClick, new EventDelegate.Callback(this.TwitterProfile));
		EventDelegate.Add(this.facebookButton.onClick, new EventDelegate.Callback(this.FacebookProfile));
		EventDelegate.Add(this.trailerLinkButton.onClick, new EventDelegate.Callback(this.TrailerLink));
	}

	private void OnEnable()
	{
		// The English sentence itself is the lookup key, and the text is resolved again on every
		// enable.
		this.topParagraph.text = CLocalisationManager.GetText("Made by Elvotix Creations, an independent studio devoted to\nmaking truly strategic, high quality strategy games.\nPlague inc. is our first game – we hope you enjoy it!", CLocalisationManager.ETextType.EAllText);
	}

	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// The title, body and both button captions come from localisation keys; Yes is routed
			// to ActionYesQuit and No to ActionNoQuit.
			new MessageBox().ShowMessageBox(CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title", CLocalisationManager.ETextType.EAllText), CLocalisationManager.GetText("Exit", CLocalisationManager.ETextType.EAllText), new MessageBox.Command(CLocalisationManager.GetText("Yes", CLocalisationManager.ETextType.EAllText), new MessageBox.ActionDelegate(this.ActionYesQuit)), new MessageBox.Command(CLocalisationManager.GetText("No", CLocalisationManager.ETextType.EAllText), new MessageBox.ActionDelegate(this.ActionNoQuit)));
		}
	}

	/// <summary>
	/// Empty, so choosing No changes nothing on this screen.
	/// </summary>
	private void ActionNoQuit(object uiCommand)
	{
	}

	private void ActionYesQuit(object uiCommand)
	{
		Application.Quit();
	}

	private void RateUs()
	{
		Store.RequestRatingNoDialog("YOUR_APP_ID");
	}

	private void EmailUs()
	{
		string text = "support@studio.example";
		// The subject carries the device model and app version, for example "... - [ModelX, 1.2]".
		string text2 = string.Concat(new string[]
		{
			"Plague Inc. - Feedback - [",
			SystemInfo.deviceModel,
			", ",
			Main.Instance.appVersion,
			"]"
		});
		// EscapeURL turns spaces into '+', and a mailto subject would show those literally, so
		// they are rewritten as %20: "a b" becomes "a+b" and then "a%20b".
		string text3 = WWW.EscapeURL(text2).Replace("+", "%20");
		Application.OpenURL(string.Concat(new string[]
		{
			"mailto:",
			text,
			"?subject=",
			text3
		}));
	}

	private void TwitterProfile()
	{
		Application.OpenURL("https://twitter.com/intent/follow?original_referer=http%3A%2F%2Fwww.studio.example%2F&region=follow_link&screen_name=ExampleStudio&source=followbutton&variant=2.0");
	}

	private void FacebookProfile()
	{
		Application.OpenURL("http://www.facebook.com/ExampleStudio");
	}

	private void TrailerLink()
	{
		Application.OpenURL("http://www.youtube.com/watch?v=EXAMPLE_VIDEO_ID");
	}

	private void LegalLink()
	{
		Application.OpenURL("http://www.studio.example/en/legal?utm_source=about&utm_campaign=%40&utm_medium=app");
	}
}
