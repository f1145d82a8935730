/*
 * Runs the play menu panel. When the panel is enabled it wires up the buttons, and every frame it
 * matches the load button's look and listener to whether a saved game exists. Each button choice
 * leads to another panel of the main menu screen. New game, scenarios and speed run first show an
 * overwrite dialog when a save exists, and the dialog's yes button is bound to the chosen action.
 * Each action frees memory, sets static flags that other controllers read, and ends with a hide
 * transition chained to its target panel, followed by CloseWarningDialog.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using System.Xml.Serialization;
using Dialog = WinControls.MessageBox;

public class PlayMenuController : MonoBehaviour
{
	public UIButton newGameButton;
	public UIButton loadGameButton;
	public UIButton scenariosButton;
	public UIButton speedRunButton;
	public UIButton additionalButton;
	/// <summary>
	/// Bar that takes the place of additionalButton, either after a recorded win or when that
	/// button is pressed.
	/// </summary>
	public GameObject additonalBar;
	/// <summary>
	/// Confirmation dialog shown before starting over an existing save; its yes button is rebound
	/// for each action that opens it.
	/// </summary>
	public GameObject overwriteSaveDialog;
	public UIButton overwriteYes;
	public UIButton overwriteNo;

	/// <summary>
	/// These click flags are reset in OnEnable, so each guarded action can start at most one
	/// transition per enable.
	/// </summary>
	private bool loadClicked;
	private bool playClicked;
	private bool speedRunClicked;
	/// <summary>
	/// Snapshot of whether any saved game exists, taken in OnEnable and read every frame by Update.
	/// </summary>
	private bool hasSave;
	private bool updateLoadButton = true;

	/// <summary>
	/// One-shot override of the panel a classic new game moves to; NewGameButtonClick uses it and
	/// then clears it.
	/// </summary>
	public static PMPanel forceNextScreen;
	/// <summary>
	/// When set as the panel is enabled, the new-game path runs straight away; NewGameButtonClick
	/// clears it.
	/// </summary>
	public static bool bannerShowOverwriteWarning;

	void Start () {
		
	}

	/// <summary>
	/// Removes the callbacks OnEnable adds, plus the load listener that Update may have attached;
	/// overwriteYes bindings are cleared by CloseWarningDialog instead.
	/// </summary>
	private void OnDestroy()
	{
		EventDelegate.Remove(newGameButton.onClick, new EventDelegate.Callback(ShowWarningDialogPlay));
		EventDelegate.Remove(speedRunButton.onClick, new EventDelegate.Callback(ShowWarningDialogSpeedRun));
		EventDelegate.Remove(scenariosButton.onClick, new EventDelegate.Callback(ShowWarningDialogScenario));
		EventDelegate.Remove(additionalButton.onClick, new EventDelegate.Callback(ShowAdditionalBar));
		EventDelegate.Remove(loadGameButton.onClick, new EventDelegate.Callback(LoadGameButtonClick));
		EventDelegate.Remove(overwriteNo.onClick, new EventDelegate.Callback(CloseWarningDialog));
	}

	private void OnEnable()
	{
		// Clears scenario navigation flags so later menus reached from here do not act as if
		// entered from a scenario.
		SpecialPlaguesMenuController.NAVIGATION_fromScenario = false;
		SelectDifficultyMenuController.NAVIGATION_fromScenario = false;
		SelectDifficultyMenuController.NAVIGATION_fromScenarioDiseaseSelect = false;
		SelectPlagueMenuController.NAVIGATION_fromScenario = false;

		EventDelegate.Add(newGameButton.onClick, new EventDelegate.Callback(ShowWarningDialogPlay));
		EventDelegate.Add(speedRunButton.onClick, new EventDelegate.Callback(ShowWarningDialogSpeedRun));
		EventDelegate.Add(scenariosButton.onClick, new EventDelegate.Callback(ShowWarningDialogScenario));
		EventDelegate.Add(additionalButton.onClick, new EventDelegate.Callback(ShowAdditionalBar));
		EventDelegate.Add(overwriteNo.onClick, new EventDelegate.Callback(CloseWarningDialog));

		loadClicked = false;
		playClicked = false;
		speedRunClicked = false;
		// Computed once per enable, so a save created while the panel stays open is not seen until
		// it is enabled again.
		hasSave = (CGameManager.saves.GetSavedGames().Count > 0);
		updateLoadButton = true;

		// hasSave is already set here, so with no save this goes directly to NewGameButtonClick
		// and no dialog is shown.
		if (bannerShowOverwriteWarning)
		{
			ShowWarningDialogPlay();
		}
	}

	private void OnDisable()
	{
	}

	// Update is called once per frame
	void Update ()
	{
		// PlayerPrefs.GetInt returns 0 when the key is missing; any positive count swaps the
		// button for the bar.
		int iNumWin = PlayerPrefs.GetInt("numWin");
		if (iNumWin > 0 && additonalBar.activeSelf==false)
		{
			additionalButton.gameObject.SetActive(false);
			additonalBar.SetActive(true);
		}
		
		
		// Alpha is 1 with a save and 0.75 without, for example 0.75 on a first launch, and is
		// written to both the default and the disabled colour.
		Color tempColor = loadGameButton.defaultColor;
		tempColor.a = (hasSave) ? 1.0f : 0.75f;
		
		loadGameButton.defaultColor = tempColor;
		loadGameButton.disabledColor = tempColor;
		
		// Runs every frame: with a save the load listener is attached; otherwise it is detached
		// and the button is forced into its disabled state.
		if (hasSave)
		{
			loadGameButton.UpdateColor(true);
			EventDelegate.Add(loadGameButton.onClick, new EventDelegate.Callback(LoadGameButtonClick));
		}
		else
		{
			loadGameButton.UpdateColor(true);
			EventDelegate.Remove(loadGameButton.onClick, new EventDelegate.Callback(LoadGameButtonClick));
			loadGameButton.SetState(UIButtonColor.State.Disabled, true);
			loadGameButton.UpdateColor(true);
		}


		// Escape opens a localised yes/no box; yes quits the application and no does nothing.
		if (Input.GetKeyDown(KeyCode.Escape)) 
		{
			
			WinControls.MessageBox mb = new WinControls.MessageBox();
			
			string sTitle = CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title", CLocalisationManager.ETextType.EAllText);
			string sMessage = CLocalisationManager.GetText("Exit", CLocalisationManager.ETextType.EAllText);
			string sYes = CLocalisationManager.GetText("Yes", CLocalisationManager.ETextType.EAllText);
			string sNo = CLocalisationManager.GetText("No", CLocalisationManager.ETextType.EAllText);
			
			WinControls.MessageBox.Command yesCommand = new WinControls.MessageBox.Command (sYes, ActionYesQuit);
			WinControls.MessageBox.Command noCommand = new WinControls.MessageBox.Command(sNo, ActionNoQuit);
			
			mb.ShowMessageBox (sTitle,
			                                       sMessage,
			                                       yesCommand,
			                                       noCommand);
			
		}
	}
	
	/// <summary>
	/// Intentionally empty; dismissing the box is left to the message box itself.
	/// </summary>
	private void ActionNoQuit(object uiCommand)
	{
		
	}
	
	private void ActionYesQuit(object uiCommand)
	{
		Application.Quit();
	}
	
	/// <summary>
	/// Undoes ShowAdditionalBar by showing and re-enabling the button and hiding the bar.
	/// </summary>
	private void ResetAdditionalBar()
	{
		
		additionalButton.gameObject.SetActive(true);
		additionalButton.enabled = true;
		additonalBar.SetActive(false);
		
	}
	
	private void ShowAdditionalBar()
	{
		
		additionalButton.gameObject.SetActive(false);
		if (additonalBar.activeSelf==false)
		{
			additonalBar.SetActive(true);
		}
		additionalButton.enabled=false;
		
	}
	
	/// <summary>
	/// With a save, shows the dialog and binds yes to NewGameButtonClick; without one, starts the
	/// new game immediately.
	/// </summary>
	private void ShowWarningDialogPlay()
	{
		if (hasSave)
		{
			overwriteSaveDialog.SetActive(true);
			EventDelegate.Add(overwriteYes.onClick, new EventDelegate.Callback(NewGameButtonClick));
		}
		else
		{
			NewGameButtonClick();
		}
	}

	/// <summary>
	/// Unlike the other Show methods, this one always shows the dialog and does not check hasSave.
	/// </summary>
	private void ShowBannerWarningDialog()
	{
		overwriteSaveDialog.SetActive(true);
		EventDelegate.Add(overwriteYes.onClick, new EventDelegate.Callback(NewBannerButtonClick));
	}
	
	private void ShowWarningDialogScenario()
	{
		if (hasSave)
		{
			overwriteSaveDialog.SetActive(true);
			EventDelegate.Add(overwriteYes.onClick, new EventDelegate.Callback(ScenariosButtonClick));
		}
		else
		{
			ScenariosButtonClick();
		}
	}
	
	private void ShowWarningDialogSpeedRun()
	{
		if (hasSave)
		{
			overwriteSaveDialog.SetActive(true);
			EventDelegate.Add(overwriteYes.onClick, new EventDelegate.Callback(SpeedRunButtonClick));
		}
		else
		{
			SpeedRunButtonClick();
		}
	}
	
	/// <summary>
	/// Removes every callback that any Show method can bind, because nothing records which one is
	/// currently attached.
	/// </summary>
	private void CloseWarningDialog()
	{
		overwriteSaveDialog.SetActive(false);
		EventDelegate.Remove(overwriteYes.onClick, new EventDelegate.Callback(SpeedRunButtonClick));
		EventDelegate.Remove(overwriteYes.onClick, new EventDelegate.Callback(ScenariosButtonClick));
		EventDelegate.Remove(overwriteYes.onClick, new EventDelegate.Callback(NewGameButtonClick));
		EventDelegate.Remove(overwriteYes.onClick, new EventDelegate.Callback(NewBannerButtonClick));
	}

	/// <summary>
	/// Same guard and flag reset as NewGameButtonClick, but it neither sets the game type nor calls
	/// SetupGame before moving to the plague select panel.
	/// </summary>
	private void NewBannerButtonClick()
	{
		if (playClicked || loadClicked)
		{
			return;
		}

		Main.Instance.MemClean();

		NamePlagueMenuController.NAVIGATION_fromSpeedRunMenu = false;
		LoadingScreenController.scenario = null;

		LoadingScreenController.fromSaveGame = false;

		playClicked = true;
		
		EventDelegate.Remove(newGameButton.onClick, new EventDelegate.Callback(NewGameButtonClick));
		LoadingScreenController.stop = false;

		PMScreen screen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
		PMPanel panelTo = screen.PanelsDictionary["3 - SelectPlagueMenu"];
		PMPanel panelFrom = screen.PanelsDictionary["2 - PlayGameMenu"];
		
		// Hides this panel over 0.25 seconds and carries panelTo as the chained panel.
		PMTransition transitionToLoading = new PMTransition(screen, panelFrom,
		                                                    TransitionOperation.Hide, 0.25f, null, null);
		transitionToLoading.chainedPanel = panelTo;
		transitionToLoading.SetHasChainedPanel();

		PMPanelMasterController.Instance.DoTransition(transitionToLoading);
		CloseWarningDialog();
	}

	/// <summary>
	/// Clears gene and disease state instead of rebuilding it, marks the load as coming from a
	/// save, and moves to the loading panel.
	/// </summary>
	private void LoadGameButtonClick()
	{
		if (loadClicked || playClicked)
		{
			return;
		}

		Main.Instance.MemClean();

		NamePlagueMenuController.NAVIGATION_fromSpeedRunMenu = false;
		LoadingScreenController.scenario = null;
		loadClicked = true;
		
		// loadClicked still blocks repeat clicks if Update attaches this listener again.
		EventDelegate.Remove(loadGameButton.onClick, new EventDelegate.Callback(LoadGameButtonClick));
		
		CPlayerInfo localPlayerInfo = CNetworkManager.network.localPlayer;
		if (localPlayerInfo!=null)
		{
			localPlayerInfo.disease = null;
		}
		GameStateModel.It.AllGenes.Clear();
		GameStateModel.It.AllGenesDictionary.Clear();
		GameStateModel.It.UnlockedGenesDictionary.Clear();
		GameStateModel.It.LockedGenesDictionary.Clear();

		GameStateModel.It.DiseaseTypesUnlocked.Clear();
		CGameManager.game = Main.Instance.standardGame;

		LoadingScreenController.fromSaveGame = true;
		LoadingScreenController.stop = false;

		PMScreen screen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
		PMPanel panelFrom = screen.PanelsDictionary["2 - PlayGameMenu"];
		PMPanel panelTo = screen.PanelsDictionary["7 - LoadingMenu"];
		
		PMTransition transitionToLoading = new PMTransition(screen, panelFrom,
		                                                    TransitionOperation.Hide, 0.25f, null, null);
		transitionToLoading.chainedPanel = panelTo;
		transitionToLoading.SetHasChainedPanel();

		PMPanelMasterController.Instance.DoTransition(transitionToLoading);
		CloseWarningDialog();
	}

	/// <summary>
	/// Starts a classic game: it rebuilds gene state through SetupGame, then moves to the forced
	/// panel or to plague select.
	/// </summary>
	private void NewGameButtonClick()
	{
		if (playClicked || loadClicked)
		{
			return;
		}

		Main.Instance.MemClean();

		NamePlagueMenuController.NAVIGATION_fromSpeedRunMenu = false;
		LoadingScreenController.scenario = null;

		LoadingScreenController.fromSaveGame = false;

		playClicked = true;

		EventDelegate.Remove(newGameButton.onClick, new EventDelegate.Callback(NewGameButtonClick));

		CGameManager.gameType = IGame.GameType.Classic;

		SetupGame();

		
		LoadingScreenController.stop = false;

		PMScreen screen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
		PMPanel panelFrom = screen.PanelsDictionary["2 - PlayGameMenu"];
		// Cleared so the next enable does not reopen the overwrite warning.
		if (bannerShowOverwriteWarning) { bannerShowOverwriteWarning = false; }

		PMPanel panelTo;
		// A forced panel is used once and then cleared; otherwise plague select is the target.
		if (forceNextScreen)
		{
			panelTo = forceNextScreen;

			forceNextScreen = null;
		}
		else
		{
			panelTo = screen.PanelsDictionary["3 - SelectPlagueMenu"];
		}
		
		PMTransition transitionToLoading = new PMTransition(screen, panelFrom,
		                                                    TransitionOperation.Hide, 0.25f, null, null);
		transitionToLoading.chainedPanel = panelTo;
		transitionToLoading.SetHasChainedPanel();

		PMPanelMasterController.Instance.DoTransition(transitionToLoading);
		CloseWarningDialog();
	}

	/// <summary>
	/// Clears every gene collection, copies the local player's unlocked diseases, loads the game's
	/// genes, and sorts each gene into locked or unlocked. For example, with 3 genes of which the
	/// player has unlocked 1, All ends with 3 entries, Unlocked with 1 and Locked with 2; with no
	/// local player, all 3 are locked.
	/// </summary>
	private void SetupGame()
	{
		GameStateModel.It.AllGenes.Clear();
		GameStateModel.It.AllGenesDictionary.Clear();
		GameStateModel.It.UnlockedGenesDictionary.Clear();
		GameStateModel.It.LockedGenesDictionary.Clear();
		GameStateModel.It.DiseaseTypesUnlocked.Clear();

		CPlayerInfo localPlayerInfo = CNetworkManager.network.localPlayer;
		
		if (localPlayerInfo!=null)
		{
			// Replaces the list that was just cleared with the player's own list rather than
			// filling it.
			GameStateModel.It.DiseaseTypesUnlocked = localPlayerInfo.GetUnlockedDiseases();
			localPlayerInfo.disease = null;
		}
		
		CGameManager.game = Main.Instance.standardGame;

		((StandardGame)CGameManager.game).LoadGenesAndAbilities();

		GameStateModel.It.AllGenes = CGameManager.game.AvailableGenes;

		foreach (Gene gene in GameStateModel.It.AllGenes)
		{
			GameStateModel.It.AllGenesDictionary.Add(gene.id, gene);
			// Every gene starts out locked and is moved to unlocked only when the player has
			// unlocked it.
			GameStateModel.It.LockedGenesDictionary.Add(gene.id, gene);

			if (localPlayerInfo!=null && localPlayerInfo.GetGeneUnlocked(gene))
			{
				GameStateModel.It.UnlockedGenesDictionary.Add(gene.id, gene);
				GameStateModel.It.LockedGenesDictionary.Remove(gene.id);
			}
		}
	}

	/// <summary>
	/// Guarded only by speedRunClicked, not by the play or load flags; sets the speedrun type
	/// before the genes are rebuilt.
	/// </summary>
	private void SpeedRunButtonClick()
	{
		if (speedRunClicked)
		{
			return;
		}

		Main.Instance.MemClean();

		speedRunClicked = true;
		LoadingScreenController.scenario = null;

		LoadingScreenController.fromSaveGame = false;
		CGameManager.gameType = IGame.GameType.Speedrun;

		EventDelegate.Remove(newGameButton.onClick, new EventDelegate.Callback(NewGameButtonClick));

		SetupGame();

		LoadingScreenController.stop = false;

		PMScreen screen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
		
		PMPanel panelTo = screen.PanelsDictionary["2a - SpeedRunMenu"];
		PMPanel panelFrom = screen.PanelsDictionary["2 - PlayGameMenu"];
		
		PMTransition transitionToLoading = new PMTransition(screen, panelFrom,
		                                                    TransitionOperation.Hide, 0.25f, null, null);
		transitionToLoading.chainedPanel = panelTo;
		transitionToLoading.SetHasChainedPanel();

		PMPanelMasterController.Instance.DoTransition(transitionToLoading);
		CloseWarningDialog();
	}

	/// <summary>
	/// Has no click flag guard; rebuilds genes and moves to the scenarios panel without setting the
	/// game type.
	/// </summary>
	private void ScenariosButtonClick()
	{
		Main.Instance.MemClean();

		NamePlagueMenuController.NAVIGATION_fromSpeedRunMenu = false;
		
		EventDelegate.Remove(newGameButton.onClick, new EventDelegate.Callback(NewGameButtonClick));

		SetupGame();

		LoadingScreenController.fromSaveGame = false;

		LoadingScreenController.stop = false;

		PMScreen screen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
		
		PMPanel panelTo = screen.PanelsDictionary["2b - Scenarios"];
		PMPanel panelFrom = screen.PanelsDictionary["2 - PlayGameMenu"];
		
		PMTransition transitionToLoading = new PMTransition(screen, panelFrom,
		                                                    TransitionOperation.Hide, 0.25f, null, null);
		transitionToLoading.chainedPanel = panelTo;
		transitionToLoading.SetHasChainedPanel();

		PMPanelMasterController.Instance.DoTransition(transitionToLoading);
		CloseWarningDialog();
	}
}
