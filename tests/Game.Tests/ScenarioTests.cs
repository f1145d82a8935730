/*
 * Checks the official-scenario flow from the menu list through a played game to its end screen,
 * rating and replay. MenuScreen, Panel, Menu and Show rebuild the menu scene's panels, EndScreen
 * builds the end screen, and LoadGame builds a loaded game. Click, PopStartBubble and PlayToTheEnd
 * then drive them. Other test classes use the internal helpers, and the static menu and game state
 * they share is put back by ResetStatics in Dispose. The helpers switch AutoWire on and off, so
 * their call order decides which new components get their references filled.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ScenarioTests : System.IDisposable
{
    public void Dispose()
    {
        ResetStatics();
    }

    // The menus' and the game's statics as a new program has them, for the tests after.
    internal static void ResetStatics()
    {
        CGameManager.gameType = IGame.GameType.Classic;
        CGameManager.ClearGame();
        LoadingScreenController.scenario = null;
        NamePlagueMenuController.NAVIGATION_fromSpeedRunMenu = false;
        SelectDifficultyMenuController.NAVIGATION_fromScenario = false;
        SelectDifficultyMenuController.NAVIGATION_fromScenarioDiseaseSelect = false;
        CLocalisationManager.ClearCustomLocalisation();
    }

    // The main menu screen as the menu scene holds it, its panels hidden: the splash (which a new
    // menu scene starts with) and the named panels the menus look each other up by.
    internal static GameObject MenuScreen(params string[] panels)
    {
        new GameObject("GameMusicPlayListController").AddComponent<DarkTonic.MasterAudio.PlaylistController>();
        GameObject root = new GameObject("MenuRoot");
        root.AddComponent<PMPanelMasterController>();
        GameObject screen = new GameObject("MainMenuScreen");
        screen.transform.parent = root.transform;
        screen.AddComponent<PMScreen>().screenName = "MainMenuScreen";
        Panel(screen, "0 - SplashMenu").AddComponent<SplashController>();
        // Union drops duplicates, so a caller that names one of the three standard panels does not
        // get it twice.
        foreach (string name in panels.Union(new[] { "1 - StartMenu", "2b - Scenarios", "5 - NamePlagueMenu" }))
        {
            Panel(screen, name);
        }
        // AutoWire stays on after this returns, so the next component the caller adds, usually
        // through Menu<T>, is wired.
        EngineHost.AutoWire = true;
        return screen;
    }

    static GameObject Panel(GameObject screen, string name)
    {
        GameObject go = new GameObject(name);
        go.SetActive(false);
        go.transform.parent = screen.transform;
        // Each Panel call turns AutoWire off before adding its components, so panel components are
        // never wired.
        EngineHost.AutoWire = false;
        go.AddComponent<UIPanel>();
        PMPanel panel = go.AddComponent<PMPanel>();
        panel.panelName = name;
        // Only the splash is shown on start.
        panel.ShowOnStart = name == "0 - SplashMenu";
        panel.PositionWhenHidden = new Vector3(-2560f, 0f, 0f);
        panel.TransitionDurationIn = panel.TransitionDurationOut = 0.25f;
        panel.CallOnShowFunctionName = panel.CallAfterShowFunctionName = panel.CallOnHideFunctionName = panel.CallAfterHideFunctionName = "";
        return go;
    }

    internal static T Menu<T>(string panel) where T : Component
    {
        // Adds a new component to the panel's object. The panel must be one that MenuScreen
        // created.
        return PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"].PanelsDictionary[panel].gameObject.AddComponent<T>();
    }

    internal static bool Shows(string panel)
    {
        // activeSelf reports the panel's own flag, whatever the state of its parents.
        return PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"].PanelsDictionary[panel].gameObject.activeSelf;
    }

    // The panel shown as a button's transition shows it; a level load of "menu" starts the menu
    // scene again at its splash.
    internal static void Show(string panel)
    {
        EngineHost.AutoWire = false;
        PMScreen screen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
        PMTransition show = new PMTransition(screen, screen.PanelsDictionary[panel], TransitionOperation.Show, 0.25f);
        show.OverrideHiddenPosition(Vector3.zero);
        PMPanelMasterController.Instance.DoTransition(show);
        // One second covers the 0.25 s transition.
        EngineHost.RunFor(1f);
        // The loader hook activates the splash only for a "menu" load; any other scene name
        // deactivates it.
        EngineHost.SceneLoader = name => screen.PanelsDictionary["0 - SplashMenu"].gameObject.SetActive(name == "menu");
    }

    // The scenario list with a row per official scenario, as the menu scene holds it.
    static ScenarioMenuManager ScenarioMenu()
    {
        // The difficulty panel is the one Play leads to, so it is added here.
        MenuScreen("4 - SelectGameDifficultyMenu");
        ScenarioMenuManager menu = Menu<ScenarioMenuManager>("2b - Scenarios");
        // The menu's own panel serves as its scenario panel; the unlock panel is a separate,
        // inactive object with its controller.
        menu.scenarioPanel = menu.GetComponent<UIPanel>();
        menu.unlockPanel = new GameObject("ScenarioUnlockMenu").AddComponent<UIPanel>();
        menu.unlockPanel.gameObject.AddComponent<ScenarioUnlockMenuController>();
        menu.unlockPanel.gameObject.SetActive(false);
        menu.textBoxScroller.gameObject.AddComponent<UIPanel>();
        // Rows follow OfficialScenarios order and all start locked. The tests still find
        // christmas_spirit and black_death playable, so the menu's own check decides which rows
        // stay locked.
        foreach (ScenarioInformation info in CGameManager.OfficialScenarios)
        {
            ScenarioRow row = new GameObject(info.id).AddComponent<ScenarioRow>();
            row.gameObject.AddComponent<UIButton>();
            row.transform.parent = menu.grid.transform;
            row.scenarioID = info.id;
            row.scenarioName.text = info.scenTitle;
            // Each row gets three biohazard sprites, the ones the list shows after a finish.
            row.bioHazards = Enumerable.Range(0, 3).Select(i => new GameObject("BH").AddComponent<UISprite>()).ToList();
            row.locked = true;
            menu.scenarioRows.Add(row);
        }
        Show("2b - Scenarios");
        return menu;
    }

    static void Click(Component button)
    {
        // Unlike the other classes' Click, no frame runs here; callers run time themselves.
        UICamera.Notify(button.gameObject, "OnClick", null);
    }

    // The end-game screen with its scenario and speed-run summaries, as the game scene holds it.
    internal static EndGameMenuController EndScreen()
    {
        // The controller is added while AutoWire is on, which fills the replay and exit controls
        // used below without setting them.
        EngineHost.AutoWire = true;
        GameObject screen = new GameObject("EndGameScreen");
        screen.SetActive(false);
        screen.AddComponent<UIPanel>();
        EndGameMenuController end = screen.AddComponent<EndGameMenuController>();
        end.worldMenu = new GameObject("WorldMenu");
        end.endGameSummary = new GameObject("Summary");
        end.scenarioEndGameSummary = new GameObject("ScenarioSummary");
        end.scenarioEndGameSummary.SetActive(false);
        // The replay and exit controls are parented under their summary so they show and hide with
        // it.
        end.scenarioReplayToggle.transform.parent = end.scenarioExitButton.transform.parent = end.scenarioEndGameSummary.transform;
        end.speedRunEndGameSummary = new GameObject("SpeedRunSummary");
        end.speedRunEndGameSummary.SetActive(false);
        end.speedRunReplayToggle.transform.parent = end.speedRunExitToggle.transform.parent = end.speedRunEndGameSummary.transform;
        end.ratePopup = new GameObject("RatePopup");
        // Five biohazards each for the classic and speed-run summaries, three for the scenario
        // summary.
        end.bioHazards = Sprites(5);
        end.speedRunBioHazards = Sprites(5);
        end.scenarioBioHazards = Sprites(3);
        EngineHost.AutoWire = false;
        CInterfaceManager.Instance.GameView.endGameScreen = screen;
        return end;
    }

    static UISprite[] Sprites(int count)
    {
        return Enumerable.Range(0, count).Select(i => new GameObject("Biohazard" + i).AddComponent<UISprite>()).ToArray();
    }

    // The new game as the loading screen makes it from the menu's choices, over the game scene's map.
    internal static StandardGame LoadGame()
    {
        // The game comes from an earlier StartNewGame; a map is built only if none exists.
        StandardGame game = (StandardGame)CGameManager.game;
        if (BorderRenderer.Instance == null)
        {
            MapTests.BuildMap();
        }
        CGameManager.CreateGame(LoadingScreenController.scenario, Disease.EDiseaseType.BACTERIA);
        // Cleared once CreateGame has the scenario.
        LoadingScreenController.scenario = null;
        // The menu's choices are applied in this order: difficulty, cheats, disease, no genes,
        // then the post-selection load.
        game.Difficulty = GameStateModel.It.Difficulty;
        game.ChooseCheats(GameStateModel.It.Cheats.ToArray());
        game.ChooseDisease(GameStateModel.It.DiseaseName, GameStateModel.It.DiseaseType);
        game.ChooseGenes(new Gene[0]);
        game.PostDiseaseSelectionLoad();
        CInterfaceManager.Instance.IntialiseCountryViews();
        CInterfaceManager.Instance.SetupOfflineGame();
        // These start messages are the popups PopStartBubble closes.
        CInterfaceManager.Instance.GameView.ShowGameStartMessages();
        EngineHost.Frame();
        return game;
    }

    // The start bubble popped once the opening popups are closed.
    internal static Disease PopStartBubble()
    {
        PopUpMessageBox box = CInterfaceManager.Instance.GameView.popupBox;
        // Closes at most five popups, half a second apart, and stops as soon as none is open.
        for (int i = 0; i < 5 && box.messageBox.gameObject.activeSelf; i++)
        {
            Click(box.closeButton);
            EngineHost.RunFor(0.5f);
        }
        // A NEXUS bubble must exist by now, as Array.Find gives null when none matches.
        System.Array.Find(Object.FindObjectsOfType<BonusObject>(), b => b.type == BonusIcon.EBonusIconType.NEXUS).OnMouseDown();
        return CNetworkManager.network.localPlayer.disease;
    }

    // The whole world reached and the scenario's winning trait evolved.
    static void FestiveFinale(Disease disease)
    {
        disease.EvolveTech(disease.GetTechnology("festive_finale"));
        foreach (Country country in World.Instance.countries)
        {
            // Each country's whole healthy population moves to infected for this disease.
            country.TransferPopulation(country.totalHealthy, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED);
        }
    }

    // Frames at top speed until the game ends (or the day comes), closing each popup that holds it.
    internal static void PlayToTheEnd(StandardGame game, int day = int.MaxValue)
    {
        game.SetSpeed(3);
        // The loop ends at EndGame, at the given day, or after a cap of 30000 frames; with the
        // default day only the first and last can stop it.
        for (int frame = 0; frame < 30000 && game.CurrentGameState != IGame.GameState.EndGame && World.Instance.DiseaseTurn < day; frame++)
        {
            EngineHost.Frame();
            PopUpMessageBox box = CInterfaceManager.Instance.GameView.popupBox;
            if (box.messageBox.gameObject.activeSelf)
            {
                Click(box.closeButton);
            }
        }
        // One frame after the loop lets the end state settle.
        EngineHost.Frame();
    }

    static string[] Biohazards(IEnumerable<UISprite> sprites)
    {
        return sprites.Select(b => b.spriteName).ToArray();
    }

    [Fact]
    public void AScenarioChosenFromTheListPlaysInItsOwnWorldAndItsEndRecordsItsRating()
    {
        InterfaceTests.StartNewGame(Disease.EDiseaseType.VIRUS);
        ScenarioMenuManager menu = ScenarioMenu();
        ScenarioRow christmas = menu.scenarioRows.Find(r => r.scenarioID == "christmas_spirit");

        // Choosing the row shows Play and the scenario's description. Play then sets the official
        // game type and bacteria and moves to the difficulty menu.
        Click(christmas);
        Assert.Equal("Play", menu.playButtonLabel.text);
        Assert.Equal("Spread festive cheer from the North Pole to every person on Earth before the holidays end.", menu.scenarioDescription.text);
        Click(menu.playButton);
        EngineHost.RunFor(1f);
        Assert.Equal(IGame.GameType.Official, CGameManager.gameType);
        Assert.Equal(Disease.EDiseaseType.BACTERIA, GameStateModel.It.DiseaseType);
        Assert.True(Shows("4 - SelectGameDifficultyMenu"));

        GameStateModel.It.DiseaseName = "Festive Cheer";
        StandardGame game = LoadGame();
        EndGameMenuController end = EndScreen();
        // The first popup's title comes from the scenario and is checked before PopStartBubble
        // closes it.
        Assert.Equal("The North Pole", CInterfaceManager.Instance.GameView.popupBox.title.text);
        Disease disease = PopStartBubble();
        Assert.Equal("North Pole", disease.nexus.name);
        Assert.Equal(new System.DateTime(2015, 12, 1), CGameManager.currentGameDate.Date);
        // The scenario renames coughing through custom localisation, which ResetStatics clears
        // afterwards.
        Assert.Equal("Carol Singing", CLocalisationManager.GetText(disease.GetTechnology("coughing").name));
        FestiveFinale(disease);
        PlayToTheEnd(game);

        Assert.True(World.Instance.gameWon);
        Assert.Equal("Festive Cheer made the whole world merry.", end.endText.text);
        // Next opens the scenario summary, not the classic one.
        Click(end.nextButton);
        Assert.True(end.scenarioEndGameSummary.activeSelf);
        Assert.Equal(disease.GetScore(true, true).ToString(), end.scenarioScore.text);
        Assert.Equal(new[] { "BH_bronze", "BH_bronze", "BH_bronze" }, Biohazards(end.scenarioBioHazards));
        // Three bronze biohazards go with a stored rating of 3.
        Assert.Equal(3, CNetworkManager.network.localPlayer.GetScenarioRating(game.CurrentLoadedScenario.scenarioInformation, 0));

        // After two seconds Exit is back on the list. The christmas row shows three bronze icons,
        // and one of three scenarios done gives 33 %.
        Click(end.scenarioExitButton);
        EngineHost.RunFor(2f);
        Assert.True(Shows("2b - Scenarios"));
        Assert.Equal(new[] { "scenario_list_bh_bronze", "scenario_list_bh_bronze", "scenario_list_bh_bronze" }, Biohazards(christmas.bioHazards));
        Assert.Equal("Completed: 33 % (Casual)", menu.completedPercentageLabel.text);
    }

    // Christmas Spirit as its row's Play button starts it.
    static StandardGame StartChristmas()
    {
        InterfaceTests.StartNewGame(Disease.EDiseaseType.VIRUS);
        // Sets what the list's Play button and difficulty choice would set: the scenario, official
        // type, bacteria and difficulty 0.
        LoadingScreenController.scenario = Scenario.LoadScenario("christmas_spirit.scenario", true, "");
        CGameManager.gameType = IGame.GameType.Official;
        GameStateModel.It.DiseaseType = Disease.EDiseaseType.BACTERIA;
        GameStateModel.It.Difficulty = 0;
        return LoadGame();
    }

    [Fact]
    public void OnlyTheOpenScenariosPlayAndALockedOneOffersItsUnlockUntilBought()
    {
        InterfaceTests.StartNewGame(Disease.EDiseaseType.VIRUS);
        ScenarioMenuManager menu = ScenarioMenu();
        ScenarioRow frozen = menu.scenarioRows.Find(r => r.scenarioID == "frozen_virus");

        // The grid holds exactly the three official scenarios, in this order.
        Assert.Equal(new[] { "black_death", "christmas_spirit", "frozen_virus" }, menu.grid.GetChildList().Select(t => t.name));
        // frozen_virus is still locked, so its button reads Unlock, and Play opens the unlock
        // panel with its title instead of the difficulty menu.
        Click(frozen);
        Assert.Equal("Unlock", menu.playButtonLabel.text);
        Click(menu.playButton);
        EngineHost.RunFor(1f);
        Assert.True(menu.unlockPanel.gameObject.activeSelf);
        Assert.Equal("Frozen Virus", menu.unlockPanel.GetComponent<ScenarioUnlockMenuController>().oneScenarioTitle.text);
        Assert.False(Shows("4 - SelectGameDifficultyMenu"));

        CNetworkManager.network.localPlayer.SetScenarioUnlocked("all_scenarios");
        // Toggling the menu off and on makes it rebuild its rows from the new unlock state.
        menu.gameObject.SetActive(false);
        menu.gameObject.SetActive(true);
        Click(frozen);
        Assert.Equal("Play", menu.playButtonLabel.text);
    }

    [Theory]
    [InlineData(800, 2)]
    [InlineData(1400, 1)]
    public void AWonScenarioEarnsABiohazardForEachBandItsScorePasses(int startDay, int rating)
    {
        StandardGame game = StartChristmas();
        EndGameMenuController end = EndScreen();
        Disease disease = PopStartBubble();
        FestiveFinale(disease);
        // Plays up to day 11 and then moves the turn counter ahead by startDay, so the game ends
        // later: 800 gives two biohazards and 1400 gives one.
        PlayToTheEnd(game, 11);
        World.Instance.DiseaseTurn += startDay;

        PlayToTheEnd(game);
        Click(end.nextButton);

        // For rating 2 this is bronze, bronze, none.
        string[] lit = Enumerable.Range(0, 3).Select(i => i < rating ? "BH_bronze" : "BH_none").ToArray();
        Assert.Equal(lit, Biohazards(end.scenarioBioHazards));
        Assert.Equal(rating, CNetworkManager.network.localPlayer.GetScenarioRating(game.CurrentLoadedScenario.scenarioInformation, 0));
        // The rating is also saved under the "scns" key as the scenario's casual count.
        Assert.Equal(rating, ES2.LoadDictionary<string, ScenarioScoresList>("scns")["christmas_spirit"].casualBiohazards);
    }

    [Fact]
    public void ALostScenarioEarnsNoRatingAndItsReplayGoesStraightBackToItsDifficultyChoice()
    {
        InterfaceTests.StartNewGame(Disease.EDiseaseType.VIRUS);
        ScenarioMenuManager menu = ScenarioMenu();
        Click(menu.scenarioRows.Find(r => r.scenarioID == "black_death"));
        Click(menu.playButton);
        StandardGame game = LoadGame();
        EndGameMenuController end = EndScreen();
        // The starting country is chosen directly instead of by a tap on the map.
        game.ChooseCountry("france");
        Disease disease = PopStartBubble();
        // Cure research is set to ten times its base requirement, and the game that follows is
        // lost.
        disease.mData.globalCureResearch = disease.mData.cureRequirementBase * 10f;
        PlayToTheEnd(game);

        Assert.False(World.Instance.gameWon);
        Click(end.nextButton);
        Assert.Equal(new[] { "BH_none", "BH_none", "BH_none" }, Biohazards(end.scenarioBioHazards));
        Assert.Equal(0, ES2.LoadDictionary<string, ScenarioScoresList>("scns")["black_death"].maxBioHazards);
        Assert.Equal(0, CNetworkManager.network.localPlayer.GetScenarioRating(game.CurrentLoadedScenario.scenarioInformation, 0));

        // Replay returns to the difficulty menu with the same scenario waiting in
        // LoadingScreenController.scenario and scenarioReplay left false.
        Click(end.scenarioReplayToggle);
        EngineHost.RunFor(2f);
        Assert.True(Shows("4 - SelectGameDifficultyMenu"));
        Assert.False(Main.Instance.scenarioReplay);
        Assert.Equal("black_death", LoadingScreenController.scenario.scenarioInformation.id);
    }
}
