/*
 * Runs the plague selection menu. It shows which disease types are unlocked and how far each has
 * been completed, and sends a disease click either on to the difficulty menu or to a purchase
 * prompt. Awake wires the button callbacks and fills two dictionaries keyed by disease type.
 * OnShowPanel then uses GameStateModel's unlocked list to toggle button and lock sprites and set
 * the biohazard icons, and later lock checks read each lock sprite's enabled flag. Show and Hide
 * methods only set current, next, fadeDir and doFade; Update carries out the fade. Most handlers
 * do nothing while a fade runs or the plague panel is not fully opaque, and the lockable disease
 * handlers also wait while the static buying flag is set.
 */
using UnityEngine;
using System.Collections.Generic;


public class SelectPlagueMenuController : MonoBehaviour 
{
	
	public UIButton bacteriaButton;
	public UIButton virusButton;
	public UIButton fungusButton;
	public UIButton parasiteButton;
	public UIButton prionButton;
	public UIButton nanoVirusButton;
	public UIButton bioWeaponButton;
	
	public UISprite virusLockSprite;
	public UISprite fungusLockSprite;
	public UISprite parasiteLockSprite;
	public UISprite prionLockSprite;
	public UISprite nanoVirusLockSprite;
	public UISprite bioWeaponLockSprite;
	
	/// <summary>
	/// Four icons per disease: SetBiohazardLevel fills them from index 0 upward, and index 3 is the
	/// crown, which OnShowPanel shows only when no scenario is loaded.
	/// </summary>
	public UISprite bacteriaBiohazard0;
	public UISprite bacteriaBiohazard1;
	public UISprite bacteriaBiohazard2;
	public UISprite bacteriaBiohazard3;
	
	public UISprite virusBiohazard0;
	public UISprite virusBiohazard1;
	public UISprite virusBiohazard2;
	public UISprite virusBiohazard3;
	
	public UISprite fungusBiohazard0;
	public UISprite fungusBiohazard1;
	public UISprite fungusBiohazard2;
	public UISprite fungusBiohazard3;
	
	public UISprite parasiteBiohazard0;
	public UISprite parasiteBiohazard1;
	public UISprite parasiteBiohazard2;
	public UISprite parasiteBiohazard3;
	
	public UISprite prionBiohazard0;
	public UISprite prionBiohazard1;
	public UISprite prionBiohazard2;
	public UISprite prionBiohazard3;
	
	public UISprite nanoVirusBiohazard0;
	public UISprite nanoVirusBiohazard1;
	public UISprite nanoVirusBiohazard2;
	public UISprite nanoVirusBiohazard3;
	
	public UISprite bioWeapoonBiohazard0;
	public UISprite bioWeapoonBiohazard1;
	public UISprite bioWeapoonBiohazard2;
	public UISprite bioWeapoonBiohazard3;
	
	public UIButton acceratedUnlockButton;
	public UIButton acceratedUnlockbackButton;
	//points to the unlocks panel
	public UIPanel unlocksPanel;
	//points to the plague selection panel
	public UIPanel plaguePanel;
	//points to the popup telling user they have to buy the DLC when they select locked plagues
	public UIPanel purchaseTouchPanel;
	public UIButton getThemNowButton;
	public UIButton purchaseTouchOK;
	public UIButton backButton;
	public UIButton specialPlaguesButton;
	public UIPanel specialPanel;
	
	
	//the stuff used to lerp the panels
	private bool doFade 	= false;
	/// <summary>
	/// +1 fades current in and -1 fades it out; Update reads this only when next is null, since a
	/// cross-fade always dims current and brightens next.
	/// </summary>
	private float fadeDir 	= 1;
	/// <summary>
	/// The panel being faded, or dimmed in a cross-fade; when next is set, next is brightened
	/// instead and becomes current once the fade ends.
	/// </summary>
	private UIPanel current;
	private UIPanel next;
	
	/// <summary>
	/// Holds only the six lockable types added in Awake; BACTERIA has no entry, so every lookup
	/// here must be for one of those six.
	/// </summary>
	public Dictionary<Disease.EDiseaseType, UISprite> lockSprites = new Dictionary<Disease.EDiseaseType, UISprite>();
	/// <summary>
	/// Main sprite of each of the seven disease buttons; OnShowPanel and AfterDiseaseBuyComplete
	/// enable it for unlocked types.
	/// </summary>
	public Dictionary<Disease.EDiseaseType, UISprite> buttonSprites = new Dictionary<Disease.EDiseaseType, UISprite>();
	
