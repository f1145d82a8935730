/*
 * Exercises the speed-run flow: the play menu's speed-run button, the per-type score table, a game
 * started and ended, the end screen's summary, and the scores saved afterwards. SpeedRunMenus
 * builds the three menu panels and the extra objects their controllers need. StartSpeedRun and
 * WinAfter set the model the way the table's Play button does and drive the game to its end. Each
 * test then reads labels and biohazard sprites, or loads the ES2 dictionaries saved under "srsc"
 * (the record per type) and "srsn" (the runs per type). Games, the world and the menus sit in
 * statics, so each test's Dispose resets them.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class SpeedRunTests : System.IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for every test and disposes it afterwards, so the shared statics
    /// are reset between tests.
    /// </summary>
    public void Dispose()
    {
        ScenarioTests.ResetStatics();
    }

    // The play menu, the speed-run menu and its table as the menu scene holds them.
    static SpeedRunScores SpeedRunMenus(out PlayMenuController play, out SpeedRunMenuController speedRun)
    {
        // The three panels must exist under these names before the controllers are fetched from
        // them by the same names below.
        ScenarioTests.MenuScreen("2 - PlayGameMenu", "2a - SpeedRunMenu", "2a2 - SpeedRunHighScores");
        play = ScenarioTests.Menu<PlayMenuController>("2 - PlayGameMenu");
        play.additonalBar = new GameObject("AdditionalBar");
        play.overwriteSaveDialog = new GameObject("OverwriteSaveDialog");
        speedRun = ScenarioTests.Menu<SpeedRunMenuController>("2a - SpeedRunMenu");
        // Buttons get the names the menu reacts to; the fungus button is named only in the test
        // that clicks it.
        speedRun.bacteriaButton.name = "BacteriaButton";
        SpeedRunScores scores = ScenarioTests.Menu<SpeedRunScores>("2a2 - SpeedRunHighScores");
        // The scroll view is a real object because the locked-type test checks whether it is
        // active; the grid is parented under it.
        scores.scrollViewScores = new GameObject("ScrollViewScores");
        scores.purchasePopUp = new GameObject("PurchasePopUp");
        scores.scoreGrid.transform.parent = scores.scrollViewScores.transform;
        // The tests read rows back through GetChildList, so the order they see follows this
        // sorting.
        scores.scoreGrid.sorting = UIGrid.Sorting.Alphabetic;
        // Five rows and five biohazard sprites match the five-row table and the five-star counts
        // asserted later.
        for (int i = 0; i < 5; i++)
        {
            new GameObject("Row").AddComponent<SpeedRunScoreRow>().transform.parent = scores.scoreGrid.transform;
            scores.bioHazards.Add(new GameObject("Biohazard").AddComponent<UISprite>());
        }
        // Only the play menu starts shown; the speed-run menu and the table are reached by clicks.
        ScenarioTests.Show("2 - PlayGameMenu");
        return scores;
    }

    static void Click(Component button)
    {
        // Sends OnClick as the UI camera would, then runs one second of engine time so whatever
        // the click sets off has run before the asserts.
        UICamera.Notify(button.gameObject, "OnClick", null);
        EngineHost.RunFor(1f);
    }

    [Fact]
    public void ASpeedRunWonEntersItsDaysAndStarsInBothTables()
    {
        // The game objects are set up first; the run itself is loaded only after the menus have
        // chosen speed run and a type.
        InterfaceTests.StartNewGame(Disease.EDiseaseType.VIRUS);
        PlayMenuController play;
        SpeedRunMenuController speedRun;
        SpeedRunScores table = SpeedRunMenus(out play, out speedRun);

        Click(play.speedRunButton);
        // Clicking the speed-run button alone switches the game type to speed run.
        Assert.Equal(IGame.GameType.Speedrun, CGameManager.gameType);
        Assert.True(speedRun.gameObject.activeSelf);
        Click(speedRun.bacteriaButton);
        Assert.True(table.gameObject.activeSelf);
        Assert.Equal("Play", table.playOrUnlockLabel.text);
        // "-" shows that bacteria has no saved score yet.
        Assert.Equal("-", table.yourScore.text);
        Click(table.playOrUnlockButton);
        Assert.True(ScenarioTests.Shows("5 - NamePlagueMenu"));

        // The name menu's text entry is skipped: the name goes straight into the model, and the
        // table later shows it.
        GameStateModel.It.DiseaseName = "Sprinter";
        StandardGame game = ScenarioTests.LoadGame();
        EndGameMenuController end = ScenarioTests.EndScreen();
        game.ChooseCountry("france");
        Disease disease = ScenarioTests.PopStartBubble();
        // Moving every healthy person to infected in every country, together with the lethality of
        // 400, lets the plague kill everyone quickly, so the run is won.
        foreach (Country country in World.Instance.countries)
        {
            country.TransferPopulation(country.totalHealthy, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED);
        }
        disease.mData.globalLethality = 400f;
        ScenarioTests.PlayToTheEnd(game);

        Assert.True(World.Instance.gameWon);
        // The turn number is the day count used as the score; it is checked on the end screen, in
        // the table and in the speed-run menu.
        int days = disease.mData.turnNumber;
        // Next on the end screen brings up the speed-run summary instead of the classic one.
        Click(end.nextButton);
        Assert.True(end.speedRunEndGameSummary.activeSelf);
        Assert.Equal(days.ToString(), end.speedRunscore.text);
        Assert.Equal("New record!", end.speedRunNewRecordLabel.text);
        // All five biohazards show the full sprite for a run this fast.
        Assert.Equal(5, end.speedRunBioHazards.Count(b => b.spriteName == "score_biohazard_icon@2x"));

        // Reactivating the table and running one frame makes it refresh from the saved scores.
        table.gameObject.SetActive(true);
        EngineHost.Frame();
        Assert.Equal(days.ToString(), table.yourScore.text);
        Assert.Equal("Sprinter", table.diseaseName.text);
        Assert.Equal(5, table.bioHazards.Count(b => b.spriteName == "score_biohazard_icon@2x"));
        List<SpeedRunScoreRow> rows = table.scoreGrid.GetChildList().Select(t => t.GetComponent<SpeedRunScoreRow>()).ToList();
        // The first row holds place, player name and days.
        Assert.Equal(new[] { "1", "Sprinter", days.ToString() }, new[] { rows[0].place.text, rows[0].player.text, rows[0].score.text });
        speedRun.gameObject.SetActive(true);
        Assert.Equal(days.ToString(), speedRun.bacteriaDaysLabel.text);
    }

    [Fact]
    public void ALockedTypeHidesTheTableAndTheNextUnlockedTypeShowsItAgain()
    {
        InterfaceTests.StartNewGame(Disease.EDiseaseType.VIRUS);
        PlayMenuController play;
        SpeedRunMenuController speedRun;
        SpeedRunScores table = SpeedRunMenus(out play, out speedRun);

        // Fungus is locked for a new player, so the table offers Unlock and hides the score list.
        speedRun.fungusButton.name = "FungusButton";
        Click(play.speedRunButton);
        Click(speedRun.fungusButton);
        Assert.Equal("Unlock", table.playOrUnlockLabel.text);
        Assert.False(table.scrollViewScores.activeSelf);

        // The table is hidden and the speed-run menu shown again, so clicking bacteria reopens the
        // table, and the score list must come back.
        table.gameObject.SetActive(false);
        ScenarioTests.Show("2a - SpeedRunMenu");
        Click(speedRun.bacteriaButton);
        Assert.Equal("Play", table.playOrUnlockLabel.text);
        Assert.True(table.scrollViewScores.activeSelf);
    }

    // A speed run of the type as the speed-run table's Play button starts it, its plague everywhere.
    static Disease StartSpeedRun(Disease.EDiseaseType type, string name)
    {
        // Difficulty 0 and the chosen type and name go into the model before loading, as the Play
        // button leaves them.
        CGameManager.gameType = IGame.GameType.Speedrun;
        GameStateModel.It.DiseaseType = type;
        GameStateModel.It.DiseaseName = name;
        GameStateModel.It.Difficulty = 0;
        StandardGame game = ScenarioTests.LoadGame();
        game.ChooseCountry("france");
        Disease disease = ScenarioTests.PopStartBubble();
        foreach (Country country in World.Instance.countries)
        {
            country.TransferPopulation(country.totalHealthy, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED);
        }
        return disease;
    }

    // Played from day 11 on as if that many days more had passed, until the plague kills everyone.
    static void WinAfter(Disease disease, int days)
    {
        // CGameManager.game is the game LoadGame created in StartSpeedRun.
        StandardGame game = (StandardGame)CGameManager.game;
        ScenarioTests.PlayToTheEnd(game, 11);
        // Adding to the world's turn counter after day 11 raises the final turn number by that
        // many days; the star count is judged on it.
        World.Instance.DiseaseTurn += days;
        disease.mData.globalLethality = 400f;
        ScenarioTests.PlayToTheEnd(game);
    }

    /// <summary>
    /// A win in about 500 days earns 4 biohazards, one in about 1000 days earns 1.
    /// </summary>
    [Theory]
    [InlineData(500, 4)]
    [InlineData(1000, 1)]
    public void AWonRunEarnsMoreStarsTheFewerDaysItTakes(int days, int stars)
    {
        InterfaceTests.StartNewGame(Disease.EDiseaseType.VIRUS);
        EndGameMenuController end = ScenarioTests.EndScreen();
        Disease disease = StartSpeedRun(Disease.EDiseaseType.BACTERIA, "Sprinter");

        WinAfter(disease, days);
        // The click is sent without running engine time; the summary is read right after it.
        UICamera.Notify(end.nextButton.gameObject, "OnClick", null);

        // The range shows the added days plus the 11 played first, with up to 19 more to finish.
        Assert.InRange(disease.mData.turnNumber, days + 11, days + 30);
        Assert.Equal(stars, end.speedRunBioHazards.Count(b => b.spriteName == "score_biohazard_icon@2x"));
    }

    [Fact]
    public void ASlowerRunJoinsTheTableButLeavesTheRecord()
    {
        InterfaceTests.StartNewGame(Disease.EDiseaseType.VIRUS);
        EndGameMenuController end = ScenarioTests.EndScreen();
        // Two bacteria runs in a row: the first with no added days, the second 300 days slower.
        Disease fast = StartSpeedRun(Disease.EDiseaseType.BACTERIA, "Fast");
        WinAfter(fast, 0);
        UICamera.Notify(end.nextButton.gameObject, "OnClick", null);

        Disease slow = StartSpeedRun(Disease.EDiseaseType.BACTERIA, "Slow");
        WinAfter(slow, 300);
        UICamera.Notify(end.nextButton.gameObject, "OnClick", null);

        // The slower run does not beat the record, so the end screen shows the old record instead
        // of "New record!".
        Assert.Equal("Your record: " + fast.mData.turnNumber, end.speedRunNewRecordLabel.text);
        // "srsc" maps each type to its record, which stays the fast run.
        Assert.Equal(fast.mData.turnNumber, ES2.LoadDictionary<Disease.EDiseaseType, SpeedRunScore>("srsc")[Disease.EDiseaseType.BACTERIA].score);
        // "srsn" maps each type to its runs, kept in the order played: Fast, then Slow.
        List<SpeedRunScore> runs = ES2.LoadDictionary<Disease.EDiseaseType, SpeedRunScoresList>("srsn")[Disease.EDiseaseType.BACTERIA].scores;
        Assert.Equal(new[] { "Fast", "Slow" }, runs.Select(r => r.diseaseName));
        Assert.Equal(new[] { fast.mData.turnNumber, slow.mData.turnNumber }, runs.Select(r => r.score));
    }

    [Fact]
    public void ASixthRunFillsTheFiveRowTableWithTheBestRunsRankedFewestDaysFirst()
    {
        InterfaceTests.StartNewGame(Disease.EDiseaseType.VIRUS);
        PlayMenuController play;
        SpeedRunMenuController speedRun;
        SpeedRunScores table = SpeedRunMenus(out play, out speedRun);
        EndGameMenuController end = ScenarioTests.EndScreen();
        // Five earlier bacteria runs are saved straight into "srsn", out of order, before the
        // sixth is played.
        SpeedRunScoresList earlier = new SpeedRunScoresList();
        foreach (int score in new[] { 500, 200, 400, 100, 300 })
        {
            earlier.scores.Add(new SpeedRunScore { score = score, diseaseName = "Run" + score, diseaseType = Disease.EDiseaseType.BACTERIA });
        }
        ES2.Save(new Dictionary<Disease.EDiseaseType, SpeedRunScoresList> { { Disease.EDiseaseType.BACTERIA, earlier } }, "srsn");
        Disease sixth = StartSpeedRun(Disease.EDiseaseType.BACTERIA, "Sixth");
        // With no days added, the sixth run ends by day 30 at the latest, ahead of every earlier
        // run.
        WinAfter(sixth, 0);
        UICamera.Notify(end.nextButton.gameObject, "OnClick", null);

        Click(play.speedRunButton);
        Click(speedRun.bacteriaButton);
        List<SpeedRunScoreRow> rows = table.scoreGrid.GetChildList().Select(t => t.GetComponent<SpeedRunScoreRow>()).ToList();
        Assert.Equal(new[] { "1", "2", "3", "4", "5" }, rows.Select(r => r.place.text));
        // The table keeps the five fewest-day runs in rising order, so the 500-day run drops out.
        Assert.Equal(new[] { "Sixth", "Run100", "Run200", "Run300", "Run400" }, rows.Select(r => r.player.text));
        Assert.Equal(sixth.mData.turnNumber.ToString(), rows[0].score.text);
    }

    [Fact]
    public void ALostRunRecordsNothingAndItsReplayStartsTheSameTypeAgain()
    {
        InterfaceTests.StartNewGame(Disease.EDiseaseType.VIRUS);
        PlayMenuController play;
        SpeedRunMenuController speedRun;
        SpeedRunMenus(out play, out speedRun);
        EndGameMenuController end = ScenarioTests.EndScreen();
        Disease disease = StartSpeedRun(Disease.EDiseaseType.VIRUS, "Sprinter");
        // Cure research at ten times the base requirement lets the cure finish, so the run is
        // lost.
        disease.mData.globalCureResearch = disease.mData.cureRequirementBase * 10f;
        ScenarioTests.PlayToTheEnd((StandardGame)CGameManager.game);

        Assert.False(World.Instance.gameWon);
        Click(end.nextButton);
        // A lost run shows all five biohazards empty.
        Assert.All(end.speedRunBioHazards, b => Assert.Equal("score_biohazard_icon_empty@2x", b.spriteName));
        // Nothing is saved as a record when the run is lost.
        Assert.False(ES2.Exists("srsc"));

        // The model's type is changed on purpose: the replay must restore the type the run was
        // played with, virus, not keep bacteria.
        GameStateModel.It.DiseaseType = Disease.EDiseaseType.BACTERIA;
        Click(end.speedRunReplayToggle);
        // Two more seconds give the replay's move to the name menu time to finish.
        EngineHost.RunFor(2f);
        Assert.True(ScenarioTests.Shows("5 - NamePlagueMenu"));
        // The name menu is flagged as entered from the speed-run menu.
        Assert.True(NamePlagueMenuController.NAVIGATION_fromSpeedRunMenu);
        Assert.Equal(Disease.EDiseaseType.VIRUS, GameStateModel.It.DiseaseType);
    }
}
