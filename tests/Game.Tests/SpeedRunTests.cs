using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class SpeedRunTests
{
    // The play menu, the speed-run menu and its table as the menu scene holds them, on the main
    // menu screen beside the name panel they hand on to.
    static SpeedRunScores SpeedRunMenus(out PlayMenuController play, out SpeedRunMenuController speedRun)
    {
        EngineHost.AutoWire = true;
        GameObject screen = new GameObject("MainMenuScreen");
        screen.AddComponent<PMPanelMasterController>();
        screen.AddComponent<PMScreen>().screenName = "MainMenuScreen";
        play = ScenarioTests.Panel(screen, "2 - PlayGameMenu").AddComponent<PlayMenuController>();
        play.additonalBar = new GameObject("AdditionalBar");
        play.overwriteSaveDialog = new GameObject("OverwriteSaveDialog");
        speedRun = ScenarioTests.Panel(screen, "2a - SpeedRunMenu").AddComponent<SpeedRunMenuController>();
        speedRun.bacteriaButton.name = "BacteriaButton";
        SpeedRunScores scores = ScenarioTests.Panel(screen, "2a2 - SpeedRunHighScores").AddComponent<SpeedRunScores>();
        scores.scrollViewScores = new GameObject("ScrollViewScores");
        scores.purchasePopUp = new GameObject("PurchasePopUp");
        scores.scoreGrid.transform.parent = scores.scrollViewScores.transform;
        for (int i = 0; i < 5; i++)
        {
            new GameObject("Row").AddComponent<SpeedRunScoreRow>().transform.parent = scores.scoreGrid.transform;
            scores.bioHazards.Add(new GameObject("Biohazard").AddComponent<UISprite>());
        }
        ScenarioTests.Panel(screen, "5 - NamePlagueMenu");
        ScenarioTests.ShowMenu();
        return scores;
    }

    static void Click(Component button)
    {
        UICamera.Notify(button.gameObject, "OnClick", null);
        EngineHost.RunFor(1f);
    }

    [Fact]
    public void ASpeedRunWonEntersItsDaysAndStarsInBothTables()
    {
        InterfaceTests.StartNewGame(Disease.EDiseaseType.VIRUS);
        PlayMenuController play;
        SpeedRunMenuController speedRun;
        SpeedRunScores table = SpeedRunMenus(out play, out speedRun);

        Click(play.speedRunButton);
        Assert.Equal(IGame.GameType.Speedrun, CGameManager.gameType);
        Assert.True(speedRun.gameObject.activeSelf);
        Click(speedRun.bacteriaButton);
        Assert.True(table.gameObject.activeSelf);
        Assert.Equal("Play", table.playOrUnlockLabel.text);
        Assert.Equal("-", table.yourScore.text);
        Click(table.playOrUnlockButton);
        Assert.True(NamePlagueMenuController.NAVIGATION_fromSpeedRunMenu);

        GameStateModel.It.DiseaseName = "Sprinter";
        StandardGame game = ScenarioTests.LoadGame();
        EndGameMenuController end = ScenarioTests.EndScreen();
        game.ChooseCountry("france");
        Disease disease = ScenarioTests.PopStartBubble();
        foreach (Country country in World.Instance.countries)
        {
            country.TransferPopulation(country.totalHealthy, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED);
        }
        disease.mData.globalLethality = 400f;
        ScenarioTests.PlayToTheEnd(game);

        Assert.True(World.Instance.gameWon);
        int days = disease.mData.turnNumber;
        Click(end.nextButton);
        Assert.True(end.speedRunEndGameSummary.activeSelf);
        Assert.Equal(days.ToString(), end.speedRunscore.text);
        Assert.Equal("New record!", end.speedRunNewRecordLabel.text);
        Assert.Equal(5, end.speedRunBioHazards.Count(b => b.spriteName == "score_biohazard_icon@2x"));

        table.gameObject.SetActive(true);
        EngineHost.Frame();
        Assert.Equal(days.ToString(), table.yourScore.text);
        Assert.Equal("Sprinter", table.diseaseName.text);
        Assert.Equal(5, table.bioHazards.Count(b => b.spriteName == "score_biohazard_icon@2x"));
        List<SpeedRunScoreRow> rows = table.scoreGrid.GetChildList().Select(t => t.GetComponent<SpeedRunScoreRow>()).ToList();
        Assert.Equal(new[] { "1", "Sprinter", days.ToString() }, new[] { rows[0].place.text, rows[0].player.text, rows[0].score.text });
        speedRun.gameObject.SetActive(true);
        Assert.Equal(days.ToString(), speedRun.bacteriaDaysLabel.text);
    }
}
