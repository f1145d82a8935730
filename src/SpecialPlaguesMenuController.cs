/*
 * Drives a menu of three special plague type buttons, each shown either as its button sprite or as
 * a lock, plus buttons that lead to a standard plague panel and an accelerated unlock panel. Awake
 * wires the click handlers and builds two dictionaries keyed by disease type. OnShow runs on
 * enable and after a purchase: it waits for the network's local player, rebuilds gene state, and
 * shows each button or its lock from the player's unlocked list along with its biohazard medal
 * sprites. Clicking a locked type opens a purchase popup, and the buying flag blocks further
 * clicks until the store callback arrives. Switches between panels inside this menu cross-fade in
 * Update through the shared current, next and doFade fields, while leaving the menu goes through a
 * transition on the master panel controller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using WinControls;
using MapReduce.NET.Collections;

/**
 * Controller for the Special plague types, Accelerated Unlock & Standard Plague Types
 */
public class SpecialPlaguesMenuController:MonoBehaviour {
	public UIButton acceleratedUnlockButton;
	public UIButton standardPlaguesButton;
	public UIButton backButton;
	public UIPanel acceratedPanel;
	public UIPanel selectPlaguePanel;

	public UIButton acceleratedUnlockbackButton;

	public UIPanel unlocksPanel; //this will be the "accelerated unlock gene panel"
	public UIPanel plaguePanel; //Standard Plague Panel
	public UIPanel specialPlaguePanel; //the special plague panel

	//Neurax Worm
	public UIButton neuraxButton;
	public UISprite neuraxLockSprite;
	public UISprite neuraxBiohazard0;
	public UISprite neuraxBiohazard1;
	public UISprite neuraxBiohazard2;
	public UISprite neuraxBiohazard3;

	//Necroa Virus
	public UIButton necroaButton;
	public UISprite necroaLockSprite;
	public UISprite necroaBiohazard0;
	public UISprite necroaBiohazard1;
	public UISprite necroaBiohazard2;
	public UISprite necroaBiohazard3;

	public UIButton simianFluButton;
	public UISprite simianFluLockSprite;
	public UISprite simianFluBiohazard0;
	public UISprite simianFluBiohazard1;
	public UISprite simianFluBiohazard2;
	public UISprite simianFluBiohazard3;

	public GameObject popMessageBox;
	public UILabel popupTitle;
	public UILabel popupDescription;
	public UISprite popupImage;
	public UIButton getItNowButton;
	public UIButton getItLaterButton;

 
	/// <summary>
	/// A lock sprite's enabled state is the lock test itself: the click handlers read it to choose
	/// between the purchase popup and starting a game. The final loop in OnShow keeps each lock the
	/// opposite of its button.
	/// </summary>
	public CustomDictionary<Disease.EDiseaseType, UISprite> lockSprites = new CustomDictionary<Disease.EDiseaseType, UISprite>();
	public CustomDictionary<Disease.EDiseaseType, UISprite> buttonSprites = new CustomDictionary<Disease.EDiseaseType, UISprite>();

	/// <summary>
	/// Static flag read by OnDoBackButton. When true, the back transition chains to the "2b -
	/// Scenarios" panel instead of "2 - PlayGameMenu".
	/// </summary>
	public static bool NAVIGATION_fromScenario = false;

	//Tween varibles
	private PMScreen mainScreen;
	/// <summary>
	/// Cached from the master controller's dictionaries in OnShow. The back and disease-select
	/// transitions depend on these, so OnShow must have run first.
	/// </summary>
	private PMPanel specialPlagueTypesMenu;
	private PMPanel selectPlagueMenu;
	private PMPanel difficultyMenu;

	//Transition
	private UIPanel current;
	private UIPanel next;
	/// <summary>
	/// Sign of the per-frame alpha step, used only in Update's branch where current is set and next
	/// is not: positive fades in, negative fades out.
	/// </summary>
	private float fadeDir = 1f;
	private bool doFade = false;
	
	 /// <summary>
	 /// Set by PopulatePopupMessageBox. GetItNowButtonPress buys purchaseID, and
	 /// AfterBuyOneSpecialClick unlocks purchasedDisease.
	 /// </summary>
	 private Disease.EDiseaseType purchasedDisease;	
	 private string purchaseID;
	 /// <summary>
	 /// True from the store request until its callback. While true, the select handlers and Get It
	 /// Now return at once.
	 /// </summary>
	 private bool buying = false;


