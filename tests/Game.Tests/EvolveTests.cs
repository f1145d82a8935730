/*
 * Drives trait evolution and the HUD's information screens through clicks. Each test starts a
 * bacteria game in France on the test map and builds the screen it needs with Screen, Rows and the
 * DiseaseScreen, WorldScreen or CountryScreen builders. Click sends OnClick and then runs a frame.
 * Evolution tests check DNA costs and refunds, prerequisites, gene effects and genetic drift, both
 * on the screen and through StandardGame.EvolveTech and DeEvolveTech. The later tests compare the
 * disease, world, country and news screens with the model after some seconds of play at speed 3.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class EvolveTests
{
    // A new bacteria plague started in France, in the test game scene with its map.
    static Disease StartInFrance(StandardGame game)
    {
        // The map is built before the choice so that the NEXUS bubble can appear on it after a
        // frame.
        MapTests.BuildMap();
        game.ChooseCountry("france");
        EngineHost.Frame();
        System.Array.Find(Object.FindObjectsOfType<BonusObject>(), b => b.type == BonusIcon.EBonusIconType.NEXUS).OnMouseDown();
        return CNetworkManager.network.localPlayer.disease;
    }

    // A closed screen of the HUD with its controller, wired as the editor wires it: a child for each
    // component and object field, the tabs as one group of toggles.
    static T Screen<T>(string name, params UIToggle[] tabs) where T : MonoBehaviour
    {
        // The screen sits under the game view and starts inactive, so opening it is what activates
        // it.
        GameObject go = new GameObject(name);
        go.transform.parent = CInterfaceManager.Instance.GameView.transform;
        go.SetActive(false);
        EngineHost.AutoWire = true;
        // AutoWire is on only while T is added, so objects made later are not wired.
        T screen = go.AddComponent<T>();
        EngineHost.AutoWire = false;
        // Only public fields are scanned. A GameObject field still null after wiring gets a child
        // named after the field, so each such field points into the screen's own hierarchy.
        foreach (FieldInfo field in typeof(T).GetFields())
        {
            if (field.FieldType == typeof(GameObject) && field.GetValue(screen) == null)
            {
                GameObject child = new GameObject(field.Name);
                child.transform.parent = go.transform;
                field.SetValue(screen, child);
            }
        }
        return screen;
    }

    static void Rows<T>(Component grid, int count) where T : Component
    {
        // Each row is wired as it is added and parented under the grid, so GetComponentsInChildren
        // on the grid finds it.
        EngineHost.AutoWire = true;
        for (int i = 0; i < count; i++)
        {
            new GameObject("Row").AddComponent<T>().transform.parent = grid.transform;
        }
        EngineHost.AutoWire = false;
    }

    // The disease screen: its tabs and close toggle in one group, and a trait grid of hexes named by
    // their grid places.
    static DiseaseScreenController DiseaseScreen()
    {
        DiseaseScreenController screen = Screen<DiseaseScreenController>("DiseaseScreen");
        foreach (UIToggle tab in new[] { screen.diseaseToggle, screen.transmissionToggle, screen.symptomsToggle, screen.abilitiesToggle, screen.closeToggle })
        {
            // The four tabs and the close toggle share group 1, so turning one on turns the others
            // off.
            tab.group = 1;
        }
        // Six hexes, named 0 to 5 by index. Hex finds a trait's hex by its gridPosition, so only
        // traits placed 0 to 5 can be clicked.
        Rows<TechHex>(screen.TSAGrid, 6);
        TechHex[] hexes = screen.TSAGrid.GetComponentsInChildren<TechHex>(true);
        for (int i = 0; i < hexes.Length; i++)
        {
            hexes[i].name = i.ToString();
        }
        // Registered on the game view so that the disease button opens this screen.
        CInterfaceManager.Instance.GameView.diseaseScreen = screen.gameObject;
        return screen;
    }

    static WorldMenuController WorldScreen()
    {
        WorldMenuController screen = Screen<WorldMenuController>("WorldScreen");
        foreach (UIToggle tab in new[] { screen.worldToggle, screen.cureToggle, screen.dataToggle })
        {
            // The world screen's tabs use group 2, apart from the disease screen's group.
            tab.group = 2;
        }
        int countries = World.Instance.countries.Count;
        // One row per country in both summary grids.
        Rows<InfectionSpreadRow>(screen.infectionSpreadSummaryGrid, countries);
        Rows<SimianInfectionSpreadRow>(screen.simianInfectionSpreadSummaryGrid, countries);
        // Four zero slices and colours, so the pie graph has slots to fill.
        screen.pieGraph.sliceValues.AddRange(new float[4]);
        screen.pieGraph.sliceColors.AddRange(new Color[4]);
        CInterfaceManager.Instance.GameView.worldScreen = screen.gameObject;
        return screen;
    }

    static CountryInfoMenuController CountryScreen()
    {
        CountryInfoMenuController screen = Screen<CountryInfoMenuController>("CountryScreen");
        screen.pieGraph.gameObject.AddComponent<PlaguePieChart>();
        screen.pieGraph.sliceValues.AddRange(new float[4]);
        screen.pieGraph.sliceColors.AddRange(new Color[4]);
        EngineHost.AutoWire = true;
        // The action row prefab gets its own wired GovernmentActionObject for the rows made from
        // it.
        screen.govActionRowPrefab.AddComponent<GovernmentActionObject>();
        EngineHost.AutoWire = false;
        CInterfaceManager.Instance.GameView.countryScreen = screen.gameObject;
        return screen;
    }

    static void Click(Component button)
    {
        // The frame after each click lets the screens update before anything is read.
        UICamera.Notify(button.gameObject, "OnClick", null);
        EngineHost.Frame();
    }

    static TechHex Hex(DiseaseScreenController screen, Technology tech)
    {
        // Single throws when no hex or more than one hex has the trait's position.
        return screen.TSAGrid.GetComponentsInChildren<TechHex>(true).Single(h => h.name == tech.gridPosition.ToString());
    }

    [Fact]
    public void EvolvingATraitOnTheDiseaseScreenSpendsItsDnaAndRaisesThePlague()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = StartInFrance(game);
        DiseaseScreenController screen = DiseaseScreen();
        // With 20 points, air_1 costs 9 and leaves 11, which all three labels show.
        disease.evoPoints = 20;
        Technology air = disease.GetTechnology("air_1");
        float infectiousness = disease.mData.globalInfectiousness;

        Click(CInterfaceManager.Instance.GameView.diseaseButton);
        Click(screen.transmissionToggle);
        Click(Hex(screen, air));
        Assert.Equal("Air 1", screen.sideBoxName.text);
        Assert.Equal(air.description, screen.sideBoxDescription.text);
        Assert.Equal("-9 DNA points", screen.dnaCostLabel.text);
        // Before evolving, the preview bar shows the infectiousness the trait would give, divided
        // by 100.
        Assert.Equal((infectiousness + air.changeToInfectiousness) / 100, screen.infectivityProgressPreview.value, 4);
        Click(screen.evolveButton);

        Assert.True(disease.IsTechEvolved(air));
        Assert.Equal(11, disease.evoPoints);
        Assert.Equal(infectiousness + air.changeToInfectiousness, disease.mData.globalInfectiousness);
        Assert.Equal("11", screen.DNApoints.text);
        // dnaIncreaseLabel shows the last change, -9.
        Assert.Equal("-9", screen.dnaIncreaseLabel.text);
        Assert.Equal("11", CInterfaceManager.Instance.GameView.dnaLabel.text);
        Assert.Equal(disease.mData.globalInfectiousness / 100, screen.infectivityProgress.value, 4);
        Assert.Equal("tech_air_1", Hex(screen, air).icon.spriteName);
        // The button reads Devolve for an evolved trait, and the next air hex becomes visible.
        Assert.Equal("Devolve", screen.evolveButtonLabel.text);
        Assert.True(Hex(screen, disease.GetTechnology("air_2")).visible);
    }

    [Fact]
    public void TheDiseaseScreenReopensOnTheDiseaseTabAloneAndATraitTabEvolvesAtOnce()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = StartInFrance(game);
        DiseaseScreenController screen = DiseaseScreen();
        disease.evoPoints = 20;
        Technology air = disease.GetTechnology("air_1");

        Click(CInterfaceManager.Instance.GameView.diseaseButton);
        Click(screen.transmissionToggle);
        // Closing and reopening returns to the disease tab with the transmission tab off. One
        // click on the tab then lets the hex and evolve work right away.
        Click(screen.closeToggle);
        Click(CInterfaceManager.Instance.GameView.diseaseButton);
        Assert.True(screen.diseaseToggle.value);
        Assert.False(screen.transmissionToggle.value);
        Click(screen.transmissionToggle);
        Click(Hex(screen, air));
        Click(screen.evolveButton);

        Assert.True(disease.IsTechEvolved(air));
    }

    [Fact]
    public void EvolvingIsRefusedWhenTheDnaPointsFallShort()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = StartInFrance(game);
        DiseaseScreenController screen = DiseaseScreen();
        Technology air = disease.GetTechnology("air_1");
        // One point short of the cost: the evolve button is disabled, and neither the click nor
        // EvolveTech spends anything. The 8 asserted below means the cost is 9.
        disease.evoPoints = disease.GetEvolveCost(air) - 1;

        Click(CInterfaceManager.Instance.GameView.diseaseButton);
        Click(screen.transmissionToggle);
        Click(Hex(screen, air));
        Assert.False(screen.evolveButton.isEnabled);
        Click(screen.evolveButton);
        game.EvolveTech(air);

        Assert.False(disease.IsTechEvolved(air));
        Assert.Equal(8, disease.evoPoints);

        // With 9 points evolving leaves 0. Then, one point short of the devolve cost, DeEvolveTech
        // is refused and the points stay at 1, so this removal costs 2.
        disease.evoPoints = 9;
        game.EvolveTech(air);
        disease.evoPoints = disease.GetDeEvolveCost(air) - 1;
        game.DeEvolveTech(air);
        Assert.True(disease.IsTechEvolved(air));
        Assert.Equal(1, disease.evoPoints);
    }

    [Fact]
    public void RemovingATraitAsksFirstAndCostsMoreEachTime()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = StartInFrance(game);
        DiseaseScreenController screen = DiseaseScreen();
        Technology coughing = disease.GetTechnology("coughing");
        Technology nausea = disease.GetTechnology("nausea");
        disease.evoPoints = 20;
        game.EvolveTech(coughing);
        game.EvolveTech(nausea);
        float severity = disease.mData.globalSeverity;

        Click(CInterfaceManager.Instance.GameView.diseaseButton);
        Click(screen.symptomsToggle);
        Click(Hex(screen, coughing));
        Assert.Equal("Devolve", screen.evolveButtonLabel.text);
        // Devolving first opens a confirmation priced at 2. No closes it and keeps the trait.
        Click(screen.evolveButton);
        Assert.True(screen.refundMessageBox.activeSelf);
        Assert.Equal("Do you want to remove this trait?\nIt will cost 2 DNA points.", screen.refundMessage.text);
        Click(screen.noRefund);
        Assert.False(screen.refundMessageBox.activeSelf);
        Assert.True(disease.IsTechEvolved(coughing));

        Click(screen.evolveButton);
        Click(screen.yesRefund);
        Assert.False(disease.IsTechEvolved(coughing));
        // Yes removes the trait: 11 is 20 less both traits' costs and the 2 for removing.
        Assert.Equal(11, disease.evoPoints);
        Assert.Equal(severity - coughing.changeToSeverity, disease.mData.globalSeverity);
        Assert.Equal("Evolve", screen.evolveButtonLabel.text);

        Click(Hex(screen, nausea));
        Click(screen.evolveButton);
        // The next removal is priced at 3, one more than the first.
        Assert.Equal("Do you want to remove this trait?\nIt will cost 3 DNA points.", screen.refundMessage.text);
    }

    [Fact]
    public void TraitsOpenFromTheTraitsBeforeThemAndStayWhileALaterTraitStandsOnThemAlone()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = StartInFrance(game);
        disease.evoPoints = 100;
        Technology pneumonia = disease.GetTechnology("pneumonia");
        Technology organFailure = disease.GetTechnology("organ_failure");

        game.EvolveTech(pneumonia);
        // Pneumonia cannot evolve before coughing, the trait that leads to it.
        Assert.False(disease.IsTechEvolved(pneumonia));

        game.EvolveTech(disease.GetTechnology("coughing"));
        game.EvolveTech(pneumonia);
        game.EvolveTech(organFailure);
        Assert.True(disease.IsTechEvolved(organFailure));
        // Organ failure rests on pneumonia alone, so pneumonia cannot be removed, and removing
        // coughing, which pneumonia stands on, is refused.
        Assert.False(disease.CanDeEvolve(pneumonia));
        game.DeEvolveTech(disease.GetTechnology("coughing"));
        Assert.True(disease.IsTechEvolved("coughing"));

        game.EvolveTech(disease.GetTechnology("nausea"));
        // Once nausea is evolved, pneumonia may be removed.
        Assert.True(disease.CanDeEvolve(pneumonia));
        game.DeEvolveTech(pneumonia);
        Assert.False(disease.IsTechEvolved(pneumonia));
    }

    [Fact]
    public void ACostIncreaseGeneMakesEachLaterTraitOfItsKindDearer()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = StartInFrance(game);
        // A gene with only sCostIncrease set.
        game.ChooseGenes(new[] { new Gene { sCostIncrease = true } });
        disease.evoPoints = 100;
        Technology nausea = disease.GetTechnology("nausea");
        Technology air = disease.GetTechnology("air_1");
        // Before any trait is evolved, nausea costs its base price.
        Assert.Equal(nausea.cost, disease.GetEvolveCost(nausea));

        game.EvolveTech(disease.GetTechnology("coughing"));
        game.EvolveTech(air);

        // After coughing and air_1, nausea costs one more, while water_1 keeps its base price.
        Assert.Equal(nausea.cost + 1, disease.GetEvolveCost(nausea));
        Assert.Equal(disease.GetTechnology("water_1").cost, disease.GetEvolveCost(disease.GetTechnology("water_1")));
    }

    [Fact]
    public void GeneticDriftRaisesEveryCostAsDaysPassOnMegaBrutalOnlyUpToItsLimit()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = StartInFrance(game);
        Technology air = disease.GetTechnology("air_1");
        for (int i = 0; i < 40; i++)
        {
            World.Instance.GameUpdate();
        }
        // At the default difficulty, 40 turns leave costs unchanged.
        Assert.Equal(air.cost, disease.GetEvolveCost(air));

        // With difficulty 3 and a drift limit of 3, 40 turns add 2 to the cost and 80 turns add 3,
        // the limit.
        disease.mData.difficulty = 3;
        disease.mData.geneticDriftMax = 3;
        for (int i = 0; i < 40; i++)
        {
            World.Instance.GameUpdate();
        }
        Assert.Equal(air.cost + 2, disease.GetEvolveCost(air));
        for (int i = 0; i < 40; i++)
        {
            World.Instance.GameUpdate();
        }
        Assert.Equal(air.cost + 3, disease.GetEvolveCost(air));
    }

    [Fact]
    public void TheTraitRecyclerGeneRefundsARemovedTraitAndKeepsRemovingCheap()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = StartInFrance(game);
        game.LoadGenesAndAbilities();
        // Genes are loaded first so that AvailableGenes holds trait_recycler.
        game.ChooseGenes(game.AvailableGenes.Where(g => g.id == "trait_recycler").ToArray());
        disease.evoPoints = 30;
        Technology coughing = disease.GetTechnology("coughing");
        Technology nausea = disease.GetTechnology("nausea");
        game.EvolveTech(coughing);
        game.EvolveTech(nausea);

        game.DeEvolveTech(coughing);
        game.DeEvolveTech(nausea);

        // The net spend is both traits' costs plus 2 * (2 - 1) = 2 for the two removals, and the
        // next removal is still priced at 2.
        Assert.Equal(30 - coughing.cost - nausea.cost - 2 * (2 - 1), disease.evoPoints);
        Assert.Equal(2, disease.GetDeEvolveCost(coughing));
    }

    [Fact]
    public void TheDiseaseScreenShowsTheLastDaysNewInfections()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = StartInFrance(game);
        DiseaseScreenController screen = DiseaseScreen();
        game.SetSpeed(3);
        // Ten seconds at speed 3, then a pause, so the figures stay put while the screen reads
        // them.
        EngineHost.RunFor(10f);
        CGameManager.SetPaused(true, false);

        Click(CInterfaceManager.Instance.GameView.diseaseButton);

        Assert.True(disease.mData.infectedThisTurn > 0);
        // The screen shows the day's count as a plain number.
        Assert.Equal(disease.mData.infectedThisTurn.ToString(), screen.dailyInfectionCount.text);
    }

    [Fact]
    public void TheWorldScreenShowsTheRunningGamesFiguresCureEstimateAndGraphs()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = StartInFrance(game);
        WorldMenuController screen = WorldScreen();
        game.SetSpeed(3);
        EngineHost.RunFor(20f);
        CGameManager.SetPaused(true, false);

        Click(CInterfaceManager.Instance.GameView.worldButton);
        // N0 groups the digits in the current culture, and healthy is the world population less
        // infected and killed.
        Assert.Equal(disease.GetCurrentTotalInfected().ToString("N0"), screen.infectedCountLabel.text);
        Assert.Equal(disease.GetCurrentTotalKilled().ToString("N0"), screen.deadCountLabel.text);
        Assert.Equal((World.Instance.totalPopulation - disease.GetCurrentTotalInfected() - disease.GetCurrentTotalKilled()).ToString("N0"), screen.healthyCountLabel.text);
        // The cure shows as a rounded whole percent, and its date is today plus the remaining
        // days, formatted d.M.yyyy.
        Assert.Equal(Mathf.RoundToInt(disease.mData.cureCompletePercent * 100f) + "%", screen.curePercentageLabel.text);
        Assert.True(disease.CureDaysRemaining > 0);
        Assert.Equal(CGameManager.currentGameDate.AddDays(disease.CureDaysRemaining).ToString("d.M.yyyy"), screen.cureDateLabel.text);
        Assert.True(disease.GetCurrentTotalInfected() > 0);
        Assert.Contains(screen.infectionSpreadSummaryGrid.GetComponentsInChildren<InfectionSpreadRow>(), r => r.infectedCountry.text == "France");

        Click(screen.dataToggle);
        Click(screen.diseaseGraphButton);
        Assert.True(screen.diseaseGraph.activeSelf);
        Assert.Equal(game.GetHistory(disease).Count, screen.infectivitySeries.pointValues.Count);
        // The last point's x is the turn rounded down to a multiple of 5, so turn 23 gives 20, and
        // its y is the rounded infectiousness.
        Assert.Equal(new Vector2(disease.mData.turnNumber - disease.mData.turnNumber % 5, Mathf.RoundToInt(disease.mData.globalInfectiousness)), screen.infectivitySeries.pointValues.Last());
        Click(screen.closeDiseaseGraph);
        Click(screen.closeToggle);
        Assert.False(screen.gameObject.activeSelf);

        // Closed, the screen lets the game run on; open, it holds the game as its figures were read.
        long infected = disease.GetCurrentTotalInfected();
        EngineHost.RunFor(5f);
        Click(CInterfaceManager.Instance.GameView.worldButton);
        EngineHost.RunFor(5f);
        Assert.NotEqual(infected, disease.GetCurrentTotalInfected());
        Assert.Equal(disease.GetCurrentTotalInfected().ToString("N0"), screen.infectedCountLabel.text);
    }

    [Fact]
    public void ACountrysScreenShowsItsPeopleAndItsGovernmentsActionsNewestFirst()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        Disease disease = StartInFrance(game);
        CountryInfoMenuController screen = CountryScreen();
        game.SetSpeed(3);
        EngineHost.RunFor(40f);
        CGameManager.SetPaused(true, false);
        Country france = World.Instance.GetCountry("france");
        CInterfaceManager.Instance.SelectedCountry = CInterfaceManager.Instance.GetCountryView("france");

        Click(CInterfaceManager.Instance.GameView.countryButton);

        Assert.StartsWith("France - ", screen.titleLabel.text);
        Assert.Equal(france.totalHealthy.ToString("N0"), screen.healthyCount.text);
        Assert.Equal(france.totalInfected.ToString("N0"), screen.infectedCount.text);
        Assert.Equal(france.mData.deadPopulation.ToString("N0"), screen.deadCount.text);
        // The infected slice is infected over France's local original population, floored at
        // 0.004, and compared to 3 places.
        Assert.Equal(System.Math.Max(.004f, (float)france.totalInfected / france.GetLocalDisease(disease).mData.originalPopulation), screen.pieGraph.sliceValues[1], 3);
        Assert.NotEmpty(france.governmentActionEvents);
        // The actions are taken newest first and resolved to names by id. The screen's first rows
        // must match them, and any rows left over must be blank.
        string[] actions = france.governmentActionEvents.AsEnumerable().Reverse()
            .Select(a => World.Instance.governmentActionManager.FindAction(a.id, disease).actionName).ToArray();
        Assert.Equal(actions, screen.mpActions.Take(actions.Length).Select(row => row.actionText.text).ToArray());
        Assert.All(screen.mpActions.Skip(actions.Length), row => Assert.Equal("", row.actionText.text));

        Click(screen.closeToggle);
        Assert.False(screen.gameObject.activeSelf);
        // Reopening for the USA shows its figures, so the screen reads the selected country each
        // time it opens.
        CInterfaceManager.Instance.SelectedCountry = CInterfaceManager.Instance.GetCountryView("usa");
        Click(CInterfaceManager.Instance.GameView.countryButton);
        Assert.StartsWith("USA - ", screen.titleLabel.text);
        Assert.Equal(World.Instance.GetCountry("usa").totalHealthy.ToString("N0"), screen.healthyCount.text);
    }

    [Fact]
    public void TheNewsHistoryListsTheGamesNewsWithTheirDatesAndPausesTheGameWhileOpen()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        StartInFrance(game);
        game.SetSpeed(3);
        EngineHost.RunFor(20f);
        NewsHistory history = CInterfaceManager.Instance.GameView.newsHistory;

        Click(CInterfaceManager.Instance.GameView.newsButton);
        // Half a second lets the history open. The game is paused while it shows.
        EngineHost.RunFor(0.5f);

        Assert.True(history.visuals.activeSelf);
        Assert.True(game.IsPaused);
        NewsHistoryObject[] rows = history.newsGrid.GetComponentsInChildren<NewsHistoryObject>();
        Assert.NotEmpty(rows);
        Assert.Contains(rows, r => r.newsText.text == CLocalisationManager.GetParameterisedText(r.News.news, r.News.diseases, r.News.countries) && r.newsText.text.Contains("France"));
        // Each row's date is the start date plus the news turn in days, formatted d MMM yyyy in
        // the invariant culture.
        Assert.All(rows, r => Assert.Equal(new System.DateTime(World.Instance.startDate).AddDays(r.News.turn).ToString("d MMM yyyy", System.Globalization.CultureInfo.InvariantCulture), r.dateText.text));

        Click(history.closeButton);
        Assert.False(history.visuals.activeSelf);
        // Closing the history lets the game run again.
        Assert.False(game.IsPaused);
    }
}
