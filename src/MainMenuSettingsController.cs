using System;
using UnityEngine;

/// <summary>
/// MainMenuSettingsController handles the various settings in the menus. They don't mean much other than the basic
/// settings are already applied. 
/// </summary>
public class MainMenuSettingsController : MonoBehaviour
{
	
	#region Public Variables
	/// <summary>
	/// (The panels containing infromation about language selection and who made stuff)
	/// </summary>
	public UIPanel		basicSettings;
	public UIPanel		moreSettings;

	/// <summary>
	/// (The buttons which control panels)
	/// </summary>
	public UIButton		moreSettingsButton;
	public UIButton		basicSettingsButton;

	/// <summary>
	/// (The various toggles which determine options)
	/// </summary>
	public UIToggle		soundToggle;
	public UIToggle		musicToggle;
	public UIToggle		autoPauseToggle;
	public UIToggle		extraPopupsToggle;

	/// <summary>
	/// (The currently selected language and the buttons to change the language)
	/// </summary>
	public UILabel		currentLanguageName;
	public UIButton		previousLanguage;
	public UIButton		nextLanguage;
	#endregion Public Variables

	#region Private Variables
	/// <summary>
	/// (The direction of the languages in the list)
	/// </summary>
	private UIPanel		current;
	private UIPanel		next;
	private float		fadeDir = 1.0f;

	/// <summary>
	/// (Used to ensure when the main menu settings come up that the values don't cause them to be applied because
	/// they were set).
	/// </summary>
	bool				initializationSet;

	/// <summary>
	/// (Used to check if all of the toggles are initialized)
	/// </summary>
	int					toggleInitCount;

	/// <summary>
	/// (Used to determine if the state cahnge between the two panels should appear in a fade, or just appear)
	/// </summary>
	bool				doFade;

	/// <summary>
	/// (The list of known languages)
	/// </summary>
	string[]			langauges;
	int					currentLanguageIndex;	
	#endregion Private Variables

	//
	// -- Lifecylce Functions
	//

	#region Unity Functions
	void	OnEnable()
	{
		// Set before the toggle values below are assigned, since assigning a toggle raises its
		// onChange and runs ButtonsCallback.
		initializationSet = true;

		//Sets the base appear functions
		current = basicSettings;
		// Every time the menu opens it starts on the basic panel with the extended one hidden at
		// zero alpha.
		current.gameObject.SetActive(true);
		current.alpha = 1.0f;
		moreSettings.alpha = 0.0f;

		//Initialize the toggles
		soundToggle.value = COptionsManager.Instance.SoundEffectVolume > 0.0001;
		musicToggle.value = COptionsManager.Instance.MusicVolume > 0.0001;
		autoPauseToggle.value = COptionsManager.Instance.AutoPause;
		extraPopupsToggle.value = COptionsManager.Instance.ExtraPopups;

		//Initialize the current language to the current language
		langauges = CLocalisationManager.GetLanguages();
		// If the active language is not in the list the index is left as it was, which is 0 on
		// first open.
		for(int i = 0; i < langauges.Length; i++)
		{
			if(langauges[i] == CLocalisationManager.ActiveLanguage)
			{
				currentLanguageIndex = i;
				break;
			}
		}
	}

	/// <summary>
	/// Delegates are added in Awake, which runs once, so reopening the menu does not register the
	/// callback twice.
	/// </summary>
	void	Awake()
	{
		//Set the delegates for button, toggle and value changing
		EventDelegate.Add(moreSettingsButton.onClick, ButtonsCallback);
		EventDelegate.Add(basicSettingsButton.onClick, ButtonsCallback);
		
		EventDelegate.Add(previousLanguage.onClick, ButtonsCallback);
		EventDelegate.Add(nextLanguage.onClick, ButtonsCallback);

		EventDelegate.Add(soundToggle.onChange, ButtonsCallback);
		EventDelegate.Add(musicToggle.onChange, ButtonsCallback);
		EventDelegate.Add(autoPauseToggle.onChange, ButtonsCallback);
		EventDelegate.Add(extraPopupsToggle.onChange, ButtonsCallback);
	}
	
	void	OnDisable()
	{
		initializationSet = true;
	}
	#endregion Unity Functions

	//
	// -- Callback Functions
	//