	void Awake() {
		
		// Finds the sprite by scene path, so the scene must contain these named objects when Awake
		// runs.
		buttonSprites.Add (Disease.EDiseaseType.NEURAX, GameObject.Find("NeuraxButton/MainSprite").GetComponent<UISprite>());
		lockSprites.Add (Disease.EDiseaseType.NEURAX, neuraxLockSprite);
		EventDelegate.Add(neuraxButton.onClick, SelectNeuraxClick);

		buttonSprites.Add (Disease.EDiseaseType.NECROA, GameObject.Find("NecroaButton/MainSprite").GetComponent<UISprite>());
		lockSprites.Add (Disease.EDiseaseType.NECROA, necroaLockSprite);
		EventDelegate.Add(necroaButton.onClick, SelectNecroaClick);

		buttonSprites.Add (Disease.EDiseaseType.SIMIAN_FLU, GameObject.Find("SimianFluButton/MainSprite").GetComponent<UISprite>());
		lockSprites.Add (Disease.EDiseaseType.SIMIAN_FLU, simianFluLockSprite);
		EventDelegate.Add(simianFluButton.onClick, SelectSimianFluClick);

		EventDelegate.Add(backButton.onClick, OnDoBackButton);

		EventDelegate.Add(getItLaterButton.onClick,GetItLaterButtonPress);
		EventDelegate.Add (getItNowButton.onClick, GetItNowButtonPress);


		//Inital item hiding
		for(int i = 0; i<buttonSprites.entries.Length; i++) {

			if(buttonSprites.entries[i].value == null) {
				break;
			}

			UISprite button = buttonSprites.entries[i].value;
			button.enabled = false;
		}

		//Inital lock showing
		for(int i = 0; i<lockSprites.entries.Length; i++) {
			
			if(lockSprites.entries[i].value == null) {
				break;
			}
			
			UISprite lock1 = lockSprites.entries[i].value;
			lock1.enabled = true;
		}

		EventDelegate.Add(acceleratedUnlockButton.onClick, ShowAcceleratedUnlockPanelFromSpecial);
		EventDelegate.Add(acceleratedUnlockbackButton.onClick, HideAcceleratedUnlockPanelFromSpecial);
		
		EventDelegate.Add(standardPlaguesButton.onClick, ShowStandardPlaguesMenu);

	}


	/// <summary>
	/// Closes any popup left open from an earlier visit, then refreshes the buttons and locks.
	/// </summary>
	void OnEnable() {

		popMessageBox.SetActive(false);

		OnShow ();
	}


	/// <summary>
	/// If the type's lock is showing, opens the purchase popup for it. Otherwise it records the
	/// type in the game state and moves on to the difficulty menu.
	/// </summary>
	void SelectNeuraxClick() {

		if(buying) { return; }

		if(lockSprites[Disease.EDiseaseType.NEURAX].enabled) {
			popMessageBox.SetActive(true);
			PopulatePopupMessageBox(Disease.EDiseaseType.NEURAX);
		} else {
			GameStateModel.It.DiseaseType = Disease.EDiseaseType.NEURAX;

			DoPanelTransitionOnDiseaseSelect();
		}

	}

	/// <summary>
	/// Same flow as the Neurax handler, for the Necroa type.
	/// </summary>
	void SelectNecroaClick() {

		if(buying) { return; }

		if(lockSprites[Disease.EDiseaseType.NECROA].enabled) {
			popMessageBox.SetActive(true);
			PopulatePopupMessageBox(Disease.EDiseaseType.NECROA);
		} else {
			GameStateModel.It.DiseaseType = Disease.EDiseaseType.NECROA;

			DoPanelTransitionOnDiseaseSelect();
		}
	}

	/// <summary>
	/// Same flow again, for the Simian Flu type.
	/// </summary>
	void SelectSimianFluClick() {
		
		if(buying) { return; }
		
		if(lockSprites[Disease.EDiseaseType.SIMIAN_FLU].enabled) {
			popMessageBox.SetActive(true);
			PopulatePopupMessageBox(Disease.EDiseaseType.SIMIAN_FLU);
		} else {
			GameStateModel.It.DiseaseType = Disease.EDiseaseType.SIMIAN_FLU;
			DoPanelTransitionOnDiseaseSelect();
		}
	}