	//references to the menu screen and panels used for transitions
    private PMScreen mainScreen;
    private PMPanel selectPlaguePanel;
    private PMPanel selectDifficultyPanel;
    /// <summary>
    /// Back button target; OnBackButton may point it at the scenarios panel, and the next OnEnable
    /// sets it back to the play game panel.
    /// </summary>
    private PMPanel playGamePanel;
	
	//used to initalise the variables when selecting game mode previously cause unlocked disease buttons to be reset to unlocked regardless of state
	bool isInit;
    
	
	//determines if this menu is going back to 2.2 or not
	public static bool NAVIGATION_fromScenario;
	//the disease button selected that is marked as purchasable on its associated calback
	private Disease.EDiseaseType purchasedDisease;
	//the product purchaseID of the disease that will be unlocked from the store
	private string purchaseID;
	
	private delegate void FadeComplete();
	/// <summary>
	/// Called once by Update when a fade ends; in this class only HidePurchaseTouchPanel assigns
	/// it, and its lambda clears itself after running.
	/// </summary>
	private FadeComplete OnFadeComplete;
	
	
/////////////////
//SETUP METHODS//
/////////////////
	void Awake()
	{
		// Makes a second call a no-op: adding the listeners again would fire each handler twice
		// per click, and Dictionary.Add throws on a duplicate key.
		if(!isInit)
		{
			//add event listeners to menu buttons
		    EventDelegate.Add(backButton.onClick, OnBackButton);
			EventDelegate.Add(acceratedUnlockButton.onClick, ShowAcceleratedUnlockPanel);
			EventDelegate.Add(acceratedUnlockbackButton.onClick, HideAcceleratedUnlockPanel);
			EventDelegate.Add(specialPlaguesButton.onClick, ShowSpecialPanel);
			EventDelegate.Add(getThemNowButton.onClick, GetDiseaseNowButtonClick);
			EventDelegate.Add(purchaseTouchOK.onClick, HidePurchaseTouchPanel);
			EventDelegate.Add(bacteriaButton.onClick, SelectBacteriaClick);
			EventDelegate.Add(virusButton.onClick, SelectVirusClick);
			EventDelegate.Add(fungusButton.onClick, SelectFungusClick);
			EventDelegate.Add(parasiteButton.onClick, SelectParasiteClick);
			EventDelegate.Add(prionButton.onClick, SelectPrionClick);
			EventDelegate.Add(nanoVirusButton.onClick, SelectNanoVirusClick);
			EventDelegate.Add(bioWeaponButton.onClick, SelectBioWeaponClick);
			
	
			
			//add deeases buttons
			buttonSprites.Add(Disease.EDiseaseType.BACTERIA, GameObject.Find("BacteriaButton/MainSprite").GetComponent<UISprite>());
			buttonSprites.Add(Disease.EDiseaseType.VIRUS, GameObject.Find("VirusButton/MainSprite").GetComponent<UISprite>());
			buttonSprites.Add(Disease.EDiseaseType.FUNGUS, GameObject.Find("FungusButton/MainSprite").GetComponent<UISprite>());
			buttonSprites.Add(Disease.EDiseaseType.PARASITE, GameObject.Find("ParasiteButton/MainSprite").GetComponent<UISprite>());
			buttonSprites.Add(Disease.EDiseaseType.PRION, GameObject.Find("PrionButton/MainSprite").GetComponent<UISprite>());
			buttonSprites.Add(Disease.EDiseaseType.NANO_VIRUS, GameObject.Find("NanoVirusButton/MainSprite").GetComponent<UISprite>());
			buttonSprites.Add(Disease.EDiseaseType.BIO_WEAPON, GameObject.Find("BioWeaponButton/MainSprite").GetComponent<UISprite>());
			
	
			//add lock sprites
			lockSprites.Add(Disease.EDiseaseType.VIRUS, virusLockSprite);
			lockSprites.Add(Disease.EDiseaseType.FUNGUS, fungusLockSprite);
			lockSprites.Add(Disease.EDiseaseType.PARASITE, parasiteLockSprite);
			lockSprites.Add(Disease.EDiseaseType.PRION, prionLockSprite);
			lockSprites.Add(Disease.EDiseaseType.NANO_VIRUS, nanoVirusLockSprite);
			lockSprites.Add(Disease.EDiseaseType.BIO_WEAPON, bioWeaponLockSprite);
			
		
			//set disease sprites to blank
			foreach(UISprite sprite in buttonSprites.Values)
			{
				sprite.enabled = false;
			}
			foreach(UISprite sprite in lockSprites.Values)
			{
				sprite.enabled = true;
			}
			
			isInit = true;
		}
	}
	
	
	//when this menu is opened it grabs the appropriate references for panel transition
	//it also hides or shows the special plagues button based on context
	void OnEnable()
	{
		if(LoadingScreenController.scenario != null)
		{
			// A scenario whose plague type is the exact string "!special" hides the special
			// plagues button; any other scenario shows it and marks that menu as opened from a
			// scenario.
			if(LoadingScreenController.scenario.scenarioInformation.scenPlagueType == "!special")
			{
				specialPlaguesButton.gameObject.SetActive(false);
			}
			else
			{
				SpecialPlaguesMenuController.NAVIGATION_fromScenario = true;
				specialPlaguesButton.gameObject.SetActive(true);
			}
		}
		else
		{
			// Without a scenario the special button's active state is left as it was; only the
			// navigation flag is reset.
			SpecialPlaguesMenuController.NAVIGATION_fromScenario = false;
		}
		
		// These string keys must match the panel names registered with PMPanelMasterController, or
		// the dictionary lookup throws.
		mainScreen 				= PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
		selectPlaguePanel 		= mainScreen.PanelsDictionary["3 - SelectPlagueMenu"];
		selectDifficultyPanel 	= mainScreen.PanelsDictionary["4 - SelectGameDifficultyMenu"];
		playGamePanel 			= mainScreen.PanelsDictionary["2 - PlayGameMenu"];
	}
	
	
	//shows appropriate unlocks buttons and biohazard levels
	public void OnShowPanel()
	{
		// The crown icon (index 3) belongs to normal play; scenario scores only ever set the first
		// three icons.
		bool showCrown = (LoadingScreenController.scenario == null);
		
		bacteriaBiohazard3.gameObject.SetActive(showCrown);
		virusBiohazard3.gameObject.SetActive(showCrown);
		fungusBiohazard3.gameObject.SetActive(showCrown);
		prionBiohazard3.gameObject.SetActive(showCrown);
		parasiteBiohazard3.gameObject.SetActive(showCrown);
		nanoVirusBiohazard3.gameObject.SetActive(showCrown);
		bioWeapoonBiohazard3.gameObject.SetActive(showCrown);
		
		int temp;
		Disease.EDiseaseType diseaseTypeTemp;
		// First pass: set the biohazard icons for every type in the unlocked list, taking normal
		// completion from the local player, or scenario scores when a scenario is loaded.
		for (temp = 0; temp < GameStateModel.It.DiseaseTypesUnlocked.Count; temp++) 
		{
			diseaseTypeTemp = GameStateModel.It.DiseaseTypesUnlocked[temp];
			// The enum value 0 passes this test even if it is not a key, so that type must also be
			// in buttonSprites or the indexer below throws.
			if(buttonSprites.ContainsKey(diseaseTypeTemp) || (int)diseaseTypeTemp == 0)
			{
				buttonSprites[diseaseTypeTemp].enabled = true;
				int comp = CNetworkManager.network.localPlayer.GetDiseaseCompletion(diseaseTypeTemp);
				
				switch(diseaseTypeTemp)
				{
				case Disease.EDiseaseType.BACTERIA:
					
					// The scenario path passes the icons in the order 2, 1, 0, 3, so the best
					// score lands on the third icon and lower ones fill leftward.
					if(LoadingScreenController.scenario == null)
					 	SetBiohazardLevel(comp, bacteriaBiohazard0, bacteriaBiohazard1, bacteriaBiohazard2, bacteriaBiohazard3);
					else
						SetScenarioBiohazardLevel(LoadingScreenController.scenario.scenarioInformation.id, (int)diseaseTypeTemp,
							                          new UISprite[] { bacteriaBiohazard2, bacteriaBiohazard1, bacteriaBiohazard0, bacteriaBiohazard3 } );
					
					break;
				case Disease.EDiseaseType.VIRUS:
					
					if(LoadingScreenController.scenario == null)
					 	SetBiohazardLevel(comp, virusBiohazard0, virusBiohazard1, virusBiohazard2, virusBiohazard3);
					else
						SetScenarioBiohazardLevel(LoadingScreenController.scenario.scenarioInformation.id, (int)diseaseTypeTemp,
							                          new UISprite[] { virusBiohazard2, virusBiohazard1, virusBiohazard0, virusBiohazard3 } );
					
					break;
				case Disease.EDiseaseType.FUNGUS:
					
					if(LoadingScreenController.scenario == null)
					 	SetBiohazardLevel(comp, fungusBiohazard0, fungusBiohazard1, fungusBiohazard2, fungusBiohazard3);
					else
						SetScenarioBiohazardLevel(LoadingScreenController.scenario.scenarioInformation.id, (int)diseaseTypeTemp,
							                          new UISprite[] { fungusBiohazard2, fungusBiohazard1, fungusBiohazard0, fungusBiohazard3 } );
					
					break;
				case Disease.EDiseaseType.PARASITE:
					
					if(LoadingScreenController.scenario == null)
					 	SetBiohazardLevel(comp, parasiteBiohazard0, parasiteBiohazard1, parasiteBiohazard2, parasiteBiohazard3);
					else
						SetScenarioBiohazardLevel(LoadingScreenController.scenario.scenarioInformation.id, (int)diseaseTypeTemp,
							                          new UISprite[] { parasiteBiohazard2, parasiteBiohazard1, parasiteBiohazard0, parasiteBiohazard3 } );
					
					break;
				case Disease.EDiseaseType.PRION:
					
					if(LoadingScreenController.scenario == null)
					 	SetBiohazardLevel(comp, prionBiohazard0, prionBiohazard1, prionBiohazard2, prionBiohazard3);
					else
						SetScenarioBiohazardLevel(LoadingScreenController.scenario.scenarioInformation.id, (int)diseaseTypeTemp,
							                          new UISprite[] { prionBiohazard2, prionBiohazard1, prionBiohazard0, prionBiohazard3 } );
					
					break;
				case Disease.EDiseaseType.NANO_VIRUS:
					
					if(LoadingScreenController.scenario == null)
					 	SetBiohazardLevel(comp, nanoVirusBiohazard0, nanoVirusBiohazard1, nanoVirusBiohazard2, nanoVirusBiohazard3);
					else
						SetScenarioBiohazardLevel(LoadingScreenController.scenario.scenarioInformation.id, (int)diseaseTypeTemp,
							                          new UISprite[] { nanoVirusBiohazard2, nanoVirusBiohazard1, nanoVirusBiohazard0, nanoVirusBiohazard3 } );
					break;
				case Disease.EDiseaseType.BIO_WEAPON:
					
					if(LoadingScreenController.scenario == null)
					 	SetBiohazardLevel(comp, bioWeapoonBiohazard0, bioWeapoonBiohazard1, bioWeapoonBiohazard2, bioWeapoonBiohazard3);
					else
						SetScenarioBiohazardLevel(LoadingScreenController.scenario.scenarioInformation.id, (int)diseaseTypeTemp,
							                          new UISprite[] { bioWeapoonBiohazard2, bioWeapoonBiohazard1, bioWeapoonBiohazard0, bioWeapoonBiohazard3 } );
					
					break;
				}
			}
		}
		
		//enable all unlocked diseases and sort this menu out at the same time
		foreach(Disease.EDiseaseType diseaseType in buttonSprites.Keys)
		{
			UISprite currentSprite = buttonSprites[diseaseType];
			
			if((int)diseaseType == 0)
			{
				currentSprite.enabled = true;
			}
			else
			{
				bool unlocked = GameStateModel.It.DiseaseTypesUnlocked.Contains(diseaseType);
				currentSprite.enabled = unlocked;
				// A locked type shows its lock and hides its button sprite; the disease click
				// handlers read this lock flag to decide between buying and playing.
				lockSprites[diseaseType].enabled = !unlocked;
			}
		}
	}
	
	
	//special case for scenarios 
	private void SetScenarioBiohazardLevel(string scenarioID, int diseaseId, UISprite[] bioHazards)
	{
		//get bioHazard type info to set
		string[] bioHazardType = new string[5] { "scenario_list_bh_empty", "scenario_list_bh_bronze", "scenario_list_bh_silver", "scenario_list_bh_gold", "scenario_list_bh_mb" };
		
		
		//get bioHazard sytem info
		Dictionary<string, ScenarioScoresList> scores = null;
		// Scores come from an ES2 save under the key "scns", loaded as a dictionary from scenario
		// id to per-disease scores; if the key is absent, scores stays null.
		if(ES2.Exists("scns"))
		{
			scores = ES2.LoadDictionary<string, ScenarioScoresList>("scns");
		}
		
		//set bioHazard level
		bioHazards[0].spriteName = bioHazardType[0];
		bioHazards[1].spriteName = bioHazardType[0];
		bioHazards[2].spriteName = bioHazardType[0];
		
		if(scores == null || !scores.ContainsKey(scenarioID)) return;
		
		
		// temp carries over across the four loops, so icons are filled left to right from mega
		// brutal down to casual, with limit as a running total and at most three icons set.
		int temp = 0;
		// Example: mega brutal 1, gold 1, silver 0, casual 2 gives icon 0 "mb", icon 1 "gold",
		// then the silver loop adds nothing (limit 2) and icon 2 gets "bronze" before temp reaches
		// 3.
		int limit = scores[scenarioID].diseaseScores[diseaseId].megaBrutalBiohazards;
		for(; temp < limit && temp < 3; temp++)
		{
			bioHazards[temp].spriteName = bioHazardType[4];
		}
		limit += scores[scenarioID].diseaseScores[diseaseId].goldBiohazards;
		for(; temp < limit && temp < 3; temp++)
		{
			bioHazards[temp].spriteName = bioHazardType[3];
		}
		limit += scores[scenarioID].diseaseScores[diseaseId].silverBiohazards;
		for(; temp < limit && temp < 3; temp++)
		{
			bioHazards[temp].spriteName = bioHazardType[2];
		}
		limit += scores[scenarioID].diseaseScores[diseaseId].casualBiohazards;
		for(; temp < limit && temp < 3; temp++)
		{
			bioHazards[temp].spriteName = bioHazardType[1];
		}
	}
	
	
	/// <summary>
	/// comp is a completion level from 0 to 3: each level adds one icon, from bronze through silver
	/// and gold to the crown's "mb"; levels 0 to 3 only set icons and never clear higher ones.
	/// </summary>
	private void SetBiohazardLevel(int comp, UISprite biohazard0, UISprite biohazard1, UISprite biohazard2, UISprite biohazard3)
	{
		switch (comp) 
		{
		case 0:
			biohazard0.spriteName = "scenario_list_bh_bronze";
			break;
		case 1:
			biohazard0.spriteName = "scenario_list_bh_bronze";
			biohazard1.spriteName = "scenario_list_bh_silver";
			break;
		case 2:
			biohazard0.spriteName = "scenario_list_bh_bronze";
			biohazard1.spriteName = "scenario_list_bh_silver";
			biohazard2.spriteName = "scenario_list_bh_gold";
			break;
		case 3:
			biohazard0.spriteName = "scenario_list_bh_bronze";
			biohazard1.spriteName = "scenario_list_bh_silver";
			biohazard2.spriteName = "scenario_list_bh_gold";
			biohazard3.spriteName = "scenario_list_bh_mb";
			break;
		// Any other value, such as -1, blanks all four icons.
		default:
			biohazard0.spriteName = "scenario_list_bh_empty";
			biohazard1.spriteName = "scenario_list_bh_empty";
			biohazard2.spriteName = "scenario_list_bh_empty";
			biohazard3.spriteName = "scenario_list_bh_empty";
			break;
		}
	}
	
////////////////////////
//PURCHASE OF DISEASES//
////////////////////////

