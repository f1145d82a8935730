using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ScenarioTests
{
    // The scenario list as the menu scene holds it: a row per official scenario, on the main menu
    // screen beside the difficulty panel it hands on to.
    static ScenarioMenuManager ScenarioMenu()
    {
        EngineHost.AutoWire = true;
        GameObject screen = new GameObject("MainMenuScreen");
        screen.AddComponent<PMPanelMasterController>();
        screen.AddComponent<PMScreen>().screenName = "MainMenuScreen";
        ScenarioMenuManager menu = Panel(screen, "2b - Scenarios").AddComponent<ScenarioMenuManager>();
        Panel(screen, "4 - SelectGameDifficultyMenu");
        menu.scenarioPanel = menu.GetComponent<UIPanel>();
        menu.unlockPanel = new GameObject("ScenarioUnlockMenu").AddComponent<UIPanel>();
        menu.textBoxScroller.gameObject.AddComponent<UIPanel>();
        foreach (ScenarioInformation info in CGameManager.OfficialScenarios)
        {
            ScenarioRow row = new GameObject(info.id).AddComponent<ScenarioRow>();
            row.gameObject.AddComponent<UIButton>();
            row.transform.parent = menu.grid.transform;
            row.scenarioID = info.id;
            row.scenarioName.text = info.scenTitle;
            row.bioHazards = Enumerable.Range(0, 3).Select(i => new GameObject("BH").AddComponent<UISprite>()).ToList();
            row.locked = true;
            menu.scenarioRows.Add(row);
        }
        ShowMenu();
        return menu;
    }

    // A panel of the main menu screen, sliding out to the left; the first one made shows at start.
    internal static GameObject Panel(GameObject screen, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = screen.transform;
        EngineHost.AutoWire = false;
        go.AddComponent<UIPanel>();
        PMPanel panel = go.AddComponent<PMPanel>();
        panel.panelName = name;
        panel.ShowOnStart = screen.transform.childCount == 1;
        panel.PositionWhenHidden = new Vector3(-2560f, 0f, 0f);
        panel.TransitionDurationIn = panel.TransitionDurationOut = 0.25f;
        panel.CallOnShowFunctionName = panel.CallAfterShowFunctionName = panel.CallOnHideFunctionName = panel.CallAfterHideFunctionName = "";
        EngineHost.AutoWire = true;
        return go;
    }

    // The screen's panels hidden but the first, as the splash sets them up.
    internal static void ShowMenu()
    {
        EngineHost.AutoWire = false;
        PMPanelMasterController.Instance.Initialize(true);
        EngineHost.Frame();
    }

    static void Click(Component button)
    {
        UICamera.Notify(button.gameObject, "OnClick", null);
    }

    // The end-game screen with its scenario and speed-run summaries, as the game scene holds it.
    internal static EndGameMenuController EndScreen()
    {
        EngineHost.AutoWire = true;
        GameObject screen = new GameObject("EndGameScreen");
        screen.SetActive(false);
        screen.AddComponent<UIPanel>();
        EndGameMenuController end = screen.AddComponent<EndGameMenuController>();
        end.worldMenu = new GameObject("WorldMenu");
        end.endGameSummary = new GameObject("Summary");
        end.scenarioEndGameSummary = new GameObject("ScenarioSummary");
        end.scenarioEndGameSummary.SetActive(false);
        end.scenarioReplayToggle.transform.parent = end.scenarioExitButton.transform.parent = end.scenarioEndGameSummary.transform;
        end.speedRunEndGameSummary = new GameObject("SpeedRunSummary");
        end.speedRunEndGameSummary.SetActive(false);
        end.speedRunReplayToggle.transform.parent = end.speedRunExitToggle.transform.parent = end.speedRunEndGameSummary.transform;
        end.ratePopup = new GameObject("RatePopup");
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
        StandardGame game = (StandardGame)CGameManager.game;
        MapTests.BuildMap();
        CGameManager.CreateGame(LoadingScreenController.scenario, Disease.EDiseaseType.BACTERIA);
        game.Difficulty = GameStateModel.It.Difficulty;
        game.ChooseCheats(GameStateModel.It.Cheats.ToArray());
        game.ChooseDisease(GameStateModel.It.DiseaseName, GameStateModel.It.DiseaseType);
        game.ChooseGenes(new Gene[0]);
        game.PostDiseaseSelectionLoad();
        CInterfaceManager.Instance.IntialiseCountryViews();
        CInterfaceManager.Instance.SetupOfflineGame();
        CInterfaceManager.Instance.GameView.ShowGameStartMessages();
        EngineHost.Frame();
        return game;
    }

    // The start bubble popped once the opening popups are closed.
    internal static Disease PopStartBubble()
    {
        PopUpMessageBox box = CInterfaceManager.Instance.GameView.popupBox;
        for (int i = 0; i < 5 && box.messageBox.gameObject.activeSelf; i++)
        {
            Click(box.closeButton);
            EngineHost.RunFor(0.5f);
        }
        System.Array.Find(Object.FindObjectsOfType<BonusObject>(), b => b.type == BonusIcon.EBonusIconType.NEXUS).OnMouseDown();
        return CNetworkManager.network.localPlayer.disease;
    }

    // The whole world reached and the scenario's winning trait evolved.
    static void FestiveFinale(Disease disease)
    {
        disease.EvolveTech(disease.GetTechnology("festive_finale"));
        foreach (Country country in World.Instance.countries)
        {
            country.TransferPopulation(country.totalHealthy, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED);
        }
    }

    internal static void PlayToTheEnd(StandardGame game)
    {
        game.SetSpeed(3);
        for (int frame = 0; frame < 30000 && game.CurrentGameState != IGame.GameState.EndGame; frame++)
        {
            EngineHost.Frame();
            PopUpMessageBox box = CInterfaceManager.Instance.GameView.popupBox;
            if (box.messageBox.gameObject.activeSelf)
            {
                Click(box.closeButton);
            }
        }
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

        Click(christmas);
        Assert.Equal("Play", menu.playButtonLabel.text);
        Assert.Equal("Spread festive cheer from the North Pole to every person on Earth before the holidays end.", menu.scenarioDescription.text);
        Click(menu.playButton);
        EngineHost.RunFor(1f);
        Assert.Equal(IGame.GameType.Official, CGameManager.gameType);
        Assert.Equal(Disease.EDiseaseType.BACTERIA, GameStateModel.It.DiseaseType);
        Assert.True(PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"].PanelsDictionary["4 - SelectGameDifficultyMenu"].gameObject.activeSelf);

        GameStateModel.It.DiseaseName = "Festive Cheer";
        StandardGame game = LoadGame();
        EndGameMenuController end = EndScreen();
        Assert.Equal("The North Pole", CInterfaceManager.Instance.GameView.popupBox.title.text);
        Disease disease = PopStartBubble();
        Assert.Equal("North Pole", disease.nexus.name);
        Assert.Equal(new System.DateTime(2015, 12, 1), CGameManager.currentGameDate.Date);
        Assert.Equal("Carol Singing", CLocalisationManager.GetText(disease.GetTechnology("coughing").name));
        FestiveFinale(disease);
        PlayToTheEnd(game);

        Assert.True(World.Instance.gameWon);
        Assert.Equal("Festive Cheer made the whole world merry.", end.endText.text);
        Click(end.nextButton);
        Assert.True(end.scenarioEndGameSummary.activeSelf);
        Assert.Equal(disease.GetScore(true, true).ToString(), end.scenarioScore.text);
        Assert.Equal(new[] { "BH_bronze", "BH_bronze", "BH_bronze" }, Biohazards(end.scenarioBioHazards));
        Assert.Equal(3, CNetworkManager.network.localPlayer.GetScenarioRating(game.CurrentLoadedScenario.scenarioInformation, 0));

        string level = null;
        EngineHost.SceneLoader = name => level = name;
        Click(end.scenarioExitButton);
        EngineHost.Frame();
        Assert.Equal("menu", level);
        Assert.True(Main.Instance.exitToScenario);
        menu.gameObject.SetActive(false);
        menu.gameObject.SetActive(true);
        Assert.Equal(new[] { "scenario_list_bh_bronze", "scenario_list_bh_bronze", "scenario_list_bh_bronze" }, Biohazards(christmas.bioHazards));
        Assert.Equal("Completed: 33 % (Casual)", menu.completedPercentageLabel.text);
    }
}
