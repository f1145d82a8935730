/*
 * Checks that a player's saved progress and finished-game scores are written under the persistent
 * data folder and read back by a later player start. StartHost resets the engine and points it at
 * a folder. Calling it again with EngineHost.PersistentDataPath keeps the same folder, and that is
 * how a program restart is made here. StartPlayer sets up the offline network the way Main.Start
 * does and returns its local player, whose data comes from that folder.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ProgressTests
{
    static void StartHost(string dataPath)
    {
        EngineHost.Reset();
        EngineHost.PersistentDataPath = dataPath;
    }

    // As Main.Start: the offline network gives the local player, who loads the saved files.
    static CPlayerInfo StartPlayer()
    {
        NullNetwork network = new GameObject("NullNetwork").AddComponent<NullNetwork>();
        CNetworkManager.network = network;
        network.Initialise();
        return network.localPlayer;
    }

    // The end screen of a classic game, moved on to its summary with the Next button.
    static void FinishGame(string plagueName, bool won)
    {
        CPlayerInfo player = StartPlayer();
        // Both finished games share turn 500 and 0.4 infected, so the difference in their scores
        // below comes from won alone.
        player.disease = new Disease { name = plagueName };
        player.disease.mData.turnNumber = 500;
        player.disease.mData.globalInfectedPercent = 0.4f;
        CGameManager.game = new GameObject("Game").AddComponent<StandardGame>();
        EngineHost.AutoWire = true;
        GameObject panel = new GameObject("EndGame");
        panel.AddComponent<UIPanel>();
        EndGameMenuController endGame = panel.AddComponent<EndGameMenuController>();
        endGame.worldMenu = new GameObject("WorldMenu");
        endGame.endGameSummary = new GameObject("Summary");
        endGame.ratePopup = new GameObject("RatePopup");
        // Five biohazard sprites are made for the end screen's rating display before the frame
        // that starts it.
        endGame.bioHazards = new UISprite[5];
        for (int i = 0; i < endGame.bioHazards.Length; i++)
        {
            endGame.bioHazards[i] = new GameObject("Biohazard" + i).AddComponent<UISprite>();
        }
        EngineHost.Frame();
        endGame.Configure(won);
        // No frame runs after the click. The high-score test expects each game finished this way
        // to be listed after a restart.
        UICamera.Notify(endGame.nextButton.gameObject, "OnClick", null);
    }

    [Fact]
    public void APlayersProgressIsReadBackAfterARestart()
    {
        StartHost(Path.Combine(Path.GetTempPath(), "progress-tests-" + Guid.NewGuid()));
        CPlayerInfo player = StartPlayer();
        Gene gene = new Gene { id = "swift_spores", geneName = "Swift Spores" };
        // VIRUS reads back 3; PRION is never set and reads back -1.
        player.SetDiseaseCompletion(Disease.EDiseaseType.VIRUS, 3);
        // After the restart FUNGUS still reads unlocked although false is passed here, and
        // PARASITE, never set, reads locked.
        player.SetDiseaseUnlocked(Disease.EDiseaseType.FUNGUS, false);
        player.SetGeneUnlocked(gene);
        player.SetAchievement(EAchievement.A_WhoNeedsBrains);
        // Genes are selected by slot name ("travel") and gene name, and GetGeneSelected returns
        // that name.
        player.SetGeneSelected("travel", gene.geneName, true);
        player.SetSavedDiseaseName("Grey Pox");

        // Same folder, fresh engine and player: a restart.
        StartHost(EngineHost.PersistentDataPath);
        CPlayerInfo restarted = StartPlayer();

        Assert.Equal(3, restarted.GetDiseaseCompletion(Disease.EDiseaseType.VIRUS));
        Assert.Equal(-1, restarted.GetDiseaseCompletion(Disease.EDiseaseType.PRION));
        Assert.True(restarted.GetDiseaseUnlocked(Disease.EDiseaseType.FUNGUS));
        Assert.False(restarted.GetDiseaseUnlocked(Disease.EDiseaseType.PARASITE));
        Assert.True(restarted.GetGeneUnlocked(gene));
        Assert.True(restarted.GetAchievement(EAchievement.A_WhoNeedsBrains));
        Assert.False(restarted.GetAchievement(EAchievement.A_NeuraxWin));
        Assert.Equal("Swift Spores", restarted.GetGeneSelected("travel"));
        Assert.Equal("Grey Pox", restarted.GetSavedDiseaseName());
    }

    [Fact]
    public void ADeselectedGeneIsGoneAfterARestart()
    {
        StartHost(Path.Combine(Path.GetTempPath(), "progress-tests-" + Guid.NewGuid()));
        CPlayerInfo player = StartPlayer();
        player.SetGeneSelected("travel", "Swift Spores", true);
        player.SetGeneSelected("cure", "Cold Shell", true);
        // Passing false for the same slot and name clears the slot, so "travel" reads null after
        // the restart while "cure" keeps Cold Shell.
        player.SetGeneSelected("travel", "Swift Spores", false);

        StartHost(EngineHost.PersistentDataPath);
        CPlayerInfo restarted = StartPlayer();

        Assert.Null(restarted.GetGeneSelected("travel"));
        Assert.Equal("Cold Shell", restarted.GetGeneSelected("cure"));
    }

    [Fact]
    public void FinishedGamesAreRankedInTheHighScoreTableAfterARestart()
    {
        StartHost(Path.Combine(Path.GetTempPath(), "progress-tests-" + Guid.NewGuid()));
        // The lost game and the won game each run in their own start over the same folder.
        FinishGame("Slow Pox", false);
        StartHost(EngineHost.PersistentDataPath);
        FinishGame("Grey Pox", true);

        StartHost(EngineHost.PersistentDataPath);
        EngineHost.AutoWire = true;
        GameObject menu = new GameObject("HighScores");
        menu.SetActive(false);
        HighScoreMenuController highScores = menu.AddComponent<HighScoreMenuController>();
        // Alphabetic sorting orders the grid's children by name, Row0 to Row2, matching the array
        // indices.
        highScores.scoreGrid.sorting = UIGrid.Sorting.Alphabetic;
        InfectionSpreadRow[] rows = new InfectionSpreadRow[3];
        for (int i = 0; i < rows.Length; i++)
        {
            GameObject row = new GameObject("Row" + i);
            row.transform.SetParent(highScores.scoreGrid.transform, false);
            rows[i] = row.AddComponent<InfectionSpreadRow>();
        }
        // The menu is activated only after all three rows are parented to its grid.
        menu.SetActive(true);
        EngineHost.Frame();

        // The name, score and rank are read from the infectedCountry, destroyedCountry and
        // healthyCountry labels. Row 1 holds rank 1 and row 0 holds rank 2, and the spare third
        // row shows only its rank.
        Assert.Equal(new[] { "Grey Pox", "25000", "1" }, new[] { rows[1].infectedCountry.text, rows[1].destroyedCountry.text, rows[1].healthyCountry.text });
        Assert.Equal(new[] { "Slow Pox", "400", "2" }, new[] { rows[0].infectedCountry.text, rows[0].destroyedCountry.text, rows[0].healthyCountry.text });
        Assert.Equal(new[] { "", "", "3" }, new[] { rows[2].infectedCountry.text, rows[2].destroyedCountry.text, rows[2].healthyCountry.text });
    }
}
