/*
 * Plays games to their end and checks the end-game screen and what the player keeps. StartNewGame
 * adds an inactive end-game screen wired like the game scene's and sets cheat flags, Pandemic
 * infects everyone with a lethal plague, and PlayToTheEnd runs frames at top speed until the state
 * is EndGame. Tests cover a win's unlocks, score and saved high-score names, how difficulty and
 * cheats limit unlocks, defeat by a cure, and replacing the worst entry of a full high-score list
 * stored under the keys hsn and hss.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class EndGameTests
{
    // A new game of the scene with its end-game screen, as the game scene holds it.
    static StandardGame StartNewGame(uint difficulty, params Disease.ECheatType[] cheats)
    {
        // Cleared so that genes unlocked earlier do not count in this game's gene checks.
        GameStateModel.It.UnlockedGenesDictionary.Clear();
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA, difficulty);
        // AutoWire is on only while the end screen's components are added. The GameObject fields
        // below are set by hand.
        EngineHost.AutoWire = true;
        GameObject screen = new GameObject("EndGameScreen");
        // The screen starts inactive, so an active screen shows that the game opened it.
        screen.SetActive(false);
        screen.AddComponent<UIPanel>();
        EndGameMenuController end = screen.AddComponent<EndGameMenuController>();
        end.worldMenu = new GameObject("WorldMenu");
        end.endGameSummary = new GameObject("Summary");
        end.endGameSummary.SetActive(false);
        // The exit button is put under the summary so that it hides and shows with it.
        end.summaryExitButton.transform.parent = end.endGameSummary.transform;
        end.ratePopup = new GameObject("RatePopup");
        // Five biohazard sprites; LitBiohazards counts how many carry the lit sprite.
        end.bioHazards = new UISprite[5];
        for (int i = 0; i < end.bioHazards.Length; i++)
        {
            end.bioHazards[i] = new GameObject("Biohazard" + i).AddComponent<UISprite>();
        }
        EngineHost.AutoWire = false;
        CInterfaceManager.Instance.GameView.endGameScreen = screen;
        // Cheats are set as flags on the disease after the game is built, rather than chosen
        // through the menu.
        CNetworkManager.network.localPlayer.disease.SetCheatFlags(Disease.GetCheatFlags(cheats));
        return game;
    }

    // The plague has reached every last person and kills within a turn.
    static Disease Pandemic(StandardGame game)
    {
        Disease disease = InterfaceTests.StartIn(game, "france");
        foreach (Country country in World.Instance.countries)
        {
            // Moving each country's whole healthy count leaves no one healthy anywhere.
            country.TransferPopulation(country.totalHealthy, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED);
        }
        disease.mData.globalLethality = 400f;
        return disease;
    }

    // Frames at top speed until the game ends, closing any popup that holds it.
    static EndGameMenuController PlayToTheEnd(StandardGame game)
    {
        game.SetSpeed(3);
        // Capped at 30000 frames, so a game that does not end fails the asserts instead of looping
        // forever.
        for (int frame = 0; frame < 30000 && game.CurrentGameState != IGame.GameState.EndGame; frame++)
        {
            EngineHost.Frame();
            PopUpMessageBox box = CInterfaceManager.Instance.GameView.popupBox;
            if (box.messageBox.gameObject.activeSelf)
            {
                UICamera.Notify(box.closeButton.gameObject, "OnClick", null);
            }
        }
        // One more frame after EndGame lets the end screen show.
        EngineHost.Frame();
        return CInterfaceManager.Instance.GameView.endGameScreen.GetComponent<EndGameMenuController>();
    }

    [Fact]
    public void AWonGameUnlocksTheNextPlagueAndAGeneAndListsItsScore()
    {
        StandardGame game = StartNewGame(1);
        Disease disease = Pandemic(game);

        EndGameMenuController end = PlayToTheEnd(game);

        Assert.True(World.Instance.gameWon);
        Assert.True(end.gameObject.activeSelf);
        Assert.Equal("Victory!", end.endTitle.text);
        CPlayerInfo player = CNetworkManager.network.localPlayer;
        // A win on difficulty 1 sets bacteria completion to 1, unlocks the virus and the
        // achievement, and names a new gene in GeneUnlockPopup.
        Assert.Equal(1, player.GetDiseaseCompletion(Disease.EDiseaseType.BACTERIA));
        Assert.True(player.GetDiseaseUnlocked(Disease.EDiseaseType.VIRUS));
        Assert.True(player.GetAchievement(EAchievement.A_TheEndPlague));
        Assert.True(GeneUnlockPopup.hasNewGene);
        Gene gene = game.AvailableGenes.Find(g => g.geneName == GeneUnlockPopup.newGeneName);
        Assert.True(player.GetGeneUnlocked(gene));

        UICamera.Notify(end.nextButton.gameObject, "OnClick", null);
        Assert.True(end.endGameSummary.activeSelf);
        Assert.Equal(disease.GetScore().ToString(), end.summaryScoreTotalLabel.text);
        // This score lights four of the five biohazards.
        Assert.Equal(4, LitBiohazards(end));

        string level = null;
        // SceneLoader records the scene name instead of loading it.
        EngineHost.SceneLoader = name => level = name;
        UICamera.Notify(end.summaryExitButton.gameObject, "OnClick", null);
        EngineHost.Frame();
        Assert.Equal("menu", level);
        Assert.False(Main.gameRoot.activeSelf);

        // A new CPlayerInfo reads the saved profile, which shows the unlocks were stored, and the
        // saved high-score names hold this plague.
        CPlayerInfo restarted = new CPlayerInfo();
        Assert.Equal(1, restarted.GetDiseaseCompletion(Disease.EDiseaseType.BACTERIA));
        Assert.True(restarted.GetDiseaseUnlocked(Disease.EDiseaseType.VIRUS));
        Assert.True(restarted.GetGeneUnlocked(gene));
        Assert.Equal(new List<string> { "Test Plague" }, ES2.LoadList<string>("hsn"));
    }

    static int LitBiohazards(EndGameMenuController end)
    {
        return System.Array.FindAll(end.bioHazards, b => b.spriteName == "score_biohazard_icon@2x").Length;
    }

    /// <summary>
    /// Rows: a win on difficulty 0 without cheats gives completion 0 and a gene but not the virus.
    /// TURBO on difficulty 1 leaves completion at -1, unlocks nothing and rates TURBO 1. TURBO with
    /// HIDDEN leaves that rating at -1.
    /// </summary>
    [Theory]
    [InlineData(0u, new Disease.ECheatType[0], 0, false, true, -1)]
    [InlineData(1u, new[] { Disease.ECheatType.TURBO }, -1, false, false, 1)]
    [InlineData(1u, new[] { Disease.ECheatType.TURBO, Disease.ECheatType.HIDDEN }, -1, false, false, -1)]
    public void AWinUnlocksTheNextPlagueOnlyFromNormalAndAnyUnlockOnlyWithoutCheats(uint difficulty, Disease.ECheatType[] cheats,
        int completion, bool nextPlague, bool gene, int cheatRating)
    {
        StandardGame game = StartNewGame(difficulty, cheats);
        Pandemic(game);

        PlayToTheEnd(game);

        CPlayerInfo player = CNetworkManager.network.localPlayer;
        Assert.True(World.Instance.gameWon);
        Assert.Equal(completion, player.GetDiseaseCompletion(Disease.EDiseaseType.BACTERIA));
        Assert.Equal(nextPlague, player.GetDiseaseUnlocked(Disease.EDiseaseType.VIRUS));
        // True when any available gene was unlocked.
        Assert.Equal(gene, game.AvailableGenes.Exists(player.GetGeneUnlocked));
        Assert.Equal(cheats.Length == 0, player.GetAchievement(EAchievement.A_TheEndPlague));
        Assert.Equal(cheatRating, player.GetCheatCompletion(Disease.ECheatType.TURBO));
    }

    [Fact]
    public void AFinishedCureEndsTheGameInDefeatScoredByTheWorldReached()
    {
        StandardGame game = StartNewGame(1);
        Disease disease = InterfaceTests.StartIn(game, "france");
        // Research is set to ten times the base requirement so the cure completes quickly.
        disease.mData.globalCureResearch = disease.mData.cureRequirementBase * 10f;

        EndGameMenuController end = PlayToTheEnd(game);

        Assert.False(World.Instance.gameWon);
        // The cure leaves no one infected.
        Assert.Equal(0, disease.mData.totalInfected);
        Assert.Equal("Defeat", end.endTitle.text);
        Assert.Equal("flask_cure_icon_gameover_screen@2x", end.winLossSprite.spriteName);
        Assert.True(end.upgradeEncouragementLabel.gameObject.activeSelf);
        UICamera.Notify(end.nextButton.gameObject, "OnClick", null);
        Assert.Equal(disease.GetScore(false).ToString(), end.summaryScoreTotalLabel.text);
        // A defeat is scored with GetScore(false) and lights one biohazard.
        Assert.Equal(1, LitBiohazards(end));
        CPlayerInfo player = CNetworkManager.network.localPlayer;
        Assert.Equal(-1, player.GetDiseaseCompletion(Disease.EDiseaseType.BACTERIA));
        Assert.False(player.GetDiseaseUnlocked(Disease.EDiseaseType.VIRUS));
        Assert.False(game.AvailableGenes.Exists(player.GetGeneUnlocked));
    }

    [Theory]
    [InlineData(1000, true)]
    [InlineData(100000000, false)]
    public void AFullHighScoreListGivesTheWorstPlaceToTheNewScoreOnlyWhenItIsHigher(int lowest, bool replaced)
    {
        StandardGame game = StartNewGame(1);
        List<string> names = new List<string>();
        List<int> scores = new List<int>();
        // Writes 26 entries scored lowest, lowest + 1 and so on, so entry 0 is the worst. With
        // 1000 the list runs 1000 to 1025, and the new score takes entry 0 while the others stay.
        // With 100000000 nothing changes.
        for (int i = 0; i < 26; i++)
        {
            names.Add("Old " + i);
            scores.Add(lowest + i);
        }
        ES2.Save(names, "hsn");
        ES2.Save(scores, "hss");
        Disease disease = Pandemic(game);

        UICamera.Notify(PlayToTheEnd(game).nextButton.gameObject, "OnClick", null);

        if (replaced)
        {
            names[0] = "Test Plague";
            scores[0] = disease.GetScore();
        }
        Assert.Equal(names, ES2.LoadList<string>("hsn"));
        Assert.Equal(scores, ES2.LoadList<int>("hss"));
    }
}
