/*
 * Integration tests that build a game scene in memory and check world creation, scenario loading,
 * gene and ability data and population transfers. StartGameScene resets the engine and gives
 * persistent data a new temporary folder. It then loads the test resources and creates one
 * CountryView per id in World/countryorder. After one frame it runs the manager setup in a fixed
 * order, ending with game.Initialise. Tests then call CreateGame or LoadGenesAndAbilities on the
 * returned game and read the results through World.Instance. The round-trip test needs no scene.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class WorldTests
{
    // The game's data files, the network, a map view per country and the game, as the scenes hold them.
    static StandardGame StartGameScene()
    {
        EngineHost.Reset();
        // A GUID-named folder per call means nothing written under the persistent path is shared
        // between tests.
        EngineHost.PersistentDataPath = Path.Combine(Path.GetTempPath(), "world-tests-" + Guid.NewGuid());
        TestResources.Load();
        NullNetwork network = new GameObject("NullNetwork").AddComponent<NullNetwork>();
        GameObject root = new GameObject("GameRoot");
        // Each line of countryorder names one view. Empty lines, such as the one after a trailing
        // newline, are dropped, and ReadData has already turned CRLF into LF, so no id keeps a
        // trailing carriage return.
        string[] ids = ReadData("World/countryorder").Split('\n').Where(s => s.Length > 0).ToArray();
        for (int i = 0; i < ids.Length; i++)
        {
            GameObject view = new GameObject(ids[i]);
            view.transform.SetParent(root.transform, false);
            view.transform.position = new Vector3(i * 10f, 0f, 0f);
            view.AddComponent<CountryView>();
        }
        new GameObject("Interface").AddComponent<CInterfaceManager>();
        StandardGame game = new GameObject("Game").AddComponent<StandardGame>();
        EngineHost.Frame();

        // Localisation is initialised first, then the network is registered and initialised, then
        // the interface and game-type statics are set, and only then is the game initialised.
        CLocalisationManager.Initialise();
        CNetworkManager.network = network;
        network.Initialise();
        CInterfaceManager.getRefs = true;
        CGameManager.gameType = IGame.GameType.Classic;
        game.Initialise();
        return game;
    }

    static string ReadData(string name)
    {
        return File.ReadAllText(Path.Combine(EngineHost.ResourcesPath, "Data", name)).Replace("\r\n", "\n");
    }

    [Fact]
    public void ImporterReadsBackWhatTheExporterWrites()
    {
        Gene gene = new Gene
        {
            id = "swift_spores", geneName = "Swift Spores", geneCategory = Gene.EGeneCategory.travel, techLevel = 2,
            geneDescription = "Spreads: fast", geneGraphic = "gene_swift", bonusAirTransfer = 0.25f, bonusDna = 3, nexusBonus = true
        };

        // Single requires that exactly one gene comes back from the serialised text.
        Gene read = DataImporter.ImportGenes(DataExporter.SerializeData(gene, gene.id)).Single();

        // Reflection compares every public field, so a field added to Gene is covered without
        // editing this test, and any field the exporter drops or the importer misreads fails here.
        foreach (FieldInfo field in typeof(Gene).GetFields())
        {
            Assert.Equal(field.GetValue(gene), field.GetValue(read));
        }
    }

    [Fact]
    public void CreateGameBuildsTheWorldWithItsBordersAndRoutes()
    {
        StandardGame game = StartGameScene();

        game.CreateGame(null, Disease.EDiseaseType.BACTERIA);

        World world = World.Instance;
        // The expected world has 15 countries numbered 0 to 14 in list order, and totalPopulation
        // is the sum of their original populations.
        Assert.Equal(15, world.countries.Count);
        Assert.Equal(Enumerable.Range(0, 15), world.countries.Select(c => c.countryNumber));
        Assert.Equal(world.countries.Sum(c => c.mData.originalPopulation), world.totalPopulation);
        Country usa = world.GetCountry("usa");
        // Borders are listed from both sides (usa has canada, canada has usa), and an air route
        // shows on both ends: usa lists china as a destination and china lists a route whose
        // source is usa.
        Assert.Equal(new[] { "canada", "mexico" }, usa.neighbours.Select(c => c.id).OrderBy(id => id));
        Assert.Equal(new[] { "usa" }, world.GetCountry("canada").neighbours.Select(c => c.id));
        Assert.Empty(world.GetCountry("greenland").neighbours);
        Assert.Equal(10f, usa.distances[world.GetCountry("canada")]);
        Assert.Contains(usa.airRoutes, r => r.destination.id == "china");
        Assert.Contains(world.GetCountry("china").airRoutes, r => r.source == usa);
        Assert.Empty(world.GetCountry("greenland").airRoutes);
        // No infection has happened yet, so every person in usa is still healthy.
        Assert.Equal(usa.mData.originalPopulation, usa.totalHealthy);
    }

    [Fact]
    public void AScenarioReplacesTheWorldData()
    {
        StandardGame game = StartGameScene();
        Scenario scenario = Scenario.LoadScenario("christmas_spirit.scenario", true, "");

        game.CreateGame(scenario, Disease.EDiseaseType.BACTERIA);

        Country pole = World.Instance.GetCountry("greenland");
        Assert.Equal("North Pole", pole.name);
        Assert.Equal(2000000, pole.mData.originalPopulation);
        Assert.Contains(pole.airRoutes, r => r.destination.id == "usa");
        Assert.True(World.Instance.isScenario);
        // The scenario also fixes the setup: the game starts in greenland and the disease type is
        // locked.
        Assert.Equal("greenland", game.setupParameters.startCountryID);
        Assert.True(game.setupParameters.lockDiseaseType);

        // The scenario's text overrides only the keys it defines: "Coughing" is replaced, while
        // the save warning title keeps its standard text. ClearCustomLocalisation at the end
        // removes the override from the static manager.
        CLocalisationManager.ActiveLanguage = "English";
        CLocalisationManager.AddCustomLanguages(scenario.localisationText, "English");
        CLocalisationManager.SetCustomLanguage(CLocalisationManager.ActiveLanguage);
        Assert.Equal("Carol Singing", CLocalisationManager.GetText("Coughing"));
        Assert.Equal("Warning", CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title"));
        CLocalisationManager.ClearCustomLocalisation();
    }

    [Fact]
    public void GenesAndAbilitiesLoadFromTheirDataFiles()
    {
        StandardGame game = StartGameScene();

        game.LoadGenesAndAbilities();

        // The available genes must cover all but one value of the category enum, and each ability
        // type must have a positive cost.
        Assert.Equal(Enum.GetValues(typeof(Gene.EGeneCategory)).Length - 1, game.AvailableGenes.Select(g => g.geneCategory).Distinct().Count());
        Assert.All((EAbilityType[])Enum.GetValues(typeof(EAbilityType)), t => Assert.True(game.abilities[t].aaCost > 0));
    }

    [Fact]
    public void ATransferMovesOnlyWholeWaitingPeopleAndReturnsWhatTheSourceLacks()
    {
        StandardGame game = StartGameScene();
        game.CreateGame(null, Disease.EDiseaseType.BACTERIA);
        Country greenland = World.Instance.GetCountry("greenland");
        Disease disease = new Disease();

        // Worked trace: the first 0.6 moves nobody and returns 0. The second 0.6 brings the
        // waiting amount to 1.2, so one person moves. Asking to move 5 infected with only 1
        // present returns the shortfall of 4. The healthy and infected counts then add up to the
        // original population minus that one dead person.
        Assert.Equal(0, greenland.TransferPopulation(0.6, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED));
        Assert.Equal(0, greenland.totalInfected);
        Assert.Equal(0, greenland.TransferPopulation(0.6, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED));
        Assert.Equal(1, greenland.totalInfected);
        Assert.Equal(4, greenland.TransferPopulation(5, Country.EPopulationType.INFECTED, disease, Country.EPopulationType.DEAD));
        Assert.Equal(1, greenland.totalDead);
        Assert.Equal(greenland.mData.originalPopulation - 1, greenland.totalHealthy + greenland.totalInfected);
    }
}