	/// <summary>
	/// Only hides the popup; the purchase fields are overwritten the next time a popup is filled.
	/// </summary>
	void GetItLaterButtonPress()
	{
		popMessageBox.SetActive(false);
	}

	/// <summary>
	/// Each case stores the store product ID and disease to buy, then fills the popup text through
	/// localisation lookups keyed by the English text. A type with no case leaves the previous
	/// purchase target and popup contents as they were.
	/// </summary>
	void PopulatePopupMessageBox( Disease.EDiseaseType dt)
	{
			switch( dt )
			{
				case Disease.EDiseaseType.NEURAX:
					purchasedDisease = Disease.EDiseaseType.NEURAX;
					purchaseID = "neurax";
					popupTitle.text = CLocalisationManager.GetText("Neurax Worm Expansion Pack", CLocalisationManager.ETextType.EAllText);
					popupDescription.text = CLocalisationManager.GetText("A terrifying new, mind control plague type with all new gameplay, graphics and more.", CLocalisationManager.ETextType.EAllText);
					popupImage.spriteName = "WormIcon@2x";
					break;
				
				case Disease.EDiseaseType.NECROA:
					purchasedDisease = Disease.EDiseaseType.NECROA;
					purchaseID = "zombie";
					popupTitle.text = CLocalisationManager.GetText("Necroa Virus Expansion Pack", CLocalisationManager.ETextType.EAllText);
					popupDescription.text = CLocalisationManager.GetText("A devastating plague turns infected into zombies with all new gameplay, graphics and more!", CLocalisationManager.ETextType.EAllText);
					popupImage.spriteName = "zvirus_icon@2x";
					break;
				
				case Disease.EDiseaseType.SIMIAN_FLU:
					purchasedDisease = Disease.EDiseaseType.SIMIAN_FLU;
					purchaseID = "simian_flu";
					popupTitle.text = CLocalisationManager.GetText("Simian Flu Expansion Pack", CLocalisationManager.ETextType.EAllText);
					popupDescription.text = CLocalisationManager.GetText("Official movie content from Dawn of the Planet of the Apes! Control intelligent apes whilst eradicating humanity with an artificial virus", CLocalisationManager.ETextType.EAllText);
					popupImage.spriteName = "simian_popup_icon@2x";
					break;
			}
		
	}


	void GetItNowButtonPress()
	{
		if( buying ){ return; }

		// Set before the store call so a second tap cannot start another purchase. It is cleared
		// only in AfterBuyOneSpecialClick.
		buying = true;

		Store.PurchaseProduct(purchaseID, AfterBuyOneSpecialClick);

	}

	/// <summary>
	/// The popup closes and buying resets on every result. Both result 0 and AlreadyPurchased count
	/// as success, so a product bought earlier still unlocks its type.
	/// </summary>
	void AfterBuyOneSpecialClick(Store.PurchaseResult result)
	{
		popMessageBox.SetActive(false);
		buying = false;

		if(result == 0 ||
		   result == Store.PurchaseResult.AlreadyPurchased)
		{
			
			// Unlocking needs the local player record; without it the method returns after closing
			// the popup.
			if( 
			   CNetworkManager.network == null	||
			   CNetworkManager.network.localPlayer == null
			   ){ return; }
			
			// Marks the type unlocked on the player and copies the player's list back into the
			// game state. OnShow then swaps that type's lock for its button.
			CNetworkManager.network.localPlayer.SetDiseaseUnlocked(purchasedDisease, true, false);
			GameStateModel.It.DiseaseTypesUnlocked = CNetworkManager.network.localPlayer.GetUnlockedDiseases();
			
			OnShow();
		}
	}

