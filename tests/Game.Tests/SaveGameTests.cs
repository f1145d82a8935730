/*
 * Checks saving and resuming through the options screen and the save slots. Games start through
 * InterfaceTests.StartNewGame, OptionsScreen adds the screen over them, and ContinueAfterRestart
 * loads slot 1 from an earlier data folder into a freshly started game. The main test records
 * date, DNA, traits, genes, country figures, news, the drone and the dots before saving and
 * compares each after the restart.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SaveGameTests
{
    // The options screen over the game and a drone template, as the game scene holds them.
    static OptionsScreenController OptionsScreen()
    {
        // AutoWire is on only while the screen and its controller are added, and off again before
        // the drone template is wired by hand.
        EngineHost.AutoWire = true;
        GameObject screen = new GameObject("OptionsScreen");
        screen.AddComponent<UIPanel>();
        OptionsScreenController options = screen.AddComponent<OptionsScreenController>();
        EngineHost.AutoWire = false;
        WireDroneTemplate();
        // The test later reads this texture's pixels to check the dots were restored.
        new GameObject("DotsSystem").AddComponent<DotsSystem>().dots = new GameObject("InfectionDots").AddComponent<UITexture>();
        EngineHost.Frame();
        return options;
    }

    // The drone template's art, as the game scene holds it.
    internal static void WireDroneTemplate()
    {
        DroneObject drone = CInterfaceManager.Instance.droneTemplate;
        // The chained assignment makes one object serve as pivot, inner scale, drone and shadow.
        drone.pivotObject = drone.innerScaleObject = drone.drone = drone.shadow = new GameObject("Drone art");
        drone.inactiveRadiusObject = drone.attackRadiusObject = new GameObject("Drone radius").AddComponent<UISprite>().gameObject;
    }

    static Disease StartIn(StandardGame game, string countryID)
    {
        game.ChooseCountry(countryID);
        // The frame lets the start bonuses appear; Array.Find returns null if no NEXUS bonus
        // exists, and the click then throws.
        EngineHost.Frame();
        Array.Find(UnityEngine.Object.FindObjectsOfType<BonusObject>(), b => b.type == BonusIcon.EBonusIconType.NEXUS).OnMouseDown();
        return CNetworkManager.network.localPlayer.disease;
    }

    // Continue after a restart: a new program over the same data folder resumes slot 1 as the loading screen does.
    static StandardGame ContinueAfterRestart(string dataPath)
    {
        InterfaceTests.StartNewGame(Disease.EDiseaseType.VIRUS);
        OptionsScreen();
        // The data path switches to the saved folder only after the new game starts, so LoadGame
        // reads the files written before the restart.
        EngineHost.PersistentDataPath = dataPath;
        bool chinaSave = false;
        // chinaSave is passed by reference as LoadGame requires; its value is not used here.
        CGameManager.LoadGame(1, ref chinaSave);
        ((StandardGame)CGameManager.game).LoadGenesAndAbilities();
        CInterfaceManager.Instance.SetupGameHUD(false);
        CGameManager.game.ResumeGame();
        CInterfaceManager.Instance.SetupOfflineGame();
        CGameManager.pausePopup = false;
        return (StandardGame)CGameManager.game;
    }

    static string Figures(World world)
    {
        // Each country gives one line of id, healthy, infected, dead, public order, local infected
        // percent and actions, so one string comparison catches a change in any of them.
        return string.Join("\n", world.countries.Select(c => string.Join(" ", c.id, c.totalHealthy, c.totalInfected, c.totalDead,
            c.mData.publicOrder, c.GetLocalDisease(world.disease).mData.infectedPercent, string.Join(",", c.actionsTaken))));
    }

    [Fact]
    public void AGameSavedAndQuitFromTheOptionsScreenResumesAsItWasAfterARestart()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        OptionsScreenController options = OptionsScreen();
        string dataPath = EngineHost.PersistentDataPath;
        game.ChooseGenes(game.AvailableGenes.Where(g => g.geneCategory == Gene.EGeneCategory.travel).Take(1).ToArray());
        Disease disease = StartIn(game, "france");
        // A hundred seconds of play gives non-empty figures and news to compare.
        EngineHost.RunFor(100f);
        disease.evoPoints += 20;
        // The extra 20 DNA lets a trait be evolved; First throws if none can be.
        game.EvolveTech(disease.technologies.First(t => disease.CanEvolve(t)));
        disease.nexus.GetLocalDisease(disease).CreateDrone();
        EngineHost.RunFor(1f);
        DateTime date = CGameManager.currentGameDate;
        int dna = disease.evoPoints;
        string[] traits = disease.techEvolved.ToArray();
        string figures = Figures(World.Instance);
        string[] news = game.gameHistory.NewsStories.Select(n => n.turn + n.news.text + n.country?.id).ToArray();
        Vehicle drone = game.ActiveVehicles.Single(v => v.type == Vehicle.EVehicleType.Drone);
        Assert.NotEmpty(news);
        // Sets red as the infection colour and adds a boat dot at the origin; after resuming,
        // pixel (256, 153) must be red.
        DotsSystem.Instance.infection = Color.red;
        DotsSystem.Instance.AddBoatDot(Vector3.zero);
        disease.aaCostMultipliers[EAbilityType.rampage] = 0.75f;
        CultureInfo culture = CultureInfo.CurrentCulture;
        // German culture writes decimals with a comma; the previous culture is restored before the
        // resume, so the save must read back across cultures.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");

        options.Show();
        Click(options.saveAndQuitButton);
        Click(options.yesButton);
        CultureInfo.CurrentCulture = culture;

        // Quitting deactivates the game root, and MemClean clears the game before it is resumed.
        Assert.False(Main.gameRoot.activeSelf);
        Main.Instance.MemClean();
        StandardGame resumed = ContinueAfterRestart(dataPath);
        disease = CNetworkManager.network.localPlayer.disease;
        Assert.Equal(date, CGameManager.currentGameDate);
        Assert.Equal(dna, disease.evoPoints);
        Assert.Equal(traits, disease.techEvolved);
        Assert.Equal(game.AvailableGenes.First(g => g.geneCategory == Gene.EGeneCategory.travel).id, disease.genes.Single().id);
        Assert.Equal(("Test Plague", "france"), (disease.name, disease.nexus.id));
        Assert.Equal(figures, Figures(World.Instance));
        Assert.Equal(news, resumed.gameHistory.NewsStories.Select(n => n.turn + n.news.text + n.country?.id));
        Vehicle back = resumed.ActiveVehicles.Single();
        Assert.Equal((drone.source.id, drone.droneAttackTimer, drone.actingDisease.id), (back.source.id, back.droneAttackTimer, back.actingDisease.id));
        Assert.True(disease.nexus.GetLocalDisease(disease).hasDrone);
        Assert.Equal(0.75f, disease.aaCostMultipliers[EAbilityType.rampage]);
        Assert.Equal(Color.red, ((Texture2D)DotsSystem.Instance.dots.mainTexture).GetPixel(256, 153));

        // The resumed game must keep running: five seconds later the disease turn has advanced.
        int turn = World.Instance.DiseaseTurn;
        EngineHost.RunFor(5f);
        Assert.True(World.Instance.DiseaseTurn > turn);
    }

    [Fact]
    public void SavingAndQuittingBeforeTheStartCountryIsChosenSavesNothing()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        OptionsScreenController options = OptionsScreen();

        // Shown before a start country is chosen; yes must end the game without writing a save.
        options.Show(true);
        Click(options.yesButton);

        Assert.Empty(CGameManager.saves.GetSavedGames());
        Assert.Empty(Directory.GetFiles(EngineHost.PersistentDataPath, "*.dat"));
        Assert.Equal(IGame.GameState.EndGame, game.CurrentGameState);
        Assert.False(Main.gameRoot.activeSelf);
        Main.Instance.MemClean();
    }

    [Fact]
    public void ResumingASaveRemovesItsSlotAndTheLastOneTakesTheIndexWithIt()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        StartIn(game, "usa");
        ISaves saves = CGameManager.saves;
        // Slot 1 is saved first; saving to slot 0 then comes back as slot 2.
        game.SaveGame(1);
        ISaves.SaveMetaData second = game.SaveGame(0);

        saves.DeleteGame(1);

        Assert.Equal(2, second.saveSlot);
        Assert.Equal(new[] { 2 }, saves.GetSavedGames().Select(s => s.saveSlot));
        // Deleting slot 1 leaves only the metadata file and slot 2's file.
        Assert.Equal(new[] { "meta.dat", "save_2.dat" }, Directory.GetFiles(EngineHost.PersistentDataPath).Select(Path.GetFileName).OrderBy(f => f));
        saves.DeleteGame(2);
        // Deleting the last save also removes meta.dat, so a new SavesLocal finds no games.
        Assert.Empty(Directory.GetFiles(EngineHost.PersistentDataPath));
        Assert.Empty(new GameObject("Saves").AddComponent<SavesLocal>().GetSavedGames());
    }

    static void Click(UIButton button)
    {
        // Sends OnClick to the button's object, as a tap on it would.
        UICamera.Notify(button.gameObject, "OnClick", null);
    }
}