	#region Callback Functions
	/// <summary>
	/// Sets the localisation to the selected language.
	/// </summary>
	void CommitLanguageChange()
	{
		// Both the live localisation and the saved option are set, so the choice applies now and
		// on the next launch.
		CLocalisationManager.ActiveLanguage = langauges[currentLanguageIndex];
		COptionsManager.Instance.SelectedLanguage = langauges[currentLanguageIndex];
	}
	
	/// <summary>
	/// (The callback for the UI control values)
	/// </summary>
	void	ButtonsCallback()
	{
		//We don't want to set toggling value to the manager until after init
		initializationSet = (toggleInitCount > 0);

		// One callback serves every button and toggle, so each branch compares against the control
		// NGUI reports as the current sender.
		if(UIButton.current == moreSettingsButton)
		{
			moreSettings.gameObject.SetActive(true);
			// The label is refreshed before the extended panel fades in so it shows the language
			// chosen in OnEnable, not a stale one.
			currentLanguageName.text = CLocalisationManager.GetLanguageNameLocalised(langauges[currentLanguageIndex]);
			moreSettings.alpha = 0.0f;
			next = moreSettings;
			doFade = true;
		}

		if(UIButton.current == basicSettingsButton)
		{
			CommitLanguageChange();
			basicSettings.gameObject.SetActive(true);
			basicSettings.alpha = 0.0f;
			next = basicSettings;
			doFade = true;
		}

		if(UIButton.current == nextLanguage)
		{
			//Moving the index of the language
			if(currentLanguageIndex + 1 < langauges.Length)
				currentLanguageIndex++;
			currentLanguageName.text = CLocalisationManager.GetLanguageNameLocalised(langauges[currentLanguageIndex]);
		}

		if(UIButton.current == previousLanguage)
		{
			// Likewise the first entry is a floor; previous at index 0 leaves it at 0.
			if(currentLanguageIndex - 1 >= 0)
				currentLanguageIndex--;
			currentLanguageName.text = CLocalisationManager.GetLanguageNameLocalised(langauges[currentLanguageIndex]);
		}

		// Toggle branches return early because a toggle event never needs the button checks that
		// follow.
		if(UIToggle.current == soundToggle)
		{
			// Volume is stored as 0 or 1 only; OnEnable reads it back with a 0.0001 threshold so
			// any positive volume shows the toggle as on.
			COptionsManager.Instance.SoundEffectVolume = (soundToggle.value ? 1 : 0);
			return;
		}
		
		if(UIToggle.current == musicToggle)
		{
			COptionsManager.Instance.MusicVolume = (musicToggle.value ? 1 : 0);
			return;
		}
		
		if(UIToggle.current == autoPauseToggle)
		{
			COptionsManager.Instance.AutoPause = autoPauseToggle.value;
			return;
		}
		
		if(UIToggle.current == extraPopupsToggle)
		{
			COptionsManager.Instance.ExtraPopups = extraPopupsToggle.value;
			return;
		}	
	}
	#endregion Callback Functions