	public void OnShow() {
		
		// Polls by rescheduling itself every 0.25 s through Invoke until the network and the local
		// player both exist.
		if( 
		   CNetworkManager.network == null	||
		   CNetworkManager.network.localPlayer == null
		   )
		{
			Invoke("OnShow", 0.25f);
			return;
		}

		SetupGame();
		// The fourth, mega-brutal medal sprite appears only outside a scenario; in scenario mode
		// it is hidden.
		bool showBrutal = LoadingScreenController.scenario == null;
		neuraxBiohazard3.gameObject.SetActive(showBrutal);
		necroaBiohazard3.gameObject.SetActive(showBrutal);
		simianFluBiohazard3.gameObject.SetActive(showBrutal);

		GameStateModel.It.DiseaseTypesUnlocked = CNetworkManager.network.localPlayer.GetUnlockedDiseases();
		CPlayerInfo info = CNetworkManager.network.localPlayer;

		// The string keys must match the panel names registered with the master controller, or the
		// lookups fail.
		mainScreen = (PMScreen)PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
		specialPlagueTypesMenu = (PMPanel)mainScreen.PanelsDictionary["3a - SpecialPlagueTypesMenu"];
		difficultyMenu = (PMPanel)mainScreen.PanelsDictionary["4 - SelectGameDifficultyMenu"];

		// Only unlocked types that have a button get shown and have their medal sprites set.
		for(int i = 0; i<GameStateModel.It.DiseaseTypesUnlocked.Count; i++) {
			Disease.EDiseaseType type = GameStateModel.It.DiseaseTypesUnlocked[i];

			if(buttonSprites.ContainsKey(type)) {
				buttonSprites[type].enabled = true;

				int comp = 0;
				// Completion level for this type, mapped to sprites by SetBiohazardLevel: 0 to 3
				// fill that many medals plus one, and any other value empties all four.
				comp = CNetworkManager.network.localPlayer.GetDiseaseCompletion(type);

				switch (type) {
					case Disease.EDiseaseType.NEURAX:
						//worm
						// 0 = BRONZE
						// 1 = SILVER
						// 2 = GOLD
						if (LoadingScreenController.scenario == null) {
							SetBiohazardLevel(comp, (UISprite)neuraxBiohazard0, (UISprite)neuraxBiohazard1, (UISprite)neuraxBiohazard2, (UISprite)neuraxBiohazard3);
						} else {
							// The array lists the sprites best medal first.
							// SetScenarioBiohazardLevel fills from index 0, so the best medal
							// lands on the sprite used for gold outside scenarios.
							SetScenarioBiohazardLevel(LoadingScreenController.scenario.scenarioInformation.id, (int)type, new UISprite[] {
								neuraxBiohazard2, 	//GOLD
								neuraxBiohazard1,	//SILVER
								neuraxBiohazard0,	//BRONZE
								neuraxBiohazard3	//MB
							});
						}
						break;

					case Disease.EDiseaseType.NECROA:
						//zombies
						// 0 = BRONZE
						// 1 = SILVER
						// 2 = GOLD
						if (LoadingScreenController.scenario == null) {
							SetBiohazardLevel(comp, (UISprite)necroaBiohazard0, (UISprite)necroaBiohazard1, (UISprite)necroaBiohazard2, (UISprite)necroaBiohazard3);
						} else {
							SetScenarioBiohazardLevel(LoadingScreenController.scenario.scenarioInformation.id, (int)type, new UISprite[] {
								necroaBiohazard2, 	//GOLD
								necroaBiohazard1,	//SILVER
								necroaBiohazard0,	//BRONZE
								necroaBiohazard3	//MB
							});
						}
						break;

					case Disease.EDiseaseType.SIMIAN_FLU:
						// 0 = BRONZE
						// 1 = SILVER
						// 2 = GOLD
						if (LoadingScreenController.scenario == null) {
							SetBiohazardLevel(comp, (UISprite)simianFluBiohazard0, (UISprite)simianFluBiohazard1, (UISprite)simianFluBiohazard2, (UISprite)simianFluBiohazard3);
						} else {
							SetScenarioBiohazardLevel(LoadingScreenController.scenario.scenarioInformation.id, (int)type, new UISprite[] {
								simianFluBiohazard2, 	//GOLD
								simianFluBiohazard1,	//SILVER
								simianFluBiohazard0,	//BRONZE
								simianFluBiohazard3	//MB
							});
						}
						
						break;

				}
			}

		}

		// Final pass makes each button and its lock mutually exclusive, so a type missing from the
		// unlocked list shows locked again.
		for(int i = 0; i<buttonSprites.entries.Length; i++) {
			if(buttonSprites.entries[i].value == null) {
				break;
			}
			
			Disease.EDiseaseType type = buttonSprites.entries[i].key;
			UISprite button = buttonSprites[type];
			bool show = GameStateModel.It.DiseaseTypesUnlocked.Contains(type);
				
			button.enabled = show;
			lockSprites[type].enabled = !show;

		}

	}