	private void GetDiseaseNowButtonClick()
	{
		// Set before the store call so that the lockable disease buttons ignore clicks until
		// AfterDiseaseBuyComplete clears it.
		buying = true;
		// purchaseID and purchasedDisease were set by the disease click that opened the prompt;
		// the callback reads purchasedDisease once the store answers.
		Store.PurchaseProduct(purchaseID, AfterDiseaseBuyComplete);
		HidePurchaseTouchPanel();
	}
	
	
	//this aftermethod is called when a purchase of a plague is successful
	//it unlocks the disease and sets the appropriate button and lock graphics
	private void AfterDiseaseBuyComplete(Store.PurchaseResult result)
	{
		// AlreadyPurchased is treated like Success, so a product owned earlier is unlocked again
		// locally; any other result only clears buying.
		if(result == Store.PurchaseResult.Success || result == Store.PurchaseResult.AlreadyPurchased)
		{
			CNetworkManager.network.localPlayer.SetDiseaseUnlocked( purchasedDisease, true, false );
			// Reload the unlocked list from the local player so that GameStateModel and the lock
			// sprites agree with what was just saved.
			GameStateModel.It.DiseaseTypesUnlocked = CNetworkManager.network.localPlayer.GetUnlockedDiseases();
			//display and lock buttons and graphics appropriately
			foreach(Disease.EDiseaseType diseaseType in buttonSprites.Keys)
			{
				// The value-0 type has no lock sprite, so it is skipped before lockSprites is
				// indexed.
				if((int)diseaseType == 0) continue;
				
				
				if(GameStateModel.It.DiseaseTypesUnlocked.Contains(diseaseType))
				{
					buttonSprites[diseaseType].enabled = true;
					lockSprites[diseaseType].enabled = false;
				}
				else
				{
					buttonSprites[diseaseType].enabled = false;
					lockSprites[diseaseType].enabled = true;
				}
			}	
		}
		
		// Cleared on every result, including failures, so the disease buttons respond again.
		buying = false;
	}
	
//////////////////////
//PANEL NAV CALLBACK//
//////////////////////
	private void OnBackButton()
	{
		// Ignore the back button mid-fade or while the plague panel is still fading in.
		if(doFade || plaguePanel.alpha < 0.999f) return;
		
		//if 2.2.?? is visited from scenarios then back button should go back to scenario difficulty selection
		PMTransition plaguePanelTransition;
		// Both branches hide this panel with a 0.25 s transition and then show the chained panel;
		// the only difference is that the scenario branch first points playGamePanel at the
		// scenarios panel.
		if(NAVIGATION_fromScenario)
		{
			selectPlaguePanel.IsVisible = true;
			plaguePanelTransition = new PMTransition(mainScreen, selectPlaguePanel, 
				TransitionOperation.Hide, 0.25f, null, null);
			
			playGamePanel = mainScreen.PanelsDictionary["2b - Scenarios"];
			plaguePanelTransition.chainedPanel = playGamePanel;
			
			// Hiding toward +x overrides the transition's default hiding direction.
			plaguePanelTransition.overrideHidingMod = true;
			plaguePanelTransition.hidingDirectionModifier = new Vector3(1, 0, 0);
			
			//used to fix slight bug where unlocks panel alignment is off
			unlocksPanel.alpha = 0;
			unlocksPanel.gameObject.SetActive(false);
		}
		else
		{
			selectPlaguePanel.IsVisible = true;
			plaguePanelTransition = new PMTransition(mainScreen, selectPlaguePanel, 
				TransitionOperation.Hide, 0.25f, null, null);
			
			plaguePanelTransition.chainedPanel = playGamePanel;
			
			plaguePanelTransition.overrideHidingMod = true;
			plaguePanelTransition.hidingDirectionModifier = new Vector3(1, 0, 0);
			
			//used to fix slight bug where unlocks panel alignment is off
			unlocksPanel.alpha = 0;
			unlocksPanel.gameObject.SetActive(false);
		}	
		
		
		// Marks the transition so that PMPanelMasterController shows chainedPanel after this panel
		// is hidden.
		plaguePanelTransition.SetHasChainedPanel();
		PMPanelMasterController.Instance.DoTransition(plaguePanelTransition);
	}
	
	
	//shows the locked plague panel
	private void ShowPurchaseTouchPanel()
	{
		// The prompt only opens over a fully visible plague panel, which stays at alpha 1 beneath
		// it.
		if(doFade || plaguePanel.alpha < 0.999f) return;
		
		// Clearing next makes Update run a single fade on current instead of a cross-fade.
		next = null;
		purchaseTouchPanel.gameObject.SetActive(true);
		purchaseTouchPanel.alpha = 0;
		current = purchaseTouchPanel;
		fadeDir = 1;
		doFade = true;
	}
	
