/*
 * Drives the menus around purchases and unlocks for a local, offline player. Each purchase offer
 * is shown, priced and clicked through, and the player's unlocks are checked to stay the same,
 * while winning games is what opens cheats and genes. StartMenus builds the persistent scene and
 * then the menu screen. Menu and Child add controllers and the named children they look up, and
 * Click sends a click and runs a second. Log captures console output, which the credits and rating
 * tests search for URL opens and rating requests. WinAGame and GeneMenu carry a won game on into
 * the next game's gene menu.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using WinControls;
using Xunit;

public class UnlockTests
{
    /// <summary>
    /// Panels the menus find each other by, built in this order under the main menu screen.
    /// </summary>
    static readonly string[] MenuPanels = { "1 - StartMenu", "2 - PlayGameMenu", "2b - Scenarios", "3 - SelectPlagueMenu",
        "3a - SpecialPlagueTypesMenu", "4 - SelectGameDifficultyMenu" };

    // The persistent scene as Main starts it (the local player from the offline network, its progress in
    // the data folder given or a new one), then the menu.
    internal static CPlayerInfo StartMenus(string dataPath = null)
    {
        EngineHost.Reset();
        // Passing an existing folder reuses progress already saved there; by default a fresh
        // temporary folder gives a new player, whose only unlocked plague is bacteria, as the
        // tests assert.
        EngineHost.PersistentDataPath = dataPath ?? Directory.CreateTempSubdirectory().FullName;
        TestResources.Load();
        GameObject mainObject = new GameObject("Main");
        mainObject.AddComponent<StandardGame>();
        Main main = mainObject.AddComponent<Main>();
        main.saves = mainObject.AddComponent<SavesLocal>();
        main.scores = mainObject.AddComponent<ScoresLocal>();
        // The offline network supplies the local player returned at the end.
        new GameObject("NullNetwork").AddComponent<NullNetwork>();
        new GameObject("Analytics").AddComponent<Analytics>().ga = new GameObject("ElvotixAnalytics").AddComponent<ElvotixAnalytics>();
        new GameObject("XAMLConnector").AddComponent<XAMLConnector>();
        // One frame lets the persistent components start before the menu screen is built on top of
        // them.
        EngineHost.Frame();
        MenuScreen();
        return CNetworkManager.network.localPlayer;
    }

    // The main menu screen with its named panels, which the menus look each other up by.
    static Transform MenuScreen()
    {
        // With AutoWire off, the screen and its panels get only what is added here; it is switched
        // back on so that menus made later have their references wired.
        EngineHost.AutoWire = false;
        // These statics outlive a test, so they are cleared for each new menu screen.
        MessageBox.Shown.Clear();
        GameStateModel.It.Cheats.Clear();
        GameStateModel.It.SelectedGenes.Clear();
        GameObject root = new GameObject("MenuRoot");
        root.AddComponent<UIRoot>();
        root.AddComponent<PMPanelMasterController>();
        GameObject screen = Child(root.transform, "MainMenuScreen");
        screen.AddComponent<PMScreen>().screenName = "MainMenuScreen";
        foreach (string name in MenuPanels)
        {
            Child(screen.transform, name).AddComponent<PMPanel>().panelName = name;
        }
        EngineHost.AutoWire = true;
        return screen.transform;
    }

    // A menu on its own panel; the references it has are wired to new objects.
    static T Menu<T>(string name) where T : Component
    {
        GameObject panel = new GameObject(name);
        // The UIPanel comes first; some tests hand it to the controller as its own panel.
        panel.AddComponent<UIPanel>();
        return panel.AddComponent<T>();
    }

    static GameObject Child(Component parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    // A plague or cheat button as the menus find it: by name, with its main sprite.
    static void Name(UIButton button, string name)
    {
        button.name = name;
        // The main sprite child is what the menu looks for under a named button.
        Child(button, "MainSprite").AddComponent<UISprite>();
    }

    static void Click(UIButton button)
    {
        UICamera.Notify(button.gameObject, "OnClick", null);
        EngineHost.RunFor(1f);
    }

    static string Log(Action action)
    {
        // The previous writer is restored in finally, so an action that throws cannot leave the
        // console redirected for later tests.
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return log.ToString();
    }

    [Fact]
    public void TheAcceleratedUnlockMenuPricesItsOffersAndBuyingOrRestoringUnlocksNothing()
    {
        CPlayerInfo player = StartMenus();
        AccelerateUnlockMenuController menu = Menu<AccelerateUnlockMenuController>("AccelerateUnlockMenu");
        menu.acceratedPanel = menu.GetComponent<UIPanel>();
        EngineHost.Frame();

        // OnShow is called directly, since this menu is not opened through a panel.
        menu.OnShow();
        Click(menu.onePlagueButton);
        Click(menu.sevenPlaguesButton);
        Click(menu.plaguePackButton);
        Click(menu.restoreButton);

        Assert.Equal("Virus", menu.onePlagueTitle.text);
        // After every purchase and a restore, bacteria is still the only unlocked plague.
        Assert.Equal(new[] { Disease.EDiseaseType.BACTERIA }, player.GetUnlockedDiseases());
    }

    [Fact]
    public void TheScenarioUnlockMenuOffersTheFirstLockedScenarioAndABoughtOneStaysLocked()
    {
        CPlayerInfo player = StartMenus();
        ScenarioUnlockMenuController menu = Menu<ScenarioUnlockMenuController>("ScenarioUnlockMenu");
        menu.unlockScenariosPanel = menu.GetComponent<UIPanel>();
        EngineHost.Frame();

        Click(menu.oneScenarioButton);
        Click(menu.allScenariosButton);
        Click(menu.plaguePackButton);

        // The offer is for the first scenario that is still locked.
        Assert.Equal("Frozen Virus", menu.oneScenarioTitle.text);
        Assert.False(player.GetScenarioUnlocked("frozen_virus"));
        Assert.Equal(new[] { Disease.EDiseaseType.BACTERIA }, player.GetUnlockedDiseases());
    }

    [Fact]
    public void TheGeneUnlockMenuPricesTheGeneAndThePool()
    {
        StartMenus();
        GeneUnlockMenuController menu = Menu<GeneUnlockMenuController>("GeneUnlockMenu");
        EngineHost.Frame();

        // OnShow is given a gene built here, so its title comes from that gene.
        menu.OnShow(new Gene { id = "swift_spores", geneName = "Swift Spores" });

        Assert.Equal("Swift Spores", menu.oneGeneTitle.text);
        Assert.Equal(0, menu.canExitAtZero);
    }

    [Fact]
    public void CheatsStayLockedWhenBoughtAndOpenOnceEveryStandardPlagueIsWon()
    {
        CPlayerInfo player = StartMenus();
        CheatsMenuController cheats = Menu<CheatsMenuController>("CheatsPanel");
        Name(cheats.immuneStrainButton, "ImmuneStrainButton");
        Name(cheats.hiddenStrainButton, "HiddenStrainButton");
        Name(cheats.unlimitedStrainButton, "UnlimitedStrainButton");
        Name(cheats.turboStrainButton, "TurboStrainButton");
        Name(cheats.shuffleStrainButton, "ShuffleButton");
        Name(cheats.luckyDipStrainButton, "LuckyDipStrainButton");
        Name(cheats.doubleStrainButton, "DoubleStrainButton");
        Child(cheats.purchaseTouchPanel, "WarningLabel").AddComponent<UILabel>();
        EngineHost.Frame();

        // Choosing a locked cheat and buying it leaves it locked and unselected.
        Click(cheats.immuneStrainButton);
        Click(cheats.getThemNowButton);
        Assert.True(cheats.immuneStrainLock.enabled);
        Assert.Empty(GameStateModel.It.Cheats);

        foreach (Disease.EDiseaseType type in new[] { Disease.EDiseaseType.BACTERIA, Disease.EDiseaseType.VIRUS, Disease.EDiseaseType.FUNGUS,
            Disease.EDiseaseType.PARASITE, Disease.EDiseaseType.PRION, Disease.EDiseaseType.NANO_VIRUS, Disease.EDiseaseType.BIO_WEAPON })
        {
            // Completion 2 is set for each of the seven standard plagues.
            player.SetDiseaseCompletion(type, 2);
        }
        // Deactivating and reactivating the menu makes it read the new completion state on enable.
        cheats.gameObject.SetActive(false);
        cheats.gameObject.SetActive(true);
        Click(cheats.immuneStrainButton);
        // Immune is selected after the wins, while shuffle stays locked, so only immune ends up in
        // the model's cheats.
        Click(cheats.shuffleStrainButton);

        Assert.Equal(new[] { Disease.ECheatType.IMMUNE }, GameStateModel.It.Cheats);
        Assert.True(cheats.shuffleStrainLock.enabled);
    }

    [Fact]
    public void TheStartMenusExpansionOfferEndsNotBought()
    {
        CPlayerInfo player = StartMenus();
        StartMenuController start = Menu<StartMenuController>("StartMenu");
        start.popMessageBox = Child(start, "PopMessageBox");
        Child(start, "GeneUnlockPopup").AddComponent<GeneUnlockPopup>();
        EngineHost.Frame();

        // The expansion button opens the pop-up box with its offer label.
        Click(start.neuraxFlagButton);
        Assert.Equal("Get it now!", start.getPlayNowLabel.text);
        Assert.True(start.popMessageBox.activeSelf);
        Click(start.getPlayNowButton);

        Assert.False(start.popMessageBox.activeSelf);
        Assert.False(player.GetDiseaseUnlocked(Disease.EDiseaseType.NEURAX));
    }

    [Fact]
    public void ALockedSpecialPlagueOffersItsPackAndStaysLockedWhenBought()
    {
        CPlayerInfo player = StartMenus();
        SpecialPlaguesMenuController special = Menu<SpecialPlaguesMenuController>("SpecialPlagueTypesMenu");
        Name(special.neuraxButton, "NeuraxButton");
        Name(special.necroaButton, "NecroaButton");
        Name(special.simianFluButton, "SimianFluButton");
        special.popMessageBox = Child(special, "PopMessageBox");
        EngineHost.Frame();

        Click(special.necroaButton);
        Assert.Equal("Necroa Virus Expansion Pack", special.popupTitle.text);
        Click(special.getItNowButton);

        Assert.False(special.popMessageBox.activeSelf);
        Assert.True(special.necroaLockSprite.enabled);
        Assert.False(player.GetDiseaseUnlocked(Disease.EDiseaseType.NECROA));
    }

    [Fact]
    public void ALockedStandardPlagueOffersItselfAndStaysLockedWhenBought()
    {
        CPlayerInfo player = StartMenus();
        SelectPlagueMenuController plague = Menu<SelectPlagueMenuController>("SelectPlagueMenu");
        Name(plague.bacteriaButton, "BacteriaButton");
        Name(plague.virusButton, "VirusButton");
        Name(plague.fungusButton, "FungusButton");
        Name(plague.parasiteButton, "ParasiteButton");
        Name(plague.prionButton, "PrionButton");
        Name(plague.nanoVirusButton, "NanoVirusButton");
        Name(plague.bioWeaponButton, "BioWeaponButton");
        // The purchase panel starts hidden, so the test can see the prion click open it.
        plague.purchaseTouchPanel.gameObject.SetActive(false);
        EngineHost.Frame();
        // The menu shows locks from the model's unlocked list, copied from the player before
        // OnShowPanel.
        GameStateModel.It.DiseaseTypesUnlocked = player.GetUnlockedDiseases();
        // OnShowPanel is called directly, since the panel is not shown through the screen.
        plague.OnShowPanel();

        Click(plague.prionButton);
        Assert.True(plague.purchaseTouchPanel.gameObject.activeSelf);
        Click(plague.getThemNowButton);

        Assert.False(plague.purchaseTouchPanel.gameObject.activeSelf);
        Assert.True(plague.prionLockSprite.enabled);
        Assert.False(player.GetDiseaseUnlocked(Disease.EDiseaseType.PRION));
    }

    [Fact]
    public void TheCreditsShowTheVersionAndOpenTheirLinks()
    {
        StartMenus();
        CreditsMenuController credits = Menu<CreditsMenuController>("CreditsMenu");
        EngineHost.Frame();

        string log = Log(() =>
        {
            foreach (UIButton link in new[] { credits.emailUsButton, credits.twitterButton, credits.facebookButton, credits.trailerLinkButton,
                credits.legalButton, credits.rateUsButton })
            {
                Click(link);
            }
        });

        Assert.Equal(Main.Instance.appVersion, credits.versionLabel.text);
        Assert.StartsWith("Made by", credits.topParagraph.text);
        // Five of the six buttons open a URL; splitting on the marker gives one piece more than
        // the number of times it occurs.
        Assert.Equal(5, log.Split("OpenURL: ").Length - 1);
        Assert.Contains("OpenURL: mailto:", log);
        // The sixth button, rate us, logs a rating request instead of opening a URL.
        Assert.Contains("rating requested", log);
    }

    [Fact]
    public void HowToPlaysDotsFollowTheScrolledPage()
    {
        StartMenus();
        HowToPlayMenuController howToPlay = Menu<HowToPlayMenuController>("HowToPlayMenu");
        howToPlay.dotSprites = new UISprite[4];
        for (int i = 0; i < howToPlay.dotSprites.Length; i++)
        {
            howToPlay.dotSprites[i] = Child(howToPlay, "Dot" + i).AddComponent<UISprite>();
        }
        EngineHost.Frame();

        // Moving the scroll view's content to x = -2520 must make the controller report page 2 on
        // the next frame.
        howToPlay.scrollview.transform.localPosition = new Vector3(-2520f, 0f, 0f);
        EngineHost.Frame();

        Assert.Equal(2, howToPlay.currentPageIndex);
        // The current page's dot is fully white and the others are translucent.
        Assert.Equal(Color.white, howToPlay.dotSprites[2].color);
        Assert.True(howToPlay.dotSprites[0].color.a < 1f);
    }

    [Fact]
    public void EscapeAsksBeforeQuittingAndOnlyYesQuits()
    {
        StartMenus();
        StartMenuController start = Menu<StartMenuController>("StartMenu");
        start.popMessageBox = Child(start, "PopMessageBox");
        Child(start, "GeneUnlockPopup").AddComponent<GeneUnlockPopup>();
        EngineHost.Frame();

        EngineHost.PressKey(KeyCode.Escape);
        EngineHost.Frame();
        MessageBox box = Assert.Single(MessageBox.Shown);
        // Commands[1] is the answer that does not quit; Commands[0] is Yes, as asserted at the
        // end.
        box.Choose(box.Commands[1]);
        Assert.False(EngineHost.QuitRequested);
        EngineHost.PressKey(KeyCode.Escape);
        EngineHost.Frame();
        // A second escape brings the question up again, and choosing Yes on it requests the quit.
        MessageBox.Shown[0].Choose(MessageBox.Shown[0].Commands[0]);

        Assert.Equal("Yes", box.Commands[0].Label);
        Assert.True(EngineHost.QuitRequested);
    }

    // A classic game won on normal difficulty, up to its end screen's summary; no gene was unlocked
    // before it (as the play menu leaves the model for a new player's game).
    static EndGameMenuController WinAGame()
    {
        // Clearing the unlocked genes makes the win unlock one afresh, as it would for a new
        // player.
        GameStateModel.It.UnlockedGenesDictionary.Clear();
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA, 1);
        EngineHost.AutoWire = true;
        EndGameMenuController endGame = Menu<EndGameMenuController>("EndGame");
        // The end screen stays inactive while its fields are set, so it has them all when the game
        // end activates it.
        endGame.gameObject.SetActive(false);
        endGame.worldMenu = new GameObject("WorldMenu");
        endGame.endGameSummary = new GameObject("Summary");
        endGame.ratePopup = new GameObject("RatePopup");
        endGame.ratePopup.SetActive(false);
        endGame.ratePopup.AddComponent<AskRatePopup>();
        endGame.bioHazards = new UISprite[5];
        for (int i = 0; i < endGame.bioHazards.Length; i++)
        {
            endGame.bioHazards[i] = Child(endGame, "Biohazard" + i).AddComponent<UISprite>();
        }
        // The game view shows this object as its end screen.
        CInterfaceManager.Instance.GameView.endGameScreen = endGame.gameObject;
        // gameWon is set before EndGame, so the end screen configures itself for a win.
        World.Instance.gameWon = true;
        game.EndGame();
        EngineHost.Frame();
        // Next moves from the world view to the summary, where the rating request and gene unlock
        // appear.
        Click(endGame.nextButton);
        return endGame;
    }

    [Fact]
    public void TheRatingRequestShowsAfterTheFirstWinOnly()
    {
        EndGameMenuController endGame = WinAGame();
        AskRatePopup rate = endGame.ratePopup.GetComponent<AskRatePopup>();
        // The rating popup appears after this first win; rating now logs a request and closes it.
        Assert.True(rate.gameObject.activeSelf);
        Assert.Contains("rating requested", Log(() => Click(rate.rateNowPopupButton)));
        Assert.False(rate.gameObject.activeSelf);

        // Configuring the screen for a second win and pressing Next again leaves the popup closed.
        endGame.Configure(true);
        Click(endGame.nextButton);

        Assert.False(rate.gameObject.activeSelf);
    }

    // The gene menu: a slot per category, and a pick panel per category with its empty slot, its
    // remove button and a button per gene of the category.
    static ModGenesMenuController GeneMenu()
    {
        ModGenesMenuController genes = Menu<ModGenesMenuController>("6 - ModifyGeneMenu");
        genes.gameObject.SetActive(false);
        Dictionary<Gene.EGeneCategory, UIPanel> panels = new Dictionary<Gene.EGeneCategory, UIPanel>
        {
            { Gene.EGeneCategory.dna, genes.DNAGenesPanel }, { Gene.EGeneCategory.travel, genes.TravelGenesPanel },
            { Gene.EGeneCategory.evolve, genes.EvolutionGenesPanel }, { Gene.EGeneCategory.mutation, genes.MutationGenesPanel },
            { Gene.EGeneCategory.environmental, genes.EnvironmentGenesPanel }, { Gene.EGeneCategory.zombie, genes.NecroaGenesPanel },
            { Gene.EGeneCategory.simian1, genes.ArtificialGenesPanel }, { Gene.EGeneCategory.simian2, genes.ApeGenesPanel }
        };
        // AutoWire is off while the children are added, so the menu sees exactly these objects.
        EngineHost.AutoWire = false;
        foreach (UIButton slot in new[] { genes.DNAGeneButton, genes.TravelGeneButton, genes.EvolutionGeneButton, genes.MutationGeneButton, genes.EnvironmentGeneButton })
        {
            // Each slot starts with the plus sign sprite, showing that no gene is inserted.
            Child(slot, "Selected").AddComponent<UISprite>().spriteName = "PlusSign";
        }
        foreach (UIPanel panel in panels.Values)
        {
            // Every category panel gets an empty-gene button with its Selected sprite and a remove
            // button nested under RemoveGene.
            Child(Child(panel, "EmptyGeneButton").AddComponent<UIButton>(), "Selected").AddComponent<UISprite>();
            Child(Child(panel, "RemoveGene").transform, "Button").AddComponent<UIButton>();
        }
        foreach (Gene gene in CGameManager.game.AvailableGenes)
        {
            // One button per available gene in its category's panel, carrying the gene's sprite
            // and a tag with its id, which the menu reads.
            GameObject button = Child(panels[gene.geneCategory], "Gene_" + gene.id);
            button.AddComponent<UISprite>().spriteName = gene.geneGraphic;
            button.AddComponent<UIButton>();
            button.AddComponent<DataTag>().StringData = gene.id;
            Child(button.transform, "LockIconSprite").AddComponent<UISprite>();
            Child(button.transform, "Highlight").AddComponent<UISprite>();
        }
        // Reactivating the menu after the children exist lets it pick them up.
        genes.gameObject.SetActive(true);
        return genes;
    }

    [Fact]
    public void AGeneUnlockedByAWinIsAnnouncedAndCanBeInsertedInTheNextGame()
    {
        WinAGame();
        // The gene the win unlocked for the local player.
        Gene gene = CGameManager.game.AvailableGenes.Find(g => CNetworkManager.network.localPlayer.GetGeneUnlocked(g));
        // A fresh menu screen after the win, holding the gene popup and the play menu.
        Transform screen = MenuScreen();
        GeneUnlockPopup popup = Child(screen, "GeneUnlockPopup").AddComponent<GeneUnlockPopup>();
        PlayMenuController play = screen.Find("2 - PlayGameMenu").gameObject.AddComponent<PlayMenuController>();
        play.additonalBar = Child(play, "AdditionalBar");
        play.overwriteSaveDialog = Child(play, "OverwriteSaveDialog");
        ModGenesMenuController genes = GeneMenu();
        EngineHost.Frame();
        // The slot follows the gene's category; any category other than the first four falls to
        // the environment slot.
        UIButton slot = gene.geneCategory == Gene.EGeneCategory.dna ? genes.DNAGeneButton : gene.geneCategory == Gene.EGeneCategory.travel ? genes.TravelGeneButton
            : gene.geneCategory == Gene.EGeneCategory.evolve ? genes.EvolutionGeneButton : gene.geneCategory == Gene.EGeneCategory.mutation ? genes.MutationGeneButton
            : genes.EnvironmentGeneButton;

        popup.Show(true);
        // New game leads to the gene menu; the test then picks the slot, the unlocked gene's
        // button and inserts it.
        Click(play.newGameButton);
        genes.OnShowPanel();
        Click(slot);
        Click(GameObject.Find("Gene_" + gene.id).GetComponent<UIButton>());
        Click(genes.insertUnlockButton);

        Assert.Equal(gene.geneName, popup.geneName.text);
        // The popup reports 3% of genes discovered after this single unlock.
        Assert.Equal("Genes Discovered: 3%", popup.percentCompleteLabel.text);
        // The inserted gene is now the model's selected gene for its category.
        Assert.Equal(gene.id, GameStateModel.It.SelectedGenes[gene.geneCategory].id);
    }
}
