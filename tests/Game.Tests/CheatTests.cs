/*
 * Checks how each cheat chosen for a new game changes play. Each test starts a bacteria game in
 * France with a set of cheats through InterfaceTests, plays in game time through GameEventTests,
 * and inspects the disease, the world and the local player. Game, world and interface all live in
 * statics, so Dispose clears them after each test.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class CheatTests : IDisposable
{
    public void Dispose()
    {
        // Runs after every test so that the static game and engine state do not carry into the
        // next one.
        CGameManager.ClearGame();
        EngineHost.Reset();
    }

    static Disease StartInFrance(params Disease.ECheatType[] cheats)
    {
        // Uses difficulty 0 with the given cheats, then France is chosen and its start bubble
        // popped.
        return InterfaceTests.StartIn(InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA, 0, cheats), "france");
    }

    [Fact]
    public void TheTurboCheatInfectsTheWholeStartCountry()
    {
        Disease disease = StartInFrance(Disease.ECheatType.TURBO);

        Assert.Equal(new[] { Disease.ECheatType.TURBO }, disease.GetCheats());
        Assert.Equal(1, disease.mData.numCheats);
        // Turbo is checked against the whole start population: no one in France is left healthy,
        // the infected equal its original population, and Germany stays at zero.
        Assert.Equal(0, disease.nexus.totalHealthy);
        Assert.Equal(disease.nexus.mData.originalPopulation, disease.nexus.totalInfected);
        Assert.Equal(0, World.Instance.GetCountry("germany").totalInfected);
    }

    [Fact]
    public void TheUnlimitedCheatRefillsTheDnaPointsEachTurn()
    {
        Disease disease = StartInFrance(Disease.ECheatType.UNLIMITED);
        // Unlimited starts at 999 points. After paying for coughing, one second of play brings
        // them back to 999.
        Assert.Equal(999, disease.evoPoints);
        Technology coughing = disease.GetTechnology("coughing");

        CGameManager.game.EvolveTech(coughing);
        Assert.Equal(999 - coughing.cost, disease.evoPoints);
        GameEventTests.Play(1f);

        Assert.True(disease.IsTechEvolved(coughing));
        Assert.Equal(999, disease.evoPoints);
    }

    /// <summary>
    /// Rows: with no cheat the plague is noticed and research starts; with IMMUNE it is noticed but
    /// no research starts; with HIDDEN neither happens.
    /// </summary>
    [Theory]
    [InlineData(new Disease.ECheatType[0], true, true)]
    [InlineData(new[] { Disease.ECheatType.IMMUNE }, true, false)]
    [InlineData(new[] { Disease.ECheatType.HIDDEN }, false, false)]
    public void TheImmuneAndHiddenCheatsKeepAnAwareWorldFromResearchingACure(Disease.ECheatType[] cheats, bool noticed, bool research)
    {
        Disease disease = StartInFrance(cheats);
        // Awareness is set straight to full, so only the cheat decides what three seconds of play
        // bring.
        disease.mData.globalAwareness = 1f;

        GameEventTests.Play(3f);

        Assert.Equal(noticed, disease.mData.diseaseNoticed);
        Assert.Equal(research, disease.mData.globalCureResearch > 0);
    }

    [Fact]
    public void TheLuckyDipCheatEvolvesThreeTraitsForFree()
    {
        Disease disease = StartInFrance(Disease.ECheatType.LUCKY_DIP);

        // Pre-evolved traits also count in techEvolved, so three free traits make the pre-evolved
        // count plus 3. The points must equal those of a freshly imported bacteria disease, which
        // shows that none were spent.
        Assert.Equal(3 + disease.technologies.Count(t => t.isPreEvolved), disease.techEvolved.Count);
        Assert.Equal(DataImporter.ImportDisease(CUtils.LoadData("Disease/" + DataImporter.GetDiseaseFile(Disease.EDiseaseType.BACTERIA)), false, null).evoPoints, disease.evoPoints);
    }

    [Fact]
    public void TheShuffleCheatDealsEachTraitGridsPlacesAnew()
    {
        Disease disease = StartInFrance(Disease.ECheatType.SHUFFLE);
        Disease plain = DataImporter.ImportDisease(CUtils.LoadData("Disease/" + DataImporter.GetDiseaseFile(Disease.EDiseaseType.BACTERIA)), false, null);

        foreach (Technology tech in disease.technologies)
        {
            // Within each grid type the sorted positions must match the unshuffled data, so
            // shuffling only swaps places within a grid. The Contains below checks that at least
            // one trait moved.
            Assert.Equal(plain.technologies.Where(t => t.gridType == tech.gridType).Select(t => t.gridPosition).OrderBy(p => p),
                disease.technologies.Where(t => t.gridType == tech.gridType).Select(t => t.gridPosition).OrderBy(p => p));
        }
        Assert.Contains(disease.technologies, t => t.gridPosition != plain.GetTechnology(t.id).gridPosition);
    }

    [Fact]
    public void TheDoubleStrainCheatWaitsForASecondStartCountry()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA, 0, Disease.ECheatType.DOUBLE_STRAIN);
        Disease disease = InterfaceTests.StartIn(game, "france");
        PopUpMessageBox box = CInterfaceManager.Instance.GameView.popupBox;
        // After the first bubble the game stays in ChoosingCountry and shows the cheat's popup,
        // which is closed before the second pick.
        Assert.Equal(IGame.GameState.ChoosingCountry, game.CurrentGameState);
        Assert.Equal("Double Strain Cheat", box.title.text);
        UICamera.Notify(box.closeButton.gameObject, "OnClick", null);

        game.ChooseCountry("china");
        EngineHost.Frame();
        // After a frame the second start shows as a SECONDNEXUS bubble, and popping it starts
        // play.
        Array.Find(UnityEngine.Object.FindObjectsOfType<BonusObject>(), b => b.type == BonusIcon.EBonusIconType.SECONDNEXUS).OnMouseDown();

        Assert.Equal(IGame.GameState.InProgress, game.CurrentGameState);
        // The first choice stays the nexus, and China only gains infected.
        Assert.Equal("france", disease.nexus.id);
        Assert.True(World.Instance.GetCountry("china").totalInfected >= 1);
        Assert.True(disease.nexus.totalInfected >= 1);
    }

    [Theory]
    [InlineData(new Disease.ECheatType[0], true)]
    [InlineData(new[] { Disease.ECheatType.TURBO }, false)]
    public void AnEventsAchievementIsAwardedOnlyInAGameWithoutCheats(Disease.ECheatType[] cheats, bool awarded)
    {
        StartInFrance(cheats);
        // A one-outcome event awards A_WhoNeedsBrains. PlayUntilFired waits for it to fire, and
        // one more second lets the award go through.
        GameEventTests.LoadEvent("<GameEvent Name=\"brains\"><Outcome><Achievement>A_WhoNeedsBrains</Achievement></Outcome></GameEvent>");

        GameEventTests.PlayUntilFired("brains");
        GameEventTests.Play(1f);

        Assert.Equal(awarded, CNetworkManager.network.localPlayer.GetAchievement(EAchievement.A_WhoNeedsBrains));
    }
}
