/*
 * Runs the disease-naming menu. Each time the menu is enabled, it caches its panels and fills the
 * name box with either the scenario's disease name or the player's saved name, falling back to a
 * default. The Go button stores the cleaned name in the game state and saves it for the player
 * unless a scenario supplied it, then moves to the gene menu. The Back button returns to one of
 * two earlier panels, chosen by a static flag. Pressing Escape asks the player to confirm
 * quitting.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using WinControls;
using UnityEngine;

public class NamePlagueMenuController : MonoBehaviour  {
	
	public UIButton goButton;
	public UIInput nameBox;
	public UIButton backButton;
	
	private PMScreen mainScreen;
	private PMPanel namePlagueMenu;
	private PMPanel modifyGeneMenu;
	
	/// <summary>
	/// When true, the Back button returns to the speed-run high-score panel instead of the
	/// difficulty menu.
	/// </summary>
	public static bool NAVIGATION_fromSpeedRunMenu = false;
	
	/// <summary>
	/// True while the name came from a scenario. It is reset on each enable and by CheckLength on
	/// the first edit, and it stops GoButtonClick from saving the name.
	/// </summary>
	bool hasScenarioNamedDisease = false;
	
	void Start () 
	{
		
		EventDelegate.Add(goButton.onClick, GoButtonClick);
		EventDelegate.Add(backButton.onClick, DoBackButton);
		nameBox.onValidate = ValidateName;
		
	}
	
	void OnDisable()
	{
		
	}

	void DoBackButton()
	{
		

		PMScreen mainScreen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
		
		PMTransition transitionToPreviousMenu = null;
		
		// Both branches hide this panel over 0.25 seconds with the same direction override. They
		// differ only in which panel is chained to show afterwards.
		if(NAVIGATION_fromSpeedRunMenu)
		{
			PMPanel currentPanel = mainScreen.PanelsDictionary["5 - NamePlagueMenu"];
			PMPanel chainedPanel = mainScreen.PanelsDictionary["2a2 - SpeedRunHighScores"];
			transitionToPreviousMenu = new PMTransition(mainScreen, currentPanel, TransitionOperation.Hide, 0.25f);
			transitionToPreviousMenu.hidingDirectionModifier = new Vector3(1,0,0);
			transitionToPreviousMenu.overrideHidingMod = true;
			transitionToPreviousMenu.chainedPanel = chainedPanel;
			transitionToPreviousMenu.SetHasChainedPanel();
		}
		else
		{

			PMPanel currentPanel = mainScreen.PanelsDictionary["5 - NamePlagueMenu"];
			PMPanel chainedPanel = mainScreen.PanelsDictionary["4 - SelectGameDifficultyMenu"];
			transitionToPreviousMenu = new PMTransition(mainScreen, currentPanel, TransitionOperation.Hide, 0.25f);
			transitionToPreviousMenu.hidingDirectionModifier = new Vector3(1,0,0);
			transitionToPreviousMenu.overrideHidingMod = true;
			transitionToPreviousMenu.chainedPanel = chainedPanel;
			transitionToPreviousMenu.SetHasChainedPanel();
		}
		PMPanelMasterController.Instance.DoTransition(transitionToPreviousMenu);
	}
	
	void Update()
	{
		// The Yes option quits the application, and the No option's handler does nothing.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			MessageBox messageBox = new MessageBox();
			string title = CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title", CLocalisationManager.ETextType.EAllText);
			string description = CLocalisationManager.GetText("Exit", CLocalisationManager.ETextType.EAllText);
			string yes = CLocalisationManager.GetText("Yes", CLocalisationManager.ETextType.EAllText);
			string no = CLocalisationManager.GetText("No", CLocalisationManager.ETextType.EAllText);
			
			MessageBox.Command yesCommand = new MessageBox.Command(yes, ActionYesQuit);
			MessageBox.Command noCommand = new MessageBox.Command(no, ActionNoQuit);
			
			messageBox.ShowMessageBox(title, description, yesCommand, noCommand);
			
		}
	}
	
	void OnEnable()
	{
		hasScenarioNamedDisease = false;
		
		mainScreen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
		namePlagueMenu = mainScreen.PanelsDictionary["5 - NamePlagueMenu"];
		modifyGeneMenu = mainScreen.PanelsDictionary["6 - ModifyGeneMenu"];
		
		string diseaseName = null;
		
		bool didCheckScenario = false;
		
		// A scenario name of "0" counts as having no scenario name, so the saved or default name
		// is used instead.
		if(LoadingScreenController.scenario != null && LoadingScreenController.scenario.scenarioInformation.scenName != "0")
		{
			hasScenarioNamedDisease = true;
			diseaseName = LoadingScreenController.scenario.scenarioInformation.scenName;
			// Limiting the box to the scenario name's exact length keeps that name whole.
			// CheckLength then raises the limit to 10 once the player edits it.
			nameBox.characterLimit = diseaseName.Length;
			didCheckScenario = true;
		}
		else
		{
			
			diseaseName = CNetworkManager.network.localPlayer.GetSavedDiseaseName();
			
			nameBox.characterLimit = 10;
			
			// If there is no saved name, give a default name depending on the disease type
			if (string.IsNullOrEmpty(diseaseName))
			{
					diseaseName = (GameStateModel.It.DiseaseType == Disease.EDiseaseType.SIMIAN_FLU) ? 
						"ALZ-113"
						: "PAX-12";
			}
		}
		
		if(!string.IsNullOrEmpty(diseaseName))
		{
			nameBox.value = diseaseName;
		}
		
		if(didCheckScenario == true)
		{
			// The handler is added only after the value is set, so assigning the scenario name
			// above cannot trigger it.
			EventDelegate.Add(nameBox.onChange, CheckLength);
		}
		else
		{
			// This removes a handler left by an earlier scenario enable, so a plain name keeps its
			// limit of 10.
			EventDelegate.Remove(nameBox.onChange, CheckLength);
		}
	}
	
	void ActionNoQuit(object uiCommand)
	{
	}
	
	void ActionYesQuit(object uiCommand)
	{
		Application.Quit();
	}
	
	void CheckLength()
	{
		nameBox.characterLimit = 10;
		hasScenarioNamedDisease = false;
	}
	
	/// <summary>
	/// Reassigning text changes only the local parameter, so every added character is accepted as
	/// is. The box length is bounded only by characterLimit.
	/// </summary>
	char ValidateName(string text, int index, char added)
	{
		if(text.Length >= 20)
		{
			text = text.Substring(0,20);
		}
		
		return added;
	}
	
	void GoButtonClick()
	{
		// An empty box falls back to the box's default text.
		GameStateModel.It.DiseaseName = string.IsNullOrEmpty(nameBox.value) ? nameBox.defaultText : nameBox.value;
		// This strips tabs, newlines and carriage returns, so for example "PAX\n-12" becomes
		// "PAX-12".
		GameStateModel.It.DiseaseName = Regex.Replace(GameStateModel.It.DiseaseName, "\\t|\\n|\\r", "");
		
		// Only save the disease name to the network if it wasn't set by a scenario
		if(!hasScenarioNamedDisease && CNetworkManager.network != null && CNetworkManager.network.localPlayer != null)
		{
			CNetworkManager.network.localPlayer.SetSavedDiseaseName(GameStateModel.It.DiseaseName);
		}
		// This uses the panels cached in OnEnable, and unlike Back it sets no hiding-direction
		// override.
		PMTransition transitionToPreviousMenu = new PMTransition(mainScreen, namePlagueMenu, TransitionOperation.Hide, 0.25f);
		
		transitionToPreviousMenu.chainedPanel = modifyGeneMenu;
		transitionToPreviousMenu.SetHasChainedPanel();
		PMPanelMasterController.Instance.DoTransition(transitionToPreviousMenu);		
	}
}
