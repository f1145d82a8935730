/*
 * Drives whole games through their event rules. Each test starts a bacteria game with the plague
 * in France, adds infections by hand or loads events of its own from XML, then plays
 * quarter-second frames. It then checks the fired-event record, the disease's and countries' data,
 * the popup and the news ticker. Play closes popups as they appear, so the game keeps running. The
 * disposal after each test clears the static game and engine state that every test builds again.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameEventTests : IDisposable
{
    /// <summary>
    /// xUnit disposes the class after each test, so every test starts from a cleared game and a
    /// reset engine host rather than the singletons left by the one before.
    /// </summary>
    public void Dispose()
    {
        CGameManager.ClearGame();
        EngineHost.Reset();
    }

    // Game time in quarter-second frames, closing each popup that holds the game.
    internal static void Play(float seconds)
    {
        // Frames are counted, not timed: Play(4f) runs 16 frames, Play(1f) runs 4 and Play(0.25f)
        // runs one.
        for (float t = 0f; t < seconds; t += 0.25f)
        {
            EngineHost.Frame(0.25f);
            PopUpMessageBox box = CInterfaceManager.Instance.GameView.popupBox;
            // The popup pauses the game, so without this click play would stop at the first event
            // popup.
            if (box.messageBox.gameObject.activeSelf)
            {
                UICamera.Notify(box.closeButton.gameObject, "OnClick", null);
            }
        }
    }

    // The game's news as the ticker words them.
    static string[] News(StandardGame game)
    {
        return game.gameHistory.NewsStories.Select(n => CLocalisationManager.GetParameterisedText(n.news, n.diseases, n.countries)).ToArray();
    }

    static void Infect(Country country, double share, Disease disease)
    {
        // The share is of the original population, not of those still healthy: 0.01 in Germany
        // moves one hundredth of its starting people to infected.
        country.TransferPopulation(country.mData.originalPopulation * share, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED);
    }

    [Fact]
    public void AnEventWaitsForACountryToPassItsConditionAndNamesThatCountryInItsNews()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = InterfaceTests.StartIn(game, "france");
        Play(4f);
        // Four seconds of a plague in France alone leave the event unfired, so the later firing is
        // caused by Germany's cases.
        Assert.False(World.Instance.firedEvents.ContainsKey("first_cases"));

        Infect(World.Instance.GetCountry("germany"), 0.01, disease);
        Play(4f);

        Assert.True(World.Instance.firedEvents.ContainsKey("first_cases"));
        Assert.Contains("Doctors in Germany report patients with an unknown illness", News(game));
    }

    [Fact]
    public void CureResearchBeginsOnceTheWorldIsAwareAndRaisesThePriorityOnlyOnce()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = InterfaceTests.StartIn(game, "france");
        float priority = disease.mData.bonusPriority;
        Play(4f);
        // Before awareness is raised, the research bonus has not been paid.
        Assert.Equal(priority, disease.mData.bonusPriority);

        disease.mData.globalAwareness = 0.3f;
        // RunFor, unlike Play, leaves popups open, so the cure popup is still there to be read.
        EngineHost.RunFor(2.5f, 0.25f);
        PopUpMessageBox box = CInterfaceManager.Instance.GameView.popupBox;
        Assert.Equal("Cure research begins", box.title.text);
        Assert.Equal("Governments fund research into a cure for Test Plague", box.description.text);
        Play(6f);

        // Six more seconds pass with the event able to fire again, yet the bonus is added once and
        // its story appears only once in the news.
        Assert.Equal(priority + 5, disease.mData.bonusPriority);
        Assert.Single(News(game), "World health body starts work on a cure");
    }

    // An event of its own for the game, loaded beside the plague's as an official scenario's are.
    internal static void LoadEvent(string xml)
    {
        // The fragment is wrapped in the same Data and GameEvents elements as a full events file,
        // so one or more GameEvent elements can be passed.
        World.Instance.LoadEvents("<Data><GameEvents>" + xml + "</GameEvents></Data>", GameEvent.EEventDiseaseType.CUSTOM, true);
    }

    internal static void PlayUntilFired(string name)
    {
        // At most 40 single frames, that is 10 seconds of game time; it returns early once the
        // event is recorded and returns silently if it never fires, leaving the test's asserts to
        // fail.
        for (int i = 0; i < 40 && !World.Instance.firedEvents.ContainsKey(name); i++)
        {
            Play(0.25f);
        }
    }

    [Fact]
    public void AnIfChainAppliesItsFirstPassingOutcomeOnly()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = InterfaceTests.StartIn(game, "france");
        // France is the only infected country, so the IF's global share above 0.5 fails, and the
        // ELSEIF passes in the nexus country; the ELSE's 50 points would show up in the point
        // check.
        LoadEvent("<GameEvent Name=\"panic\">"
            + "<Outcome LogicalOp=\"IF\"><DiseaseCondition><Conditions><Cond Field=\"globalInfectedPercent\" Comp=\"GREATER_THAN\" Val=\"0.5\" /></Conditions></DiseaseCondition>"
            + "<DiseaseEffect><Effects><Effect Field=\"evoPoints\" Op=\"PLUS\" Val=\"100\" /></Effects></DiseaseEffect></Outcome>"
            + "<Outcome LogicalOp=\"ELSEIF\"><LocalCondition><Conditions><Cond Field=\"isNexus\" Val=\"true\" /></Conditions></LocalCondition>"
            + "<DiseaseEffect><Effects><Effect Field=\"evoPoints\" Op=\"PLUS\" Val=\"7\" /></Effects></DiseaseEffect>"
            + "<CountryEffect><Effects><Effect Field=\"borderStatus\" Val=\"false\" /></Effects></CountryEffect>"
            + "<NewsMessage>%s seals its borders<Parameter Field=\"country.name\" /></NewsMessage></Outcome>"
            + "<Outcome LogicalOp=\"ELSE\"><DiseaseEffect><Effects><Effect Field=\"evoPoints\" Op=\"PLUS\" Val=\"50\" /></Effects></DiseaseEffect></Outcome>"
            + "</GameEvent>");
        int points = disease.evoPoints;

        PlayUntilFired("panic");
        Play(1f);

        // The event is recorded once, with the single key 1, even though the extra second of play
        // gives it more turns.
        Assert.Equal(new[] { 1 }, World.Instance.firedEvents["panic"].Keys);
        // The ELSEIF's 7 points, with the few the turns' new infections paid.
        Assert.InRange(disease.evoPoints - points, 7, 9);
        Assert.False(disease.nexus.mData.borderStatus);
        // Germany is not the nexus, so the ELSEIF's border effect reaches only France.
        Assert.True(World.Instance.GetCountry("germany").mData.borderStatus);
        Assert.Contains("France seals its borders", News(game));
    }

    [Fact]
    public void AnEventWaitsForTheTraitsAndEventsItNames()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = InterfaceTests.StartIn(game, "france");
        LoadEvent("<GameEvent Name=\"cough_news\"><Outcome><DiseaseCondition><TechResearched><Tech>coughing</Tech></TechResearched></DiseaseCondition>"
            + "<NewsMessage>People are coughing</NewsMessage></Outcome></GameEvent>"
            + "<GameEvent Name=\"masks\"><Outcome><DiseaseCondition><EventsFired><Event>cough_news</Event></EventsFired></DiseaseCondition>"
            + "<DiseaseEffect><Effects><Effect Field=\"globalInfectiousness\" Op=\"TIMES\" Val=\"0.5\" /></Effects></DiseaseEffect></Outcome></GameEvent>");
        Play(4f);
        // Neither event fires before the trait, and masks also waits because it needs cough_news.
        Assert.False(World.Instance.firedEvents.ContainsKey("cough_news") || World.Instance.firedEvents.ContainsKey("masks"));
        // Twenty points are given so that EvolveTech can evolve coughing.
        disease.evoPoints = 20;

        game.EvolveTech(disease.GetTechnology("coughing"));
        // The value is read after evolving, so any change the trait makes itself is excluded and
        // the halving can only come from masks.
        float infectiousness = disease.mData.globalInfectiousness;
        PlayUntilFired("masks");
        Play(1f);

        Assert.True(World.Instance.firedEvents.ContainsKey("cough_news"));
        Assert.Equal(infectiousness / 2, disease.mData.globalInfectiousness);
        Assert.Contains("People are coughing", News(game));
    }

    [Fact]
    public void AGovernmentClosesItsAirportsOnceItsInfectedShareCrossesTheLineAndRecordsIt()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = InterfaceTests.StartIn(game, "france");
        Country germany = World.Instance.GetCountry("germany");
        // With no spread, Germany's infected share changes only through the Infect calls: 45%
        // first, then 55%.
        disease.mData.globalInfectiousness = 0f;
        Infect(germany, 0.45, disease);
        Play(2f);
        Assert.Empty(germany.actionsTaken);

        Infect(germany, 0.1, disease);
        Play(1f);

        Assert.False(germany.mData.airportStatus);
        // Only airports close; the ports stay open.
        Assert.True(germany.mData.portStatus);
        Assert.Equal(new[] { "close_airports" }, germany.actionsTaken);
        Assert.Equal("close_airports", germany.governmentActionEvents.Single().id);
        Assert.Contains("Germany closes its airports", News(game));
        // The change reaches the map: Germany's closed-airport object is shown.
        Assert.True(CInterfaceManager.Instance.GetCountryView("germany").mpAirport.off.activeSelf);
    }

    [Fact]
    public void BordersCloseOnlyAfterTheAirports()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = InterfaceTests.StartIn(game, "france");
        Country germany = World.Instance.GetCountry("germany");
        disease.mData.globalInfectiousness = 0f;
        // Ten percent of Germany goes from healthy to dead, not infected; after two seconds its
        // borders are still open.
        germany.TransferPopulation(germany.mData.originalPopulation * 0.1, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.DEAD);
        Play(2f);
        Assert.True(germany.mData.borderStatus);

        Infect(germany, 0.55, disease);
        Play(1f);

        Assert.False(germany.mData.borderStatus);
        // The same crossing closes airports first and borders second, in that order in the
        // country's action list.
        Assert.Equal(new[] { "close_airports", "close_borders" }, germany.governmentActionEvents.Select(a => a.id));
    }
}