	private void HidePurchaseTouchPanel()
	{
		// Checks the plague panel, not the prompt, so the OK and buy buttons work once the prompt
		// has finished fading in.
		if(doFade || plaguePanel.alpha < 0.999f) return;
		
		next = null;
		current = purchaseTouchPanel;
		// Deactivate the prompt only after its fade-out finishes; the lambda then removes itself,
		// so later fades do not deactivate it again.
		OnFadeComplete = () => {purchaseTouchPanel.gameObject.SetActive(false); OnFadeComplete = null;};
		fadeDir = -1;
		doFade = true;
	}
	
	//shows unlock status of plagues
	private void ShowAcceleratedUnlockPanel()
	{	
		// Cross-fade: the plague panel dims while the unlocks panel brightens; Update deactivates
		// the plague panel when the fade completes.
		if(doFade || plaguePanel.alpha < 0.999f) return;
		
		current = plaguePanel;
		unlocksPanel.gameObject.SetActive(true);
		unlocksPanel.gameObject.GetComponent<AccelerateUnlockMenuController>().OnShow();
		unlocksPanel.alpha = 0;
		next = unlocksPanel;
		doFade = true;
	}
	
	private void HideAcceleratedUnlockPanel()
	{
		// Here the unlocks panel is the one on screen, so its alpha is checked instead of the
		// plague panel's.
		if(doFade || unlocksPanel.alpha < 0.999f) return;
		
		current = unlocksPanel;
		current.gameObject.GetComponent<AccelerateUnlockMenuController>().OnHide();
		plaguePanel.gameObject.SetActive(true);
		// Refresh buttons and icons before fading back in, since the unlocks panel may have
		// changed what is unlocked.
		OnShowPanel();
		plaguePanel.alpha = 0;
		next = plaguePanel;
		doFade = true;
	}
	
