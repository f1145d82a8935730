/*
 * Checks the plague simulation without the HUD. StartPlague builds a bacteria game from the game's
 * data files, with a CountryView for each country, and starts the disease by moving one person in
 * a country from healthy to infected. RunTurns advances World.GameUpdate one turn per call. Tests
 * set the disease's global stats directly and check infection, deaths, cure research, DNA income,
 * spread over land and the evo-point check.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class DiseaseMathsTests
{
    // A bacteria game on the game's data files and a map view per country, the native maths using
    // the game's random numbers as Main sets them up, and the plague started in the country as
    // World.SetNexus starts it.
    static Disease StartPlague(string countryID)
    {
        EngineHost.Reset();
        // A fresh temporary directory on each call keeps earlier saved data out.
        EngineHost.PersistentDataPath = Directory.CreateTempSubdirectory().FullName;
        TestResources.Load();
        NullNetwork network = new GameObject("NullNetwork").AddComponent<NullNetwork>();
        new GameObject("Options").AddComponent<COptionsManager>();
        new GameObject("Interface").AddComponent<CInterfaceManager>();
        StandardGame game = new GameObject("Game").AddComponent<StandardGame>();
        GameObject root = new GameObject("GameRoot");
        int x = 0;
        // Makes one view per id in countryorder, named by the trimmed id and placed 10 units apart
        // along x: 10, 20, 30 and so on.
        foreach (string id in File.ReadAllLines(Path.Combine(EngineHost.ResourcesPath, "Data/World/countryorder")))
        {
            GameObject view = new GameObject(id.Trim());
            view.transform.SetParent(root.transform, false);
            view.transform.position = new Vector3(x += 10, 0f, 0f);
            view.AddComponent<CountryView>();
        }
        EngineHost.Frame();
        PluginManager.InitialisePluginCallbacks();
        CLocalisationManager.Initialise();
        CNetworkManager.network = network;
        network.Initialise();
        CInterfaceManager.getRefs = true;
        game.Initialise();
        game.CreateGame(null, Disease.EDiseaseType.BACTERIA);
        game.ChooseDisease("Test Plague", Disease.EDiseaseType.BACTERIA);

        Disease disease = World.Instance.disease;
        Country country = World.Instance.GetCountry(countryID);
        disease.SetNexus(country);
        // Moves one healthy person to infected, the single start case.
        country.TransferPopulation(1.0f, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED);
        return disease;
    }

    static void RunTurns(int turns)
    {
        for (int i = 0; i < turns; i++)
        {
            // Each call is one disease turn.
            World.Instance.GameUpdate();
        }
    }

    [Fact]
    public void APlagueInfectsAndKillsWhileTheAlertedWorldResearchesItsCure()
    {
        Disease disease = StartPlague("canada");
        Country canada = World.Instance.GetCountry("canada");
        disease.mData.globalInfectiousness = 30f;
        disease.mData.globalSeverity = 20f;
        disease.mData.globalLethality = 10f;

        RunTurns(20);
        LocalDisease local = disease.GetOrCreateLocalDisease(canada);
        // Canada's infected after 20 turns, kept to check that growth goes on.
        long infected = local.mData.allInfected;
        float cure = disease.mData.cureCompletePercent;
        RunTurns(9);
        // Summed over every country just before the last turn, because the disease's totalInfected
        // after that turn must equal this start-of-turn figure.
        long infectedAtTurnStart = World.Instance.countries.Sum(c => disease.GetOrCreateLocalDisease(c).mData.allInfected);
        RunTurns(1);

        Assert.True(infected > 10);
        Assert.True(local.mData.allInfected > infected);
        Assert.True(canada.mData.deadPopulation > 0);
        // Healthy, infected and dead must add up to Canada's original population.
        Assert.Equal(canada.mData.originalPopulation, canada.totalHealthy + local.mData.allInfected + canada.mData.deadPopulation);
        Assert.True(disease.mData.diseaseNoticed);
        Assert.True(disease.mData.cureCompletePercent > cure);
        Assert.Equal(infectedAtTurnStart, disease.mData.totalInfected);
        // The global percent is that start-of-turn total over the world population, compared to 6
        // places.
        Assert.Equal((float)infectedAtTurnStart / World.Instance.totalPopulation, disease.mData.globalInfectedPercent, 6);
    }

    [Fact]
    public void ThePlaguePaysTwoDnaPointsForEachDoublingOfThePeopleItHasReached()
    {
        Disease disease = StartPlague("canada");
        LocalDisease local = disease.GetOrCreateLocalDisease(World.Instance.GetCountry("canada"));
        disease.mData.globalInfectiousness = 30f;
        RunTurns(3);
        int points = disease.evoPoints;
        long reached = local.mData.allInfected;

        RunTurns(12);

        // Adds 1 on both sides so a zero count cannot divide by zero. For example, 7 reached and
        // then 127 gives log2(128 / 8) = 4 doublings, which expects 7 to 9 points.
        double doublings = System.Math.Log2((local.mData.allInfected + 1.0) / (reached + 1.0));
        Assert.True(doublings > 3);
        Assert.InRange(disease.evoPoints - points, 2 * doublings - 1, 2 * doublings + 1);
    }

    [Fact]
    public void AFinishedCureRollsOutAndCuresTheInfected()
    {
        Disease disease = StartPlague("canada");
        Country canada = World.Instance.GetCountry("canada");
        disease.mData.globalInfectiousness = 30f;
        disease.mData.globalSeverity = 20f;
        RunTurns(25);
        LocalDisease local = disease.GetOrCreateLocalDisease(canada);
        long infected = local.mData.allInfected;
        // Research is set to the requirement, so the cure completes and is rolled out over the
        // next 15 turns.
        disease.mData.globalCureResearch = disease.mData.cureRequirements;

        RunTurns(15);

        Assert.True(disease.mData.cureFlag);
        Assert.Equal(1f, disease.mData.cureCompletePercent);
        Assert.True(local.mData.allInfected < infected);
    }

    [Fact]
    public void ThePlagueCrossesALandBorderWhenEveryPortIsClosed()
    {
        Disease disease = StartPlague("canada");
        Country canada = World.Instance.GetCountry("canada");
        Country usa = World.Instance.GetCountry("usa");
        // Canada's airport and port are both closed. Over at most 300 turns the USA must be
        // reached while France stays at zero.
        canada.mData.airportStatus = canada.mData.portStatus = false;
        disease.mData.globalInfectiousness = 40f;

        for (int turn = 0; turn < 300 && disease.GetOrCreateLocalDisease(usa).mData.allInfected < 1; turn++)
        {
            RunTurns(1);
        }

        Assert.True(disease.GetOrCreateLocalDisease(usa).mData.allInfected >= 1);
        Assert.Equal(0, disease.GetOrCreateLocalDisease(World.Instance.GetCountry("france")).mData.allInfected);
    }

    [Fact]
    public void EvoPointsWrittenBehindTheirSetterFailTheCheck()
    {
        Disease disease = StartPlague("canada");
        // Points changed through the setter keep both checks passing.
        disease.evoPoints += 3;
        RunTurns(1);
        Assert.True(disease.CheckEvo());
        Assert.True(disease.CheckTurn());

        // The backing field is written directly and the setter is used afterwards, which makes
        // CheckEvo fail while CheckTurn still passes.
        disease.mData._evoPoints += 50;
        disease.evoPoints += 1;

        Assert.False(disease.CheckEvo());
        Assert.True(disease.CheckTurn());
    }
}