	/// <summary>
	/// Resets the game type to Classic, clears the gene and disease collections, and reloads genes
	/// from the standard game. Every gene goes into both the all-genes and locked-genes
	/// dictionaries, but only genes the player has unlocked go into the unlocked dictionary.
	/// </summary>
	void SetupGame()
	{
		CGameManager.gameType = IGame.GameType.Classic;
		GameStateModel.It.AllGenes.Clear();
		GameStateModel.It.AllGenesDictionary.Clear();
		GameStateModel.It.UnlockedGenesDictionary.Clear();
		GameStateModel.It.LockedGenesDictionary.Clear();
		GameStateModel.It.DiseaseTypesUnlocked.Clear();
		
		CPlayerInfo info = CNetworkManager.network.localPlayer;
		
		GameStateModel.It.DiseaseTypesUnlocked = info.GetUnlockedDiseases();
		

		CGameManager.game = Main.Instance.standardGame;
		((StandardGame)CGameManager.game).LoadGenesAndAbilities();
		
		GameStateModel.It.AllGenes = CGameManager.game.AvailableGenes;
		

		for (int i = 0; i < GameStateModel.It.AllGenes.Count; i++)
		{
			Gene gene = GameStateModel.It.AllGenes[i];

			GameStateModel.It.AllGenesDictionary.Add(gene.id, gene);
			GameStateModel.It.LockedGenesDictionary.Add(gene.id, gene);
			
			if (info.GetGeneUnlocked(gene)) {
					GameStateModel.It.UnlockedGenesDictionary.Add(gene.id, gene);
			}

			
		}

	}

	/// <summary>
	/// Medals fill cumulatively: comp 2 sets bronze, silver and gold, and leaves slot 3 with
	/// whatever sprite it already had. A value like -1 or 4 hits the default and empties all four
	/// slots.
	/// </summary>
	void SetBiohazardLevel(int comp, UISprite biohazard0, UISprite biohazard1, UISprite biohazard2, UISprite biohazard3) {
		
		//brutal hazard / mega brutal
		switch(comp) {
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

			default:
				biohazard0.spriteName = "scenario_list_bh_empty";
				biohazard1.spriteName = "scenario_list_bh_empty";
				biohazard2.spriteName = "scenario_list_bh_empty";
				biohazard3.spriteName = "scenario_list_bh_empty";
				break;
		}


	}

	/// <summary>
	/// Reads saved scenario scores stored under the key "scns". It then fills slots 0 to 2 in the
	/// order mega-brutal, gold, silver, bronze, each loop continuing from where the last one
	/// stopped and capped at index 2. Slot 3 is never touched here.
	/// </summary>
	void SetScenarioBiohazardLevel(string scenarioID, int diseaseId, UISprite[] bioHazards) {
		string[] bioHazardsStrings = new string[] {"scenario_list_bh_empty", "scenario_list_bh_bronze", "scenario_list_bh_silver", "scenario_list_bh_gold", "scenario_list_bh_mb"};

		Dictionary<string, ScenarioScoresList> storedScores = null;
		
		if(ES2.Exists("scns")) {
			storedScores = ES2.LoadDictionary<string, ScenarioScoresList>("scns");
		}
		
		
		
		//empty everything first
		bioHazards[0].spriteName = bioHazardsStrings[0];
		bioHazards[1].spriteName = bioHazardsStrings[0];
		bioHazards[2].spriteName = bioHazardsStrings[0];
		
		if(storedScores != null && storedScores.ContainsKey(scenarioID) ) {

			int i = 0;
			// The disease enum cast to int is the index into diseaseScores. For example, with 1
			// mega-brutal, 0 gold, 2 silver and 5 bronze, the slots become mega-brutal, silver,
			// silver, and the bronze loop starts at i = 3 and adds nothing.
			int count = storedScores[scenarioID].diseaseScores[diseaseId].megaBrutalBiohazards;
			for(; i<count && i<=2; i++) {
				bioHazards[i].spriteName = bioHazardsStrings[4]; //mb
			}

			count = i+storedScores[scenarioID].diseaseScores[diseaseId].goldBiohazards;
			for(; i<count && i<=2; i++) { //gold
				bioHazards[i].spriteName = bioHazardsStrings[3]; //gold
			}

			count = i+storedScores[scenarioID].diseaseScores[diseaseId].silverBiohazards;
			for(; i<count &&i<=2; i++) { //silver
				bioHazards[i].spriteName = bioHazardsStrings[2]; //silver
			}

			count = i+storedScores[scenarioID].diseaseScores[diseaseId].casualBiohazards;
			for(; i<count && i<=2; i++) { //bronze
				bioHazards[i].spriteName = bioHazardsStrings[1]; //bronze
			}

		}
	}
	