	private void ShowSpecialPanel()
	{
		if(doFade || plaguePanel.alpha < 0.999f) return;
		
		current = plaguePanel;
		// Reset the special panel to the origin before showing it, then cross-fade to it from the
		// plague panel.
		specialPanel.transform.position = Vector3.zero;
		specialPanel.gameObject.SetActive(true);
		specialPanel.gameObject.GetComponent<SpecialPlaguesMenuController>().OnShow();
		specialPanel.alpha = 0;
		next = specialPanel;
		doFade = true;
	}
/////////////////////
//UTILITY FUNCTIONS//
/////////////////////
    static bool buying;
	/// <summary>
	/// Alpha moves by four times deltaTime per frame, so a full fade takes about 0.25 s; at 60 fps
	/// that is roughly 0.067 per frame, about 15 frames.
	/// </summary>
	void Update()
	{
		//used as a callback for debounce for when fade completes
        if(doFade)
        {
			//fade up show down scenario
			if(next && current)
			{
				current.alpha -= Time.deltaTime * 4;
				// next always mirrors current, so the two alphas sum to 1 throughout the
				// cross-fade.
				next.alpha = 1 - current.alpha;
				
				// Snap both alphas to their end values once next passes 0.99, so no fractional
				// alpha is left behind.
				if(next.alpha > 0.99f)
				{
					next.alpha = 1;
					current.alpha = 0;
					
					// The panel faded out is deactivated, and next becomes current for the next
					// transition.
					current.gameObject.SetActive(false);
					
					current = next;
					
					doFade = false;
					
					if(OnFadeComplete != null)
						OnFadeComplete();
				}
			}
			//fade in or out
			else if(current)
			{
				current.alpha += (fadeDir * (Time.deltaTime * 4));
				
				// The fade stops past 0.99 when fading in or below 0.01 when fading out; alpha is
				// not clamped, so it may overshoot slightly.
				doFade = !((fadeDir > 0 && current.alpha > 0.99f) || (fadeDir < 0 && current.alpha < 0.01f));
				
				
				// The callback runs before a faded-out panel is deactivated; for the purchase
				// prompt it already deactivates it.
				if(!doFade && OnFadeComplete != null)
					OnFadeComplete();
			
			
				bool fadeOut = fadeDir < 0 && !doFade;
				
				if(fadeOut)
					current.gameObject.SetActive(false);
			}
        }
		
		// Escape opens a localized quit confirmation on any frame, fade or not; Yes quits the
		// application and No does nothing.
		if(Input.GetKeyDown (KeyCode.Escape))
		{
			WinControls.MessageBox message = new WinControls.MessageBox();
			string promptMessage	= CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title", CLocalisationManager.ETextType.EAllText);
			string messageTopic		= CLocalisationManager.GetText("Exit", CLocalisationManager.ETextType.EAllText);
			string yes				= CLocalisationManager.GetText("Yes", CLocalisationManager.ETextType.EAllText);
			string no				= CLocalisationManager.GetText("No", CLocalisationManager.ETextType.EAllText);
			WinControls.MessageBox.Command commandYes = new WinControls.MessageBox.Command(yes, ActionYesQuit);
			WinControls.MessageBox.Command commandNo = new WinControls.MessageBox.Command(no, ActionNoQuit);
			message.ShowMessageBox(promptMessage, messageTopic, commandYes, commandNo);	
		}
	}
	