	void Update()
	{
		// -- FADE CONTROLLER --
		//Just a simple fader, because cross fade lead to weird over-lapping shaders
		if(doFade && next)
		{
			// The fade takes about a quarter of a second: alpha drops by 4 per second, so at 60
			// frames per second each frame removes about 0.067 and the swap happens after roughly
			// 15 frames.
			current.alpha -= Time.deltaTime * 4;
			// Both alphas always sum to 1, so the two panels are never drawn fully opaque at the
			// same time.
			next.alpha = 1.0f - current.alpha;

			//if less-than-equal to a good enough value, set the current select to the next one and remove the previous UI
			if(next.alpha > 0.99f)
			{
				current.gameObject.SetActive(false);
				// From here on "current" is the panel faded in, so the next button press fades out
				// the right one.
				current = next;
				doFade = false;
			}
		}

		//Quit using the escape key
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			WinControls.MessageBox mb = new WinControls.MessageBox();
			
			string title = CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title");
			string message = CLocalisationManager.GetText("Exit");
			
			//Localise strings
			string yesString = CLocalisationManager.GetText("Yes");
			string noString = CLocalisationManager.GetText("No");
			
			//Create String commands for MessageBox
			WinControls.MessageBox.Command yesCommand = new WinControls.MessageBox.Command(yesString,  ActionYesQuit);
			WinControls.MessageBox.Command noCommand = new WinControls.MessageBox.Command(noString,  ActionNoQuit);
			
			//Setup MessageBox
			mb.ShowMessageBox(title, message, yesCommand, noCommand);
		}
	}


	//
	// -- UI Functions
	//

	#region UI Functions
	void ActionNoQuit(System.Object uiCommand)
	{
		return;
	}
	void ActionYesQuit(System.Object uiCommand)
	{
		Application.Quit();
	}
	#endregion UI Functions

	#region Unity Serialisation
	/// <summary>
	/// Every serialized field is written only at depth 7 or less, and Unity_Deserialize must read
	/// them in the same order for each value to land in the right field.
	/// </summary>
	public override void Unity_Serialize (int depth)
	{
		if (depth <= 7) {
			UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject ((object)this.basicSettings);
		}
		if (depth <= 7) {
			UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject ((object)this.moreSettings);
		}
		if (depth <= 7) {
			UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject ((object)this.moreSettingsButton);
		}
		if (depth <= 7) {
			UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject ((object)this.basicSettingsButton);
		}
		if (depth <= 7) {
			UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject ((object)this.soundToggle);
		}
		if (depth <= 7) {
			UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject ((object)this.musicToggle);
		}
		if (depth <= 7) {
			UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject ((object)this.autoPauseToggle);
		}
		if (depth <= 7) {
			UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject ((object)this.extraPopupsToggle);
		}
		if (depth <= 7) {
			UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject ((object)this.currentLanguageName);
		}
		if (depth <= 7) {
			UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject ((object)this.previousLanguage);
		}
		if (depth <= 7) {
			UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject ((object)this.nextLanguage);
		}
	}
	public override void Unity_Deserialize (int depth)
	{
		if (depth <= 7) {
			this.basicSettings = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject () as UIPanel;
		}
		if (depth <= 7) {
			this.moreSettings = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject () as UIPanel;
		}
		if (depth <= 7) {
			this.moreSettingsButton = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject () as UIButton;
		}
		if (depth <= 7) {
			this.basicSettingsButton = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject () as UIButton;
		}
		if (depth <= 7) {
			this.soundToggle = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject () as UIToggle;
		}
		if (depth <= 7) {
			this.musicToggle = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject () as UIToggle;
		}
		if (depth <= 7) {
			this.autoPauseToggle = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject () as UIToggle;
		}
		if (depth <= 7) {
			this.extraPopupsToggle = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject () as UIToggle;
		}
		if (depth <= 7) {
			this.currentLanguageName = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject () as UILabel;
		}
		if (depth <= 7) {
			this.previousLanguage = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject () as UIButton;
		}
		if (depth <= 7) {
			this.nextLanguage = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject () as UIButton;
		}
	}
	
	/// <summary>
	/// Null references are skipped so unassigned inspector fields stay null after remapping.
	/// </summary>
	public override void Unity_RemapPPtrs (int depth)
	{
		if (this.basicSettings != null) {
			this.basicSettings = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance (this.basicSettings) as UIPanel;
		}
		if (this.moreSettings != null) {
			this.moreSettings = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance (this.moreSettings) as UIPanel;
		}
		if (this.moreSettingsButton != null) {
			this.moreSettingsButton = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance (this.moreSettingsButton) as UIButton;
		}
		if (this.basicSettingsButton != null) {
			this.basicSettingsButton = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance (this.basicSettingsButton) as UIButton;
		}
		if (this.soundToggle != null) {
			this.soundToggle = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance (this.soundToggle) as UIToggle;
		}
		if (this.musicToggle != null) {
			this.musicToggle = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance (this.musicToggle) as UIToggle;
		}
		if (this.autoPauseToggle != null) {
			this.autoPauseToggle = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance (this.autoPauseToggle) as UIToggle;
		}
		if (this.extraPopupsToggle != null) {
			this.extraPopupsToggle = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance (this.extraPopupsToggle) as UIToggle;
		}
		if (this.currentLanguageName != null) {
			this.currentLanguageName = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance (this.currentLanguageName) as UILabel;
		}
		if (this.previousLanguage != null) {
			this.previousLanguage = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance (this.previousLanguage) as UIButton;
		}
		if (this.nextLanguage != null) {
			this.nextLanguage = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance (this.nextLanguage) as UIButton;
		}
	}
	#endregion Unity Serialisation
}