	public void OnHide() {
	}


	/// <summary>
	/// Ignores clicks during a fade or until the special panel is fully opaque. The standard plague
	/// panel starts at alpha 0 at the origin, and Update cross-fades to it.
	/// </summary>
	void ShowStandardPlaguesMenu() {
		if(doFade) { return; }
		if(specialPlaguePanel.alpha < 0.999f) { return; }

		current = specialPlaguePanel;
		
		plaguePanel.gameObject.SetActive(true);
		plaguePanel.GetComponent<SelectPlagueMenuController>().OnShowPanel();

		plaguePanel.alpha = 0;
		plaguePanel.transform.localPosition = new Vector3(0,0,0);
		next = plaguePanel;
		
		doFade = true;
	}
	
	
	/// <summary>
	/// Same pattern as ShowStandardPlaguesMenu, but it fades to the accelerated unlock panel after
	/// asking its controller to refresh.
	/// </summary>
	void ShowAcceleratedUnlockPanelFromSpecial() {

		if(doFade) { return; }
		if(specialPlaguePanel.alpha < 0.999f) { return; }

		current = specialPlaguePanel;
		
		unlocksPanel.gameObject.SetActive(true);
		unlocksPanel.GetComponent<AccelerateUnlockMenuController>().OnShow();

		unlocksPanel.alpha = 0;
		unlocksPanel.transform.localPosition = new Vector3(0,0,0);
		next = unlocksPanel;
		
		doFade = true;
	}
	
	/// <summary>
	/// Fades the unlock panel into the standard plague panel, not back to the special panel. It
	/// marks the select-plague panel visible and uses mainScreen as cached by OnShow.
	/// </summary>
	void HideAcceleratedUnlockPanelFromSpecial() {

		if(doFade) { return; }
		if(unlocksPanel.alpha < 0.999f) { return; }

		this.current = unlocksPanel;
		
		current.GetComponent<AccelerateUnlockMenuController>().OnHide();
		plaguePanel.gameObject.SetActive(true);
		plaguePanel.GetComponent<SelectPlagueMenuController>().OnShowPanel();
		selectPlagueMenu = (PMPanel)mainScreen.PanelsDictionary["3 - SelectPlagueMenu"];
		selectPlagueMenu.IsVisible = true;

		
		plaguePanel.alpha = 0;
		plaguePanel.transform.localPosition = new Vector3(0,0,0);
		this.next = plaguePanel;
		
		this.doFade = true;
	}