	private void ActionNoQuit(object uiCommand)
	{
	}

	private void ActionYesQuit(object uiCommand)
	{
		Application.Quit();
	}
	
	
////////////////////////////
//SELECT DISEASE CALLBACKS//
////////////////////////////
	private void SelectBacteriaClick()
	{
		// Bacteria has no lock or buying check here; only the fade guard in
		// DoPanelTransitionOnDiseaseSelect applies.
		GameStateModel.It.DiseaseType = Disease.EDiseaseType.BACTERIA;
		DoPanelTransitionOnDiseaseSelect();
	}
	
	
	private void SelectVirusClick()
	{
        // Ignore disease clicks while a store purchase is waiting for its callback.
        if (buying)
            return;
        
		if(doFade || plaguePanel.alpha < 0.999f) return;
		
		// The lock sprite's enabled flag, set by OnShowPanel or AfterDiseaseBuyComplete, decides
		// between buying and playing.
		if(lockSprites[Disease.EDiseaseType.VIRUS].enabled)
		{
			//mark the purchasable plague for the callback
			purchasedDisease = Disease.EDiseaseType.VIRUS;
			// Store product id later passed to Store.PurchaseProduct by GetDiseaseNowButtonClick;
			// each lockable type has its own fixed id.
			purchaseID = "virus";
			
			//call panel toggling animation
			ShowPurchaseTouchPanel();
		}
		else
		{
			GameStateModel.It.DiseaseType = Disease.EDiseaseType.VIRUS;
			DoPanelTransitionOnDiseaseSelect();
		}
	}
	
