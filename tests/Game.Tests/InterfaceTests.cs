/*
 * Sets up the scenes and game state the loading screen would, so tests can play a real game in the
 * engine host. BuildScenes makes the persistent scene and a game scene with a view per country.
 * StartNewGame then runs the game's setup calls in the menu's order, and StartIn starts the plague
 * by tapping its first bubble. GameEventTests uses these same helpers. The two tests here check
 * that popups pause the game one at a time and that an unaffordable Neurax ability costs nothing.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class InterfaceTests
{
    // The persistent scene, a game scene (HUD, map, a view per country) and a new game of the type,
    // set up as the loading screen sets it up, with the cheats chosen in the menu.
    internal static StandardGame StartNewGame(Disease.EDiseaseType type, uint difficulty = 0, params Disease.ECheatType[] cheats)
    {
        // No extra HUD parts are needed here.
        StandardGame game = BuildScenes(hud => { });
        CInterfaceManager interfaceManager = CInterfaceManager.Instance;
        // The flag is set before Initialise.
        CInterfaceManager.getRefs = true;
        interfaceManager.Initialise();
        interfaceManager.GameView.InitNews();
        // Creates the game, then applies the difficulty, cheats, disease and its data loading in
        // that order; the name "Test Plague" is what news and popups print for the disease.
        CGameManager.CreateGame(null, type);
        game.Difficulty = difficulty;
        game.ChooseCheats(cheats);
        game.ChooseDisease("Test Plague", type);
        game.PostDiseaseSelectionLoad();
        interfaceManager.IntialiseCountryViews();
        interfaceManager.SetupOfflineGame();
        // Cleared last, after setup has run.
        CGameManager.pausePopup = false;
        return game;
    }

    // The persistent scene (Main with the game, its saves and scores, the offline network, the
    // options, the interface manager with a bubble template) and the game scene (the HUD with what
    // hudParts adds while references are wired, the map, a view per country with its airport).
    internal static StandardGame BuildScenes(System.Action<GameViewController> hudParts)
    {
        // Each call resets the engine host first, so scenes from an earlier test do not remain.
        EngineHost.Reset();
        // Every call gets a fresh temporary directory, so saves and scores from one test never
        // reach another.
        EngineHost.PersistentDataPath = Directory.CreateTempSubdirectory().FullName;
        // A classic game as the play menu chooses it, with no pause left by an earlier game.
        CGameManager.gameType = IGame.GameType.Classic;
        // These are static, so they are set here rather than left from the previous game.
        CGameManager.pauseHud = CGameManager.pauseNews = CGameManager.pausePopup = false;
        // AutoWire stays on only while Main, the managers and the HUD are built; it is turned off
        // before the map and the country views, whose airport parts are assigned by hand below.
        EngineHost.AutoWire = true;
        TestResources.Load();
        GameObject mainObject = new GameObject("Main");
        StandardGame game = mainObject.AddComponent<StandardGame>();
        // Both colour-set arrays share one default set.
        game.diseaseColourSets = game.neuraxDiseaseColourSets = new IGame.DiseaseColourSet[] { new IGame.DiseaseColourSet() };
        Main main = mainObject.AddComponent<Main>();
        main.saves = mainObject.AddComponent<SavesLocal>();
        main.scores = mainObject.AddComponent<ScoresLocal>();
        new GameObject("NullNetwork").AddComponent<NullNetwork>();
        new GameObject("Analytics").AddComponent<Analytics>();
        new GameObject("XAMLConnector").AddComponent<XAMLConnector>();
        new GameObject("Options").AddComponent<COptionsManager>();
        CInterfaceManager interfaceManager = new GameObject("Interface").AddComponent<CInterfaceManager>();
        interfaceManager.bonusTemplates = new BonusObject[] { BubbleTemplate() };
        // A frame runs between building the persistent scene and building the game scene.
        EngineHost.Frame();

        GameObject root = new GameObject("GameRoot");
        GameViewController hud = new GameObject("HUD").AddComponent<GameViewController>();
        hud.transform.parent = root.transform;
        hud.hudBar.infected = new GameObject("Infected bar");
        hud.hudBar.dead = new GameObject("Dead bar");
        hud.newsTicker.gameObject.AddComponent<UILabel>();
        hud.newsHistory.visuals = new GameObject("News visuals");
        // Four news rows are placed under the history grid.
        for (int i = 0; i < 4; i++)
        {
            new GameObject("News row").AddComponent<NewsHistoryObject>().transform.parent = hud.newsHistory.newsGrid.transform;
        }
        // hudParts runs while AutoWire is still on.
        hudParts(hud);
        EngineHost.AutoWire = false;
        new GameObject("VisibleMap").transform.parent = root.transform;
        int x = 0;
        // Each line of the country order becomes one view named after its id; Trim removes a
        // trailing carriage return or spaces so the name matches the id.
        foreach (string id in CUtils.LoadData("World/countryorder").Split('\n'))
        {
            CountryView view = new GameObject(id.Trim()).AddComponent<CountryView>();
            view.transform.parent = root.transform;
            // x is increased before use, so the views sit at 50, 100, 150 and so on, each apart
            // from the others.
            view.transform.position = new Vector3(x += 50, 0f, 0f);
            view.mpAirport = new GameObject("Airport").AddComponent<PortObject>();
            view.mpAirport.on = new GameObject("Open");
            view.mpAirport.off = new GameObject("Closed");
            view.mpAirport.transform.parent = view.transform;
        }
        EngineHost.Frame();
        return game;
    }

    // A bubble as its scene template is: art, a collider to tap, and its appear and pop tweens.
    static BonusObject BubbleTemplate()
    {
        BonusObject bubble = new GameObject("Bubble").AddComponent<BonusObject>();
        bubble.bonusParent = new GameObject("Bubble art");
        bubble.inAnimation = new GameObject("In");
        bubble.outAnimation = new GameObject("Out");
        foreach (GameObject animation in new[] { bubble.inAnimation, bubble.outAnimation })
        {
            // Both the appear and the pop animations fade and scale over 0.2 seconds.
            animation.AddComponent<TweenAlpha>().duration = 0.2f;
            animation.AddComponent<TweenScale>().duration = 0.2f;
        }
        return bubble;
    }

    static BonusObject Bubble(BonusIcon.EBonusIconType type)
    {
        // Bubbles that are already popping are skipped; returns null when no live bubble of the
        // type exists.
        return System.Array.Find(Object.FindObjectsOfType<BonusObject>(), b => b.type == type && !b.IsEnding());
    }

    // The plague starts in the country tapped (as BorderRenderer chooses it), once its bubble pops.
    internal static Disease StartIn(StandardGame game, string countryID)
    {
        game.ChooseCountry(countryID);
        // One frame is run before the nexus bubble is looked up and tapped.
        EngineHost.Frame();
        Bubble(BonusIcon.EBonusIconType.NEXUS).OnMouseDown();
        return CNetworkManager.network.localPlayer.disease;
    }

    [Fact]
    public void PopupsShowOneAtATimeWhileTheGameWaits()
    {
        StandardGame game = StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = CNetworkManager.network.localPlayer.disease;
        PopUpMessageBox box = CInterfaceManager.Instance.GameView.popupBox;
        CInterfaceManager.Instance.QueuePopups(new List<PopupMessage>
        {
            new PopupMessage(null, new ParameterisedString("First", "disease.name"), new ParameterisedString("%s is out", "disease.name"), disease),
            new PopupMessage(null, new ParameterisedString("Second", "disease.name"), new ParameterisedString("More", "disease.name"), disease)
        });

        // RunFor is used because Play would close the popups itself.
        EngineHost.RunFor(1f);
        Assert.Equal("First", box.title.text);
        Assert.Equal("Test Plague is out", box.description.text);
        // While a popup is shown the game stays paused, and it is still paused while the second
        // one is shown.
        Assert.True(game.IsPaused);

        UICamera.Notify(box.closeButton.gameObject, "OnClick", null);
        EngineHost.RunFor(1f);
        Assert.Equal("Second", box.title.text);
        Assert.True(game.IsPaused);

        UICamera.Notify(box.closeButton.gameObject, "OnClick", null);
        EngineHost.RunFor(1f);
        // Closing the last popup hides the box and unpauses the game.
        Assert.False(box.messageBox.gameObject.activeSelf);
        Assert.False(game.IsPaused);
    }

    [Fact]
    public void AnAbilityAimedWithTooFewDnaPointsCostsNothingAndLeavesItsBubble()
    {
        StandardGame game = StartNewGame(Disease.EDiseaseType.NEURAX);
        Disease disease = StartIn(game, "usa");
        // A Neurax bubble is added in the nexus country, and a frame runs before it is tapped.
        World.Instance.AddNeuraxBubble(disease.nexus, disease);
        EngineHost.Frame();
        BonusObject bubble = Bubble(BonusIcon.EBonusIconType.NEURAX);
        bubble.OnMouseDown();
        GameViewController hud = CInterfaceManager.Instance.GameView;
        Assert.Equal(EHudMode.Neurax, hud.HudInterfaceMode);
        // One point short of the vehicle ability's cost.
        disease.evoPoints = CGameManager.GetActiveAbilityCost(EAbilityType.neuraxVehicle, disease) - 1;

        CountryView china = CInterfaceManager.Instance.GetCountryView("china");
        hud.OnCountryClick(china, china.transform.position, false);

        // The points are unchanged, no plane was launched, the HUD is back in normal mode, and the
        // bubble is not popping, so it can still be used.
        Assert.Equal(CGameManager.GetActiveAbilityCost(EAbilityType.neuraxVehicle, disease) - 1, disease.evoPoints);
        Assert.Empty(Object.FindObjectsOfType<PlaneObject>());
        Assert.Equal(EHudMode.Normal, hud.HudInterfaceMode);
        Assert.False(bubble.IsEnding());
    }
}