	void Update() {
		if(doFade) {
			
			if(next && current) {
				

				// Alpha drops by 4 per second, so a fade lasts about 0.25 s; at 60 fps each frame
				// subtracts about 0.067. The incoming panel mirrors it as 1 minus current.
				current.alpha -= Time.deltaTime*4;
				next.alpha = 1f-current.alpha;
				
				// Snaps the incoming panel to 1 and makes it current. The old panel stays active
				// at near-zero alpha.
				if(next.alpha > 0.99f) {
					next.alpha = 1f;
					current = next;

					doFade = false;
				}
				
			} else if(current) {
				
				current.alpha += fadeDir * (Time.deltaTime*4);
				
				// Keeps fading until alpha passes 0.99 going up or 0.01 going down.
				this.doFade = !(fadeDir > 	0f && (current.alpha) > .99f) && !(fadeDir < 0f && (current.alpha) < .01f);

				bool doOnHide = fadeDir < 0f && !doFade;
				if(doOnHide) {
					this.next.gameObject.SetActive(false);
				}
				
			}
			
			
		}

		// Escape is checked on every frame, fading or not, and opens a quit confirmation. Yes
		// quits the application, and No does nothing.
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			MessageBox msgBox = new MessageBox();													
			string msgTitle = CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title", CLocalisationManager.ETextType.EAllText);
			string exit = CLocalisationManager.GetText("Exit", CLocalisationManager.ETextType.EAllText);
			string str0 = CLocalisationManager.GetText("Yes", CLocalisationManager.ETextType.EAllText);
			string str1 = CLocalisationManager.GetText("No", CLocalisationManager.ETextType.EAllText);
			MessageBox.Command cmd0 = new MessageBox.Command(str0, ActionYesQuit);
			MessageBox.Command cmd1 = new MessageBox.Command(str1, ActionNoQuit);

			msgBox.ShowMessageBox (msgTitle, exit, cmd0, cmd1);
		}

	}

	void ActionNoQuit(object uiCommand) {
		return;
	}
	
	void ActionYesQuit(object uiCommand) {

		Application.Quit();
	}


	
	/// <summary>
	/// Parks the select-plague panel at x = 1400 at full alpha and clears the difficulty menu's
	/// from-special flag. It then hides this menu toward +x, chaining to the scenarios or play menu
	/// as set by NAVIGATION_fromScenario.
	/// </summary>
	void OnDoBackButton() {

		if(doFade) { return; }
		if(specialPlaguePanel.alpha < 0.999f) { return; }

		PMPanel chainedPanel = null;

		this.selectPlaguePanel.transform.localPosition = new Vector3(1400,0,0);
		this.selectPlaguePanel.alpha = 1f;


		specialPlagueTypesMenu.IsVisible = true;
		
		SelectDifficultyMenuController.NAVIGATION_fromSpecial = false;
		
		if (NAVIGATION_fromScenario) {
			chainedPanel = (PMPanel)mainScreen.PanelsDictionary["2b - Scenarios"];
		} else {
			chainedPanel = (PMPanel)mainScreen.PanelsDictionary["2 - PlayGameMenu"];
		}

		PMTransition trans = new PMTransition(mainScreen, specialPlagueTypesMenu, TransitionOperation.Hide, .25f, null, null);
		trans.hidingDirectionModifier = new Vector3(1,0,0);
		trans.overrideHidingMod = true;
		trans.chainedPanel = chainedPanel;
		trans.SetHasChainedPanel();
		
		PMPanelMasterController.Instance.DoTransition(trans);
	}


	/// <summary>
	/// Sets the flag that tells the difficulty menu it was reached from here. If OnShow has not
	/// cached the panels yet, it looks this menu up directly.
	/// </summary>
	void DoPanelTransitionOnDiseaseSelect() {

		if(doFade) { return; }
		if(specialPlaguePanel.alpha < 0.999f) { return; }

		SelectDifficultyMenuController.NAVIGATION_fromSpecial = true;

		if(specialPlagueTypesMenu == null) {
			mainScreen = (PMScreen)PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
			specialPlagueTypesMenu = (PMPanel)mainScreen.PanelsDictionary["3a - SpecialPlagueTypesMenu"];
			
			this.selectPlaguePanel.transform.localPosition = new Vector3(1400,0,0);
			this.selectPlaguePanel.alpha = 1f;
		}
		
		specialPlagueTypesMenu.IsVisible = true;


		PMTransition trans = new PMTransition(mainScreen, specialPlagueTypesMenu, TransitionOperation.Hide, .25f, null, null);
		
		//set the visiblity of this transition
		this.plaguePanel.alpha = 1f;
		// The standard plague panel is parked off-screen at x = 1400 at full alpha before this
		// menu hides.
		this.plaguePanel.transform.localPosition = new Vector3(1400,0,0);
		
		trans.chainedPanel = difficultyMenu;
		// Hides toward -x, the opposite direction from the back button, and chains to the
		// difficulty menu cached in OnShow.
		trans.hidingDirectionModifier = new Vector3(-1,0,0);
		trans.overrideHidingMod = true;
		trans.SetHasChainedPanel();
		
		PMPanelMasterController.Instance.DoTransition(trans);
		
	}
}