	private void SelectFungusClick()
	{
        if (buying)
            return;
        
		if(doFade || plaguePanel.alpha < 0.999f) return;
		
		if(lockSprites[Disease.EDiseaseType.FUNGUS].enabled)
		{
			//mark the purchasable plague for the callback
			purchasedDisease = Disease.EDiseaseType.FUNGUS;
			purchaseID = "fungus";
			//call panel toggling animation
			ShowPurchaseTouchPanel();
		}
		else
		{
			GameStateModel.It.DiseaseType = Disease.EDiseaseType.FUNGUS;
			DoPanelTransitionOnDiseaseSelect();
		}
		
	}
	
	private void SelectParasiteClick()
	{
        if (buying)
            return;
        
		if(doFade || plaguePanel.alpha < 0.999f) return;
		
		if(lockSprites[Disease.EDiseaseType.PARASITE].enabled)
		{
			//mark the purchasable plague for the callback
			purchasedDisease = Disease.EDiseaseType.PARASITE;
			purchaseID = "parasite";
			//call panel toggling animation
			ShowPurchaseTouchPanel();
		}
		else
		{
			GameStateModel.It.DiseaseType = Disease.EDiseaseType.PARASITE;
			DoPanelTransitionOnDiseaseSelect();
		}
	}
	
