/*
 * Drives the scenario selection menu. Rows are marked unlocked from the local player's purchases
 * and the grid is sorted. Each time the menu is enabled it rebuilds the per-row biohazard icons,
 * the stacked completion bars and the completed-percentage label from scores saved under "scns".
 * Clicking a row loads its scenario into LoadingScreenController.scenario and fills the detail
 * pane. The play button then opens the unlock panel through a crossfade run in Update, or moves on
 * to plague or difficulty selection. unlockingScenarioRow carries the row picked for unlocking
 * across a disable and re-enable, so PopulateUnlockingRow can select it again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class ScenarioMenuManager : MonoBehaviour
{
	public UIScrollView scrollView;
	public List<ScenarioRow> scenarioRows;
	public UIButton playButton;
	public UILabel playButtonLabel;
	public UIButton httpButton;
	public UILabel httpButtonLabel;
	
	
	public UILabel scenarioName;
	public UILabel defaultScenarioLabel;
	public UILabel scenarioDescription;
	
	public UILabel completedPercentageLabel;
	public UIProgressBar completedProgressBarBronze;
	public UIProgressBar completedProgressBarSilver;
	public UIProgressBar completedProgressBarGold;
	public UIProgressBar completedProgressBarMegaBrutal;
	
	public UIScrollView textBoxScroller;
	
	
	public UISprite scenarioIcon;
	public UIGrid grid;
	/// <summary>
	/// Row whose details are shown and whose lockSelectSprite holds the highlight; it stays null
	/// until a row is clicked or restored by PopulateUnlockingRow.
	/// </summary>
	ScenarioRow selectedScenarioRow;
	/// <summary>
	/// Set by DoUnlockButton and consumed, then cleared, by PopulateUnlockingRow on the next
	/// enable.
	/// </summary>
	ScenarioRow unlockingScenarioRow;
	public ScenarioRow moreComingSoonRow;
	public UIButton unlockButton;
	
	/// <summary>
	/// Only read by the single-panel branch of Update: positive fades current in, negative fades it
	/// out and then deactivates it.
	/// </summary>
	float fadeDir = 1.0f;
	bool doFade = false;
		
	/// <summary>
	/// Sprite names indexed by tier: 0 empty, 1 bronze, 2 silver, 3 gold, 4 mega brutal; OnEnable
	/// relies on these indices.
	/// </summary>
	string[] BHVals = new string[] { 	"scenario_list_bh_empty",
		"scenario_list_bh_bronze",
		"scenario_list_bh_silver",
		"scenario_list_bh_gold",
		"scenario_list_bh_mb"
	};
	
	/// <summary>
	/// Holds a localisation key, not display text; OnEnable passes it to
	/// CLocalisationManager.GetText.
	/// </summary>
	string difficultyLabel = "Mega Brutal";
	/// <summary>
	/// Panels used by the crossfade in Update: current fades out while next fades in, and after the
	/// fade next becomes current.
	/// </summary>
	UIPanel current;
	UIPanel next;
	public UIPanel unlockPanel, scenarioPanel;
	
	void Start()
	{
		httpButton.gameObject.SetActive(false);
		playButton.gameObject.SetActive(false);
		defaultScenarioLabel.gameObject.SetActive(true);
		scenarioDescription.gameObject.SetActive(false);

		// Owning "all_scenarios" unlocks every row, whatever the individual scenario flags say.
		bool allScenariosPurchased = CNetworkManager.network.localPlayer.GetScenarioUnlocked("all_scenarios");  

		for (int i=0; i<scenarioRows.Count; i++)
		{
			ScenarioRow sr = scenarioRows[i];
			
			// Rows are only ever switched to unlocked here; a row already unlocked is never locked
			// again.
			if (allScenariosPurchased || CNetworkManager.network.localPlayer.GetScenarioUnlocked(sr.scenarioID))
			{
				sr.locked = false;
			}

			// Link Up Button Events
			EventDelegate.Add(sr.GetComponent<UIButton>().onClick, new EventDelegate.Callback(ScenarioRowButtonClick));

		}

		// Link Up Button Events
		EventDelegate.Add(playButton.onClick, new EventDelegate.Callback(PlayScenario));
		EventDelegate.Add(httpButton.onClick, new EventDelegate.Callback(DoURLButton));
		EventDelegate.Add(unlockButton.onClick, new EventDelegate.Callback(DoUnlockButton));

		// The custom sort must be set before Reposition, or the grid would order children by its
		// default rule.
		grid.sorting = UIGrid.Sorting.Custom;
		grid.onCustomSort = CustomSort;
		
		grid.Reposition();

	}



	/// <summary>
	/// Orders unlocked rows before locked ones, because false.CompareTo(true) is negative. Rows
	/// with the same lock state go newest release date first, and ties fall back to the
	/// alphabetical order of the name labels.
	/// </summary>
	int CustomSort(Transform p1, Transform p2)
	{
		ScenarioRow c_p1 = p1.gameObject.GetComponent<ScenarioRow>();
		ScenarioRow c_p2 = p2.gameObject.GetComponent<ScenarioRow>();

		// Check that it's not the 'new scenarios coming soon' row
		if(c_p1.scenarioID == "more_coming" || c_p2.scenarioID == "more_coming" )
		{
			// The "more_coming" row compares equal to everything, so the sort gives it no position
			// of its own.
			return 0;
		}

		// locked test
		int unlockTest = c_p1.locked.CompareTo(c_p2.locked);
		// releasedate test - in theory this will put scenarios in date order when used in combination with above
		int dateTest = c_p1.releaseDate.CompareTo(c_p2.releaseDate);
		// alphabetical test
		int alphaTest = c_p1.scenarioName.text.CompareTo(c_p2.scenarioName.text);

		// Example: both rows unlocked and p1 released later gives dateTest > 0, so the method
		// returns -1 and p1 is placed first.
		if(unlockTest == 0) // both same
		{
			// now check date
			if(dateTest == 0)
			{
				return alphaTest;
			}
			if(dateTest > 0)
			{
				return -1;
			}
			else
			{
				return 1;
			}
		}

		// return lock values
		return unlockTest;
	}

	void DoUnlockButton()
	{
		// Remembered so that when this menu is enabled again after the unlock panel, the same row
		// is selected again.
		unlockingScenarioRow = selectedScenarioRow;
		
		unlockPanel.gameObject.SetActive(true);
		unlockPanel.enabled = true;
		unlockPanel.GetComponent<ScenarioUnlockMenuController>().OnShow();
		// Starting at alpha 0 lets Update raise it in step as scenarioPanel fades out.
		unlockPanel.alpha = 0;
		current = scenarioPanel;
		next = unlockPanel;
		doFade = true;
		fadeDir = 1;
	}



	public void OnShow()
	{
	}
	
	
	private float completedPercentage = 0f;
	private float progressIncrement = 0f;
	Dictionary<string, ScenarioScoresList> scenarioScores;
	private int[] ratingThreshold;

	void OnEnable()
	{
		completedProgressBarBronze.value = 0f;
		completedProgressBarSilver.value = 0f;
		completedProgressBarGold.value = 0f;
		completedProgressBarMegaBrutal.value = 0f;

		bool allScenariosPurchased = CNetworkManager.network.localPlayer.GetScenarioUnlocked("all_scenarios");

		// scenarioScores stays null when nothing has been saved, and the score block below is then
		// skipped for every row.
		if( ES2.Exists("scns") )
		{
			scenarioScores =  ES2.LoadDictionary<string, ScenarioScoresList>("scns"); 
		}
		
		ratingThreshold = CGameManager.ScenarioRatingBands;
		
		progressIncrement = 1f / (scenarioRows.Count * 3);
		completedPercentage = 0f;
		
		int accumBronze = 0;
		int accumSilver = 0;
		int accumGold = 0;
		int accumMegaBrutal = 0;
		
		int totalBronzes = 0;
		int totalSilvers = 0;
		int totalGolds = 0;
		int totalMegaBrutals = 0;

		int bronzeRatingsCount = 0;
		int silverRatingsCount = 0;
		int goldRatingsCount = 0;
		int megaBrutalsRatingsCount = 0;

		for (int i=0; i<scenarioRows.Count; i++)
		{
			ScenarioRow sr = scenarioRows[i];
			
			if (allScenariosPurchased || CNetworkManager.network.localPlayer.GetScenarioUnlocked(sr.scenarioID))
			{
				sr.locked = false;
				
				
			}
			// Locked rows get a faint overlay (alpha 0.21) and unlocked rows a fully transparent
			// one.
			if(sr.locked)
			{
				sr.lockSelectSprite.color = new Color(1.0f, 1.0f, 1.0f, 0.21f);
			}
			else
			{
				sr.lockSelectSprite.color = new Color(1.0f, 1.0f, 1.0f, 0f);
			}
			
			
			// Each row shows exactly three biohazard slots, reset to empty before the earned tiers
			// are filled in.
			for(int j=0; j<3; j++)
			{
				sr.bioHazards[j].spriteName = BHVals[0]; 
			}
			
			
			if (scenarioScores != null && scenarioScores.ContainsKey(sr.scenarioID))
			{
				int currentSprite = 0;
				int currentCount = scenarioScores[sr.scenarioID].megaBrutalBiohazards;

				// Slots fill from the highest tier down, with the cap of 3 shared across tiers.
				// Example: 1 mega brutal, 1 gold and 2 silver give mega brutal, gold, silver, and
				// the second silver is dropped.
				while(currentSprite < currentCount && currentSprite < 3)
				{
					sr.bioHazards[currentSprite].spriteName = BHVals[4]; // mega brutal is sprite 4
					currentSprite ++;
				}
				
				// currentCount is cumulative, so each loop only fills the slots left after the
				// higher tiers.
				currentCount += scenarioScores[sr.scenarioID].goldBiohazards;
				while(currentSprite < currentCount && currentSprite < 3)
				{
					sr.bioHazards[currentSprite].spriteName = BHVals[3]; // gold
					currentSprite ++;
				}
				
				
				currentCount += scenarioScores[sr.scenarioID].silverBiohazards;
				while(currentSprite < currentCount && currentSprite < 3)
				{
					sr.bioHazards[currentSprite].spriteName = BHVals[2];
					currentSprite ++;
				}
				
				currentCount += scenarioScores[sr.scenarioID].casualBiohazards;
				while(currentSprite < currentCount && currentSprite < 3)
				{
					sr.bioHazards[currentSprite].spriteName = BHVals[1]; // bronze
					currentSprite ++; 
				}
				
				
				ScenarioScoresList scoresListRef = scenarioScores[sr.scenarioID];
				
				totalMegaBrutals += scoresListRef.megaBrutalBiohazards;
				// Counts of "this tier or better", each capped at 3 per scenario. Example: 2 gold
				// and 2 mega brutal add 3 to totalGolds, not 4.
				totalGolds += (scoresListRef.goldBiohazards + scoresListRef.megaBrutalBiohazards <= 3) ? scoresListRef.goldBiohazards + scoresListRef.megaBrutalBiohazards : 3;
				totalSilvers += (scoresListRef.silverBiohazards + scoresListRef.goldBiohazards + scoresListRef.megaBrutalBiohazards <= 3) ? scoresListRef.silverBiohazards + scoresListRef.goldBiohazards + scoresListRef.megaBrutalBiohazards : 3;
				totalBronzes += (scoresListRef.casualBiohazards + scoresListRef.silverBiohazards + scoresListRef.goldBiohazards + scoresListRef.megaBrutalBiohazards <= 3) ? scoresListRef.casualBiohazards + scoresListRef.silverBiohazards + scoresListRef.goldBiohazards + scoresListRef.megaBrutalBiohazards : 3;
				
				
				int biggest = 0;
				int category = 0;

				accumMegaBrutal += scoresListRef.megaBrutalBiohazards;
				accumGold += scoresListRef.goldBiohazards;
				accumSilver += scoresListRef.silverBiohazards;
				accumBronze += scoresListRef.casualBiohazards;

				// find the biggest score
				biggest = scoresListRef.megaBrutalBiohazards;

				// The strict less-than means a tie keeps the higher tier. Example: 1 mega brutal
				// and 1 gold leaves category 0.
				if(biggest < scoresListRef.goldBiohazards)
				{
					category = 1; // gold
					biggest = scoresListRef.goldBiohazards;
				}
				
				
				if(biggest <  scoresListRef.silverBiohazards )
				{
					category = 2; // silver
					biggest = scoresListRef.silverBiohazards;
				}
				
			
				if(biggest < scoresListRef.casualBiohazards )
				{
					category = 3; // bronze
					biggest = scoresListRef.casualBiohazards;
				}
				
				// Only the scenario's dominant tier adds to the ratings counts that later pick the
				// difficulty label.
				switch(category)
				{
					case 0:
						megaBrutalsRatingsCount += scoresListRef.megaBrutalBiohazards;
						break;
					case 1:
						goldRatingsCount += scoresListRef.goldBiohazards;
						break;
					case 2:
						silverRatingsCount += scoresListRef.silverBiohazards;
						break;
					case 3:
						bronzeRatingsCount += scoresListRef.casualBiohazards;
						break;
				}
			}
			
			
			EventDelegate.Add(sr.GetComponent<UIButton>().onClick, new EventDelegate.Callback(ScenarioRowButtonClick));
		}

		// create bar grow effect for progress bars
		completedProgressBarMegaBrutal.value = (float)accumMegaBrutal / scenarioRows.Count / 3.0f;
		// The bars are stacked: each one adds its own share of scenarioRows.Count * 3 to the value
		// of the bar above it. Example: 10 rows, 3 mega brutal and 6 gold give 0.1 and 0.3.
		completedProgressBarGold.value = (float)accumGold / scenarioRows.Count / 3.0f + completedProgressBarMegaBrutal.value;
		completedProgressBarSilver.value = (float)accumSilver  / scenarioRows.Count  / 3.0f + completedProgressBarGold.value;
		completedProgressBarBronze.value = (float)accumBronze  / scenarioRows.Count  / 3.0f + completedProgressBarSilver.value;
	
		// Starts at Casual. Each later check uses >=, so on a tie the higher tier wins, and value2
		// takes that tier's capped total.
		int value = bronzeRatingsCount;
		int value2 = totalBronzes;
		difficultyLabel = "Casual";

		if(silverRatingsCount >= value)
		{
			difficultyLabel = "Normal";
			value2 = totalSilvers;
			value = silverRatingsCount;
		}
		if(goldRatingsCount >= value )
		{
			difficultyLabel = "Brutal";
			value2 = totalGolds;
			value = goldRatingsCount;
		}
		
		if(megaBrutalsRatingsCount >= value )
		{
			difficultyLabel = "Mega Brutal";
			value2 = totalMegaBrutals;
			value = megaBrutalsRatingsCount;
		}


		// This sets the highest difficulty achieved label
		highestDiffText = CLocalisationManager.GetText(difficultyLabel, CLocalisationManager.ETextType.EAllText);

	
		// Set the more coming soon text
		moreComingSoonRow.scenarioName.text = "(" + CLocalisationManager.GetText("more coming soon", CLocalisationManager.ETextType.EAllText) + ")";

		// Puts the previous selection back to its unselected look, since the panel is being reset
		// to the generic description.
		if(selectedScenarioRow != null)
		{
			selectedScenarioRow.lockSelectSprite.spriteName = "2x8";
			selectedScenarioRow.lockSelectSprite.transform.localPosition = new Vector3(0,4,0);
			
			// Set bg image
			if(selectedScenarioRow.locked) 
			{
				selectedScenarioRow.lockSelectSprite.color = new Color(1.0f, 1.0f, 1.0f, 0.21f);
			}
			else
			{
				selectedScenarioRow.lockSelectSprite.color = new Color(1.0f, 1.0f, 1.0f, 0f);
			}
		}
		
		// Reset main panel
		scenarioName.text = CLocalisationManager.GetText( "Scenarios", CLocalisationManager.ETextType.EAllText);
		int totalScenariosCount = scenarioRows.Count;
		// Example: 10 scenarios and totalGolds 15 with Brutal chosen gives 15 / 30 * 100 = 50,
		// shown as "50 %".
		float pct =  ((float)value2/(float)(totalScenariosCount * 3) * 100);	
		completedPercentageLabel.text = CLocalisationManager.GetText( "Completed", CLocalisationManager.ETextType.EAllText) +": " + (int)pct + " % (" + highestDiffText +")";


		httpButton.gameObject.SetActive(false);
		playButton.gameObject.SetActive(false);
		defaultScenarioLabel.gameObject.SetActive(true);
		scenarioDescription.gameObject.SetActive(false);
		scenarioIcon.spriteName = "scenario_icon";
		
		
		grid.sorting = UIGrid.Sorting.Custom;
		grid.onCustomSort = CustomSort;
		
		grid.Reposition();
		scrollView.ResetPosition();
		textBoxScroller.ResetPosition();
		
		
		// Run as a coroutine so the reselection can wait a short time after the enable.
		StartCoroutine(PopulateUnlockingRow());
		
	}
	
	
	IEnumerator PopulateUnlockingRow()
	{
		// Yielding here only pauses for one frame; the method still goes on to the lines below.
		if (unlockingScenarioRow == null) yield return null;
		
		// Reset 'Details label'
		defaultScenarioLabel.text = CLocalisationManager.GetText("Scenarios let you start with partially evolved, new strains of real life pathogens or play in a world impacted by a major event. You will need new strategies to succeed!\n\nMore scenarios will be added in the future.", CLocalisationManager.ETextType.EAllText);
		
		// The short delay lets the panel finish its enable work before the row is selected again.
		yield return new WaitForSeconds(0.1f);
		
		if (unlockingScenarioRow != null)
		{
			selectedScenarioRow = unlockingScenarioRow;
			unlockingScenarioRow = null;
			// Makes ScenarioRowButtonClick keep selectedScenarioRow instead of reading
			// UIButton.current, because no row button was clicked.
			clearPreviousRow = false;
			ScenarioRowButtonClick();
		}
		
		// On a replay with a scenario already loaded, it goes straight on to PlayScenario without
		// waiting for the player.
		if (Main.Instance.scenarioReplay && LoadingScreenController.scenario != null)
		{
			PlayScenario();
			yield return null;
		}
		
		yield return null;
	}
	
	bool clearPreviousRow = true;
	void ScenarioRowButtonClick()
	{
		// Only a real click reads UIButton.current; the flag is set back to true after every call.
		if (clearPreviousRow)
		{
			if (selectedScenarioRow != null)
			{
				if(selectedScenarioRow.locked) 
				{
					selectedScenarioRow.lockSelectSprite.spriteName = "2x8";
					selectedScenarioRow.lockSelectSprite.transform.localPosition = new Vector3(0,4,0);
					selectedScenarioRow.lockSelectSprite.color = new Color(1.0f, 1.0f, 1.0f, 0.21f);
				}
				else
				{
					selectedScenarioRow.lockSelectSprite.color = new Color(1.0f, 1.0f, 1.0f, 0f);
				}
				
				
			}
			
			// Set selctedScenarioRow as this
			ScenarioRow sr = UIButton.current.gameObject.GetComponent<ScenarioRow>();
			// Assumes the clicked button carries a ScenarioRow component, as Start and OnEnable
			// only register this handler on rows.
			selectedScenarioRow = sr;
			
		}
		
		// Reset so that the next call, normally a real click, takes the clicked row again.
		clearPreviousRow = true;
		playButtonLabel.text = (selectedScenarioRow.locked) ? CLocalisationManager.GetText( "Unlock", CLocalisationManager.ETextType.EAllText) : CLocalisationManager.GetText( "Play", CLocalisationManager.ETextType.EAllText);
		selectedScenarioRow.lockSelectSprite.color  = Color.white;
		selectedScenarioRow.lockSelectSprite.transform.localPosition = new Vector3(-6,4,0);
		
		selectedScenarioRow.lockSelectSprite.spriteName = "scenario_list_box_selected_item";
		
		
		
		// The scenario file name is the row id plus ".scenario"; the result becomes the shared
		// scenario that later menus read.
		LoadingScreenController.scenario = Scenario.LoadScenario( selectedScenarioRow.scenarioID + ".scenario", true, "");
		// Metadata is matched by id in CGameManager.OfficialScenarios and feeds the title, icon,
		// description and link below.
		LoadingScreenController.scenario.scenarioInformation = CGameManager.OfficialScenarios.Find(a => a.id == selectedScenarioRow.scenarioID);
		LoadingScreenController.scenario.isOfficial = true;
		
		
		defaultScenarioLabel.gameObject.SetActive(false);
		scenarioDescription.gameObject.SetActive(true);
		
		scenarioName.text = LoadingScreenController.scenario.scenarioInformation.scenTitle;
		scenarioIcon.spriteName = LoadingScreenController.scenario.scenarioInformation.scenIcon;
		
		
		scenarioDescription.text = CLocalisationManager.GetText(LoadingScreenController.scenario.scenarioInformation.scenDescription, CLocalisationManager.ETextType.EAllText);
		
		
		// A link value of "0" means no link. With a link, the button shows and the text panel
		// shrinks to 268 high; without one it grows to 340.
		if( LoadingScreenController.scenario.scenarioInformation.scenLink != "0")
		{
			httpButton.gameObject.SetActive(true);
			httpButtonLabel.text = CLocalisationManager.GetText(LoadingScreenController.scenario.scenarioInformation.scenLinkTitle, CLocalisationManager.ETextType.EAllText);

			textBoxScroller.GetComponent<UIPanel>().SetRect(-261, 113, 646, 268);
			
		}
		else
		{
			httpButton.gameObject.SetActive(false);
			textBoxScroller.GetComponent<UIPanel>().SetRect(-261, 77, 646, 340);

		}
		
		textBoxScroller.ResetPosition();
		
		playButton.gameObject.SetActive(true);
	}
	
	void DoURLButton()
	{
		// Opens the current scenario's scenLink through the Windows Store launcher.
		UnityEngine.WSA.Launcher.LaunchUri( LoadingScreenController.scenario.scenarioInformation.scenLink, false);
	}
	
	string highestDiffText;
	
	void PlayScenario()
	{	
		CGameManager.gameType = IGame.GameType.Official;
		
		// Locked state is read from the button label, which ScenarioRowButtonClick set to the
		// localised "Unlock" for locked rows.
		if (playButtonLabel.text == CLocalisationManager.GetText( "Unlock", CLocalisationManager.ETextType.EAllText))
		{
			DoUnlockButton();
			return;
		}
		
		PMTransition trans = null;
	
		// Plague type "0" or "!special" sends the player to the plague selection panel before
		// difficulty.
		if (LoadingScreenController.scenario.scenarioInformation.scenPlagueType == "0" || LoadingScreenController.scenario.scenarioInformation.scenPlagueType == "!special")
		{
			SelectPlagueMenuController.NAVIGATION_fromScenario = true;
			SelectDifficultyMenuController.NAVIGATION_fromScenarioDiseaseSelect = true;
			
			PMScreen mainMenu = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
			
			PMPanel diseaseSelect = mainMenu.PanelsDictionary["3 - SelectPlagueMenu"];
			PMPanel scenario =  mainMenu.PanelsDictionary["2b - Scenarios"];
			
			// Hides the Scenarios panel over 0.25 seconds and then shows the chained panel.
			trans = new PMTransition(mainMenu, scenario, TransitionOperation.Hide, 0.25f, null, null);
			trans.chainedPanel = diseaseSelect;
		}
		else
		{
			// A fixed plague type is written to the game state now, so the plague selection step
			// is skipped.
			GameStateModel.It.DiseaseType = CGameManager.GetDiseaseType(LoadingScreenController.scenario.scenarioInformation.scenPlagueType);
			SelectDifficultyMenuController.NAVIGATION_fromScenario = true;
			SelectDifficultyMenuController.NAVIGATION_fromScenarioDiseaseSelect = false;
			
			PMScreen mainMenu = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
			PMPanel diffSelect = mainMenu.PanelsDictionary["4 - SelectGameDifficultyMenu"];
			PMPanel scenario =  mainMenu.PanelsDictionary["2b - Scenarios"];
			
			trans = new PMTransition(mainMenu, scenario, TransitionOperation.Hide, 0.25f, null, null);
			trans.chainedPanel = diffSelect;
		}

		// Cleared so that PopulateUnlockingRow does not start the scenario again on the next
		// enable.
		Main.Instance.scenarioReplay = false;

		trans.SetHasChainedPanel();
		PMPanelMasterController.Instance.DoTransition(trans);
	}
	

	#region unity specific functions
	
	void Update()
	{
		
		if(doFade)
		{
			
			// Crossfade: current alpha drops at 4 per second and next mirrors it as 1 - current,
			// so the swap takes about 0.25 seconds before current is deactivated.
			if(next && current)
			{
				current.alpha -= Time.deltaTime * 4;
				next.alpha = 1 - current.alpha;
				if(next.alpha > 0.99f)
				{
					next.alpha = 1;
					current.alpha = 0;
					current.gameObject.SetActive(false);
					current = next;
					doFade = false;
				}
			}
			else if(current)
			{
				// Fades a single panel in or out and stops near 1 or 0. The panel is deactivated
				// only when the fade out has finished.
				current.alpha += fadeDir * (Time.deltaTime * 4);
				if(fadeDir > 0){
					doFade = current.alpha > 0.99f ? false : true;
				}
				else
				{
					doFade = current.alpha < 0.01f ? false : true;
				}
				bool isTrans = fadeDir < 0 && !doFade ? true : false;
				if(isTrans) 
				{
					current.gameObject.SetActive(false);
				}
				
			}
		}
		
		
		// Escape opens a yes/no quit confirmation, with text from the localisation manager.
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			WinControls.MessageBox mb = new WinControls.MessageBox();
			
			string title = CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title", CLocalisationManager.ETextType.EAllText);
			string mainInstruction = CLocalisationManager.GetText("Exit", CLocalisationManager.ETextType.EAllText);
			string yes = CLocalisationManager.GetText("Yes", CLocalisationManager.ETextType.EAllText);
			string cancelText = CLocalisationManager.GetText("No", CLocalisationManager.ETextType.EAllText);
			
			WinControls.MessageBox.Command commandYes = new WinControls.MessageBox.Command(yes, ActionYesQuit);
			WinControls.MessageBox.Command commandCancel = new WinControls.MessageBox.Command(cancelText, ActionNoQuit);

            mb.ShowMessageBox(title, mainInstruction, commandYes, commandCancel);
        }
		
	}
	
	void ActionNoQuit(object uiCommand)
	{
		// do nothing
	}
	
	void ActionYesQuit(object uiCommand)
	{
		// The "Yes" command quits the application; "No" just closes the box.
		Application.Quit();
	}
	
	#endregion
}