	private void SelectPrionClick()
	{
        if (buying)
            return;
        
		if(doFade || plaguePanel.alpha < 0.999f) return;
		
		if(lockSprites[Disease.EDiseaseType.PRION].enabled)
		{
			//mark the purchasable plague for the callback
			purchasedDisease = Disease.EDiseaseType.PRION;
			purchaseID = "prion";
			//call panel toggling animation
			ShowPurchaseTouchPanel();
		}
		else
		{
			GameStateModel.It.DiseaseType = Disease.EDiseaseType.PRION;
			DoPanelTransitionOnDiseaseSelect();
		}
	}
	
	private void SelectNanoVirusClick()
	{
        if (buying)
            return;
        
		if(doFade || plaguePanel.alpha < 0.999f) return;
		
		if(lockSprites[Disease.EDiseaseType.NANO_VIRUS].enabled)
		{
			//mark the purchasable plague for the callback
			purchasedDisease = Disease.EDiseaseType.NANO_VIRUS;
			purchaseID = "rogue_nanobot";
			//call panel toggling animation
			ShowPurchaseTouchPanel();
		}
		else
		{
			GameStateModel.It.DiseaseType = Disease.EDiseaseType.NANO_VIRUS;
			DoPanelTransitionOnDiseaseSelect();
		}
	}
	
	private void SelectBioWeaponClick()
	{
        if (buying)
            return;
        
		if(doFade || plaguePanel.alpha < 0.999f) return;
		
		if(lockSprites[Disease.EDiseaseType.BIO_WEAPON].enabled)
		{
			//mark the purchasable plague for the callback
			purchasedDisease = Disease.EDiseaseType.BIO_WEAPON;
			purchaseID = "escaped_bio_weapon";
			//call panel toggling animation
			ShowPurchaseTouchPanel();
		}
		else
		{
			GameStateModel.It.DiseaseType = Disease.EDiseaseType.BIO_WEAPON;
			DoPanelTransitionOnDiseaseSelect();
		}
	}
	
	
	
	private void DoPanelTransitionOnDiseaseSelect()
	{
        // Repeats the fade guard because the bacteria handler reaches here without checking it.
        if (doFade || plaguePanel.alpha < 0.999f) return;

        // Requests a forced garbage collection mode through Main's deferred unload before the game
        // setup menus load.
        Main.Instance.RunDeferredUnload(3, System.GCCollectionMode.Forced, false);

		// Tells the difficulty menu it was reached from this menu rather than from the special
		// plagues menu.
		SelectDifficultyMenuController.NAVIGATION_fromSpecial = false;
		
		PMTransition curtain = new PMTransition(mainScreen, selectPlaguePanel, TransitionOperation.Hide, 0.25f, null, null);
		
		// Marked visible just before the hide transition runs, as OnBackButton does.
		selectPlaguePanel.IsVisible = true;
		
		// After this panel hides, the difficulty panel is shown as the chained panel.
		curtain.chainedPanel = selectDifficultyPanel;
		
		curtain.SetHasChainedPanel();
		PMPanelMasterController.Instance.DoTransition(curtain);
	}
}
