/*
 * Builds the whole menu scene in code under one MenuRoot object. Build first makes the root, its
 * panel master controller and the PMScreen kept in the static field screen, and then each menu
 * controller through Panel or Overlay, which hang their objects off that screen. The per-menu
 * sections then work on the controllers' fields right after they are added: they move parts under
 * containers, hide pop-ups, rename buttons, chain panels with click transitions, swap duplicate
 * panel references for the shared ones and register panel event functions. A last pass gives every
 * unlabelled button or toggle a caption made from its name, and EngineHost.AutoWire ends at the
 * value it had on entry.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

// The "menu" scene that Main.Start loads: MenuRoot with the panel master controller and the main menu
// screen, its panels (each with its controller, named as the code finds them) and the overlays they fade
// to, the transitions behind the buttons that no code wires, and a caption on each button.
public static class MenuScene
{
    /// <summary>
    /// Written once near the start of Build; Panel, Overlay and Trigger all read it, so any of them
    /// called before Build sets it would fail on a null reference.
    /// </summary>
    static PMScreen screen;

    public static void Build()
    {
        GameObject root = new GameObject("MenuRoot");
        root.AddComponent<UIRoot>();
        root.AddComponent<PMPanelMasterController>();
        // The screen's name is set to the same text as its object name.
        screen = Scenes.Child(root, "MainMenuScreen").AddComponent<PMScreen>();
        screen.screenName = "MainMenuScreen";
        bool wire = EngineHost.AutoWire;

        // Panel creates every panel with ShowOnStart false; the splash panel is the one the code
        // switches back on.
        SplashController splash = Panel<SplashController>("0 - SplashMenu");
        splash.GetComponent<PMPanel>().ShowOnStart = true;
        StartMenuController start = Panel<StartMenuController>("1 - StartMenu");
        PlayMenuController play = Panel<PlayMenuController>("2 - PlayGameMenu");
        SpeedRunMenuController speedRun = Panel<SpeedRunMenuController>("2a - SpeedRunMenu");
        SpeedRunScores speedRunScores = Panel<SpeedRunScores>("2a2 - SpeedRunHighScores");
        ScenarioMenuManager scenarios = Panel<ScenarioMenuManager>("2b - Scenarios");
        SelectPlagueMenuController plague = Panel<SelectPlagueMenuController>("3 - SelectPlagueMenu");
        SpecialPlaguesMenuController special = Panel<SpecialPlaguesMenuController>("3a - SpecialPlagueTypesMenu");
        SelectDifficultyMenuController difficulty = Panel<SelectDifficultyMenuController>("4 - SelectGameDifficultyMenu");
        NamePlagueMenuController name = Panel<NamePlagueMenuController>("5 - NamePlagueMenu");
        ModGenesMenuController genes = Panel<ModGenesMenuController>("6 - ModifyGeneMenu");
        GeneUnlockMenuController geneUnlock = Panel<GeneUnlockMenuController>("6a - GeneUnlockMenu");
        LoadingScreenController loading = Panel<LoadingScreenController>("7 - LoadingMenu");
        HighScoreMenuController highScores = Panel<HighScoreMenuController>("HighScoresMenu");
        CreditsMenuController credits = Panel<CreditsMenuController>("CreditsMenu");
        HowToPlayMenuController howToPlay = Panel<HowToPlayMenuController>("HowToPlayMenu");
        MainMenuSettingsController settings = Panel<MainMenuSettingsController>("SettingsMenu");
        // The two overlays get a UIPanel rather than a PMPanel and start deactivated instead of
        // parked off-screen; their UIPanels are later handed to the menus through Share.
        AccelerateUnlockMenuController accelerate = Overlay<AccelerateUnlockMenuController>("AccelerateUnlockMenu");
        ScenarioUnlockMenuController scenarioUnlock = Overlay<ScenarioUnlockMenuController>("ScenarioUnlockMenu");

        // Start menu: its toggles and two more buttons open the other menus; the pack pop-up, the gene
        // pop-up and the rating request wait hidden.
        Trigger(start.playButton, start, play);
        // The controller's fields are used straight after Panel returns, so this code relies on
        // them being set by the time AddComponent<T> has run with AutoWire on.
        Trigger(start.howToPlayButton, start, howToPlay);
        Trigger(start.highScoresButton, start, highScores);
        // Credits and settings have no button field on the controller, so Button makes a child
        // with a UIButton for each one.
        Trigger(Button(start, "CreditsButton"), start, credits);
        Trigger(Button(start, "SettingsButton"), start, settings);
        // The popup's parts move under a new child named "PopMessageBox", which starts hidden and
        // is stored back on the controller.
        start.popMessageBox = Popup(start, "PopMessageBox", start.popupImage, start.popupTitle, start.popupDescription, start.getPlayNowButton,
            start.closePopUpButton, start.popupLeftButton, start.popupRightButton);
        Under(start.getPlayNowButton, start.getPlayNowLabel);
        GeneUnlockPopup genePopup = Scenes.Child(start.gameObject, "GeneUnlockPopup").AddComponent<GeneUnlockPopup>();
        // The popup controller is added while AutoWire is still true from the last Overlay call,
        // and its fields are read on the next line.
        Under(genePopup.messageBox, genePopup.geneName, genePopup.geneImage, genePopup.tryItNowButton, genePopup.tryItLaterButton, genePopup.percentCompleteLabel);
        Scenes.Child(start.gameObject, "AskRatePopup").AddComponent<AskRatePopup>().gameObject.SetActive(false);

        // Play menu: speed run and scenarios sit on the bar that the additional button reveals.
        play.additonalBar = Popup(play, "AdditionalBar", play.speedRunButton, play.scenariosButton);
        play.overwriteSaveDialog = Popup(play, "OverwriteSaveDialog", play.overwriteYes, play.overwriteNo);
        // The sentence goes through CLocalisationManager.GetText, so it is the lookup text and not
        // necessarily what appears on screen.
        Caption(play.overwriteSaveDialog, "Starting a new game will overwrite your saved game.");
        Trigger(Button(play, "backButton"), play, start);

        // Speed run: the buttons carry the names the controller maps to plague types.
        Rename(speedRun.bacteriaButton, "BacteriaButton", speedRun.virusButton, "VirusButton", speedRun.fungusButton, "FungusButton",
            speedRun.parasiteButton, "ParasiteButton", speedRun.prionButton, "PrionButton", speedRun.nanoVirusButton, "NanoVirusButton",
            speedRun.bioWeaponButton, "BioWeaponButton", speedRun.neuraxButton, "NeuraxWormButton", speedRun.necroaButton, "NecroaVirusButton");
        // The info overlay starts hidden; its close button is moved under it, so it hides along
        // with it.
        speedRun.overlayPanel.gameObject.SetActive(false);
        Under(speedRun.overlayPanel, speedRun.closeInfoOverlay);
        Trigger(Button(speedRun, "backButton"), speedRun, play);

        GameObject scoreView = Scenes.Child(speedRunScores.gameObject, "ScrollViewScores");
        // The scroll view object is created here and handed to the controller, then the score grid
        // is moved under it.
        speedRunScores.scrollViewScores = scoreView;
        Under(scoreView, speedRunScores.scoreGrid);
        // Five rows named Row0 to Row4, each carrying a SpeedRunScoreRow.
        Rows<SpeedRunScoreRow>(speedRunScores.scoreGrid, 5);
        // Sprites returns BioHazard0 to BioHazard4 in that order, and the list becomes the
        // controller's bioHazards.
        speedRunScores.bioHazards = Sprites(speedRunScores, "BioHazard", 5);
        speedRunScores.purchasePopUp = Popup(speedRunScores, "PurchasePopUp", speedRunScores.laterButton, speedRunScores.getItNowButton,
            speedRunScores.popupTitle, speedRunScores.popupDescription, speedRunScores.centerImage, speedRunScores.leftZigImage, speedRunScores.rightZigImage);
        Under(speedRunScores.playOrUnlockButton, speedRunScores.playOrUnlockLabel);
        Trigger(Button(speedRunScores, "backButton"), speedRunScores, speedRun);

        // Scenarios: a row per official scenario (locked until the player has it), then the "more coming" row.
        scenarios.scenarioPanel = Share(scenarios.scenarioPanel, scenarios.GetComponent<UIPanel>());
        // unlockPanel ends up pointing at the unlock overlay's UIPanel, and whatever object was
        // wired into that field before is destroyed.
        scenarios.unlockPanel = Share(scenarios.unlockPanel, scenarioUnlock.GetComponent<UIPanel>());
        // The description scroller gets a UIPanel of its own.
        scenarios.textBoxScroller.gameObject.AddComponent<UIPanel>();
        Under(scenarios.textBoxScroller, scenarios.scenarioDescription, scenarios.defaultScenarioLabel);
        Under(scenarios.playButton, scenarios.playButtonLabel);
        Under(scenarios.httpButton, scenarios.httpButtonLabel);
        Under(scenarios.scrollView, scenarios.grid);
        // One row per entry of CGameManager.OfficialScenarios, in that order; each row's object is
        // named by the scenario id, and its title label is filled from the entry.
        foreach (ScenarioInformation info in CGameManager.OfficialScenarios)
        {
            ScenarioRow row = Scenes.Child(scenarios.grid.gameObject, info.id).AddComponent<ScenarioRow>();
            row.gameObject.AddComponent<UIButton>();
            row.scenarioID = info.id;
            row.scenarioName.text = info.scenTitle;
            // Each scenario row gets three difficulty sprites, BioHazard0 to BioHazard2.
            row.bioHazards = Sprites(row, "BioHazard", 3);
            row.locked = true;
            scenarios.scenarioRows.Add(row);
        }
        // SetParent puts the placeholder row last among the grid's children, after every scenario
        // row the loop added.
        Under(scenarios.grid, scenarios.moreComingSoonRow);
        scenarios.moreComingSoonRow.scenarioID = "more_coming";
        Trigger(Button(scenarios, "backButton"), scenarios, play);
        scenarioUnlock.unlockScenariosPanel = Share(scenarioUnlock.unlockScenariosPanel, scenarioUnlock.GetComponent<UIPanel>());
        scenarioUnlock.scenariosPanel = Share(scenarioUnlock.scenariosPanel, scenarios.GetComponent<UIPanel>());
        scenarioUnlock.infoPanel.gameObject.SetActive(false);
        Under(scenarioUnlock.infoPanel, scenarioUnlock.infoPanelText, scenarioUnlock.infoPanelOKButton, scenarioUnlock.infoContactButton);

        // Plague selection, special plagues and the accelerated unlock overlay they share (with one back button).
        UIPanel plaguePanel = plague.GetComponent<UIPanel>();
        UIPanel specialPanel = special.GetComponent<UIPanel>();
        UIPanel acceleratePanel = accelerate.GetComponent<UIPanel>();
        UIButton accelerateBack = Button(accelerate, "backButton");
        Rename(plague.acceratedUnlockButton, "AcceleratedUnlockButton", plague.bacteriaButton, "BacteriaButton", plague.virusButton, "VirusButton", plague.fungusButton, "FungusButton",
            plague.parasiteButton, "ParasiteButton", plague.prionButton, "PrionButton", plague.nanoVirusButton, "NanoVirusButton",
            plague.bioWeaponButton, "BioWeaponButton");
        // Each button gets a child "MainSprite" with a UISprite.
        MainSprites(plague.bacteriaButton, plague.virusButton, plague.fungusButton, plague.parasiteButton, plague.prionButton,
            plague.nanoVirusButton, plague.bioWeaponButton);
        plague.plaguePanel = Share(plague.plaguePanel, plaguePanel);
        plague.unlocksPanel = Share(plague.unlocksPanel, acceleratePanel);
        plague.specialPanel = Share(plague.specialPanel, specialPanel);
        plague.acceratedUnlockbackButton = Share(plague.acceratedUnlockbackButton, accelerateBack);
        plague.purchaseTouchPanel.gameObject.SetActive(false);
        Under(plague.purchaseTouchPanel, plague.getThemNowButton, plague.purchaseTouchOK);
        // The lock explanation is a caption on the purchase panel, so it is hidden together with
        // that panel.
        Caption(plague.purchaseTouchPanel.gameObject, "This type is locked until you win the game with the previous disease type on 'Normal' or 'Brutal' difficulty.");
        Rename(special.neuraxButton, "NeuraxButton", special.necroaButton, "NecroaButton", special.simianFluButton, "SimianFluButton");
        MainSprites(special.neuraxButton, special.necroaButton, special.simianFluButton);
        // A special plague's lock, while it shows, as "Locked" after its button.
        ScreenText locks = special.gameObject.AddComponent<ScreenText>();
        foreach (UISprite shown in new[] { special.neuraxLockSprite, special.necroaLockSprite, special.simianFluLockSprite })
        {
            // Copying the loop variable into a local gives each lambda its own sprite, whatever
            // the compiler's rule for capturing foreach variables.
            UISprite lockSprite = shown;
            locks.Live(lockSprite, () => lockSprite.enabled ? "Locked" : "");
        }
        special.acceratedPanel = Share(special.acceratedPanel, acceleratePanel);
        // acceratedPanel and unlocksPanel both become the accelerate overlay's panel. If the wired
        // object was already replaced, Unity's == treats the destroyed component as null, so
        // nothing is destroyed twice.
        special.unlocksPanel = Share(special.unlocksPanel, acceleratePanel);
        special.selectPlaguePanel = Share(special.selectPlaguePanel, plaguePanel);
        special.plaguePanel = Share(special.plaguePanel, plaguePanel);
        special.specialPlaguePanel = Share(special.specialPlaguePanel, specialPanel);
        special.acceleratedUnlockbackButton = Share(special.acceleratedUnlockbackButton, accelerateBack);
        special.popMessageBox = Popup(special, "PopMessageBox", special.popupTitle, special.popupDescription, special.popupImage,
            special.getItNowButton, special.getItLaterButton);
        accelerate.acceratedPanel = Share(accelerate.acceratedPanel, acceleratePanel);
        accelerate.selectPlaguePanel = Share(accelerate.selectPlaguePanel, plaguePanel);
        accelerate.specialPanel = Share(accelerate.specialPanel, specialPanel);
        // Events needs a PMPanel on the controller's object, which Panel adds; plague only gets a
        // show function.
        Events(plague, "OnShowPanel", null, null);
        Events(special, "OnShow", null, "OnHide");

        // Difficulty: the difficulty choices and the cheats fade into each other within the panel.
        Under(difficulty.difficultyPanel, difficulty.casualDifficultyButton, difficulty.normalDifficultyButton, difficulty.brutalDifficultyButton,
            difficulty.megaBrutalSwitchButton, difficulty.goldFrame, difficulty.goldDNA, difficulty.casualDescription, difficulty.normalDescription,
            difficulty.brutalTitle, difficulty.brutalDescription, difficulty.brutalBullet0, difficulty.brutalBullet1, difficulty.brutalBullet2,
            difficulty.backButton, difficulty.cheatsButton, difficulty.cheatWarnLabel, difficulty.cheatWarnSprite);
        // The switch gets its own sprite, starting on the inactive image.
        difficulty.megaBrutalSwitchButton.gameObject.AddComponent<UISprite>().spriteName = "mega_brutal_button_inactive@2x";
        // The cheats controller is added while AutoWire is still on, and its fields are renamed
        // and reparented below.
        CheatsMenuController cheats = difficulty.cheatsPanel.gameObject.AddComponent<CheatsMenuController>();
        difficulty.cheatsPanel.gameObject.SetActive(false);
        Under(difficulty.cheatsPanel, difficulty.cheatsBackButton, difficulty.cheatsPanelTitle);
        Rename(cheats.immuneStrainButton, "ImmuneStrainButton", cheats.hiddenStrainButton, "HiddenStrainButton", cheats.unlimitedStrainButton,
            "UnlimitedStrainButton", cheats.turboStrainButton, "TurboStrainButton", cheats.shuffleStrainButton, "ShuffleButton",
            cheats.luckyDipStrainButton, "LuckyDipStrainButton", cheats.doubleStrainButton, "DoubleStrainButton");
        MainSprites(cheats.immuneStrainButton, cheats.hiddenStrainButton, cheats.unlimitedStrainButton, cheats.turboStrainButton,
            cheats.shuffleStrainButton, cheats.luckyDipStrainButton, cheats.doubleStrainButton);
        // The purchase panel gets a "WarningLabel" child before it is hidden.
        Scenes.Child(cheats.purchaseTouchPanel.gameObject, "WarningLabel").AddComponent<UILabel>();
        cheats.purchaseTouchPanel.gameObject.SetActive(false);
        Under(cheats.purchaseTouchPanel, cheats.getThemNowButton, cheats.purchaseTouchOK);
        cheats.infoPanel.gameObject.SetActive(false);
        Under(cheats.infoPanel, cheats.infoPanelOKButton, cheats.buyNowButton, cheats.infoPanelDescription);

        // Genes: the category slots on the default panel, a gene panel per category on the pick panel.
        BuildGenes(genes);
        genes.ModifyGeneMenuPanel = Share(genes.ModifyGeneMenuPanel, genes.GetComponent<UIPanel>());
        genes.GeneUnlockMenuPanel = Share(genes.GeneUnlockMenuPanel, geneUnlock.GetComponent<UIPanel>());
        // The gene menu calls OnShowPanel when it starts to show and UpdateGeneProgressBar once it
        // has shown.
        Events(genes, "OnShowPanel", "UpdateGeneProgressBar", null);
        name.nameBox.defaultText = "PAX-12";
        // This back button sits on the gene screen's default panel and pushes the gene panel out
        // for the name panel.
        Trigger(Button(genes.DefaultPanel, "backButton"), genes, name);
        geneUnlock.genePanel = Share(geneUnlock.genePanel, genes.GetComponent<UIPanel>());
        geneUnlock.acceleratedPanel = Share(geneUnlock.acceleratedPanel, geneUnlock.GetComponent<UIPanel>());
        Events(geneUnlock, null, null, "OnHide");

        // The warning is a new child with its own caption; the controller keeps a reference to it.
        loading.memoryWarning = Scenes.Child(loading.gameObject, "MemoryWarning");
        Caption(loading.memoryWarning, "Memory is low");
        loading.gameUI = Scenes.Child(loading.gameObject, "GameUI");
        // This caption goes on the loading panel itself, so the loop at 228 never sees it; that
        // loop only labels buttons and toggles.
        Caption(loading.gameObject, "Loading...");

        // Ten InfectionSpreadRow rows, Row0 to Row9.
        Rows<InfectionSpreadRow>(highScores.scoreGrid, 10);
        Trigger(Button(highScores, "backButton"), highScores, start);
        Trigger(Button(credits, "backButton"), credits, start);
        // The page count follows from this count: HowToPlayPages.Build makes one page per dot.
        howToPlay.dotSprites = Sprites(howToPlay, "PageDot", 5).ToArray();
        Events(howToPlay, "FixScrollViewPrep", "FixScrollViewOnShow", "FixScrollViewOnHide");
        HowToPlayPages.Build(howToPlay);
        Trigger(Button(howToPlay, "backButton"), howToPlay, start);
        Under(settings.basicSettings, settings.soundToggle, settings.musicToggle, settings.autoPauseToggle, settings.extraPopupsToggle, settings.moreSettingsButton);
        Under(settings.moreSettings, settings.currentLanguageName, settings.previousLanguage, settings.nextLanguage, settings.basicSettingsButton);
        // The settings open on the basic group; the extra group starts hidden.
        settings.moreSettings.gameObject.SetActive(false);
        Trigger(Button(settings, "backButton"), settings, start);

        EngineHost.AutoWire = false;
        // Each button without a label gets its caption from its name ("howToPlayButton": "How To Play").
        foreach (UIWidgetContainer button in root.GetComponentsInChildren<UIWidgetContainer>(true))
        {
            // Only buttons and toggles with no UILabel anywhere below them get a caption. Gene
            // buttons and anything given a Caption earlier are therefore skipped.
            if ((button is UIButton || button is UIToggle) && button.GetComponentsInChildren<UILabel>(true).Length == 0)
            {
                string words = Regex.Replace(Regex.Replace(button.name == "Button" ? button.transform.parent.name : button.name, "(Button|Toggle)$", ""), "(?<=[a-z])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
                // The caption still goes through the localisation lookup in Caption.
                Caption(button.gameObject, char.ToUpper(words[0]) + words.Substring(1));
            }
        }
        EngineHost.AutoWire = wire;
    }

    // A panel of the main menu screen with its controller: hidden at start, sliding out to the left in a quarter second.
    static T Panel<T>(string name) where T : MonoBehaviour
    {
        // The panel's object is a child of the screen, and its name is also used as the PMPanel's
        // panelName.
        GameObject go = Scenes.Child(screen.gameObject, name);
        // AutoWire is off while the PMPanel is added and configured, and on while the controller
        // is added. It stays on when Panel returns.
        EngineHost.AutoWire = false;
        PMPanel panel = go.AddComponent<PMPanel>();
        panel.panelName = name;
        panel.ShowOnStart = false;
        // While hidden, the panel waits 2560 units to the left of its shown place.
        panel.PositionWhenHidden = new Vector3(-2560f, 0f, 0f);
        panel.TransitionDurationIn = 0.25f;
        panel.TransitionDurationOut = 0.25f;
        // The chained assignment sets all four event names to an empty string; Events later fills
        // in three of them.
        panel.CallOnShowFunctionName = panel.CallAfterShowFunctionName = panel.CallOnHideFunctionName = panel.CallAfterHideFunctionName = "";
        EngineHost.AutoWire = true;
        T controller = go.AddComponent<T>();
        return controller;
    }

    // A panel of the screen that its menus fade to and from (not one of the screen's transitions); hidden at start.
    static T Overlay<T>(string name) where T : MonoBehaviour
    {
        GameObject go = Scenes.Child(screen.gameObject, name);
        // Unlike Panel, AutoWire is on for both components here, and the object is deactivated
        // only after the controller has been added.
        EngineHost.AutoWire = true;
        go.AddComponent<UIPanel>();
        T controller = go.AddComponent<T>();
        go.SetActive(false);
        return controller;
    }

    // The functions a panel calls on its controller when it shows, has shown and hides.
    static void Events(Component controller, string onShow, string afterShow, string onHide)
    {
        PMPanel panel = controller.GetComponent<PMPanel>();
        // CallTarget is the controller's own object, so the named functions are looked for there.
        // A null name is stored as an empty string, and the after-hide name stays empty from
        // Panel.
        panel.HasEventFunctions = true;
        panel.CallTarget = controller.gameObject;
        panel.CallOnShowFunctionName = onShow ?? "";
        panel.CallAfterShowFunctionName = afterShow ?? "";
        panel.CallOnHideFunctionName = onHide ?? "";
    }

    // A tap on the button pushes its panel out and brings the next one in.
    static void Trigger(Component button, Component from, Component to)
    {
        // A PUSH transition on the panel being left, chained to the next panel's PMPanel. Both
        // components must come from Panel, because GetComponent<PMPanel> is read from each.
        PMTransition transition = new PMTransition(screen, from.GetComponent<PMPanel>(), TransitionOperation.PUSH);
        transition.chainedPanel = to.GetComponent<PMPanel>();
        transition.hasChainedPanel = true;
        // The transition runs when its button is clicked.
        transition.tweenTrigger = AnimationOrTween.Trigger.OnClick;
        button.gameObject.AddComponent<PMTransitionTrigger>().transition = transition;
    }

    // A reference the controller shares with others: the child that the wiring made for it goes.
    static T Share<T>(T wired, T shared) where T : Component
    {
        // Unity's == treats a destroyed component as null. With nothing wired, or the same object
        // already in place, nothing is destroyed and shared is returned as it is.
        if (wired != null && wired != shared)
        {
            // DestroyImmediate removes the whole wired object at once, not just the component, so
            // its children go with it.
            Object.DestroyImmediate(wired.gameObject);
        }
        return shared;
    }

    static UIButton Button(Component parent, string name)
    {
        // Adds a UIButton to the child of the given name, whose caption later comes from the loop
        // at 228 unless a label is put under it.
        return Scenes.Child(parent.gameObject, name).AddComponent<UIButton>();
    }

    static void Caption(GameObject parent, string text)
    {
        // The text given is passed through CLocalisationManager.GetText and shown on a new child
        // named "Label".
        Scenes.Child(parent, "Label").AddComponent<UILabel>().text = CLocalisationManager.GetText(text);
    }

    static void Under(Component parent, params Component[] parts)
    {
        Under(parent.gameObject, parts);
    }

    static void Under(GameObject parent, params Component[] parts)
    {
        foreach (Component part in parts)
        {
            // With worldPositionStays false, each part keeps its local position, rotation and
            // scale, now measured from the new parent.
            part.transform.SetParent(parent.transform, false);
        }
    }

    // A hidden child holding the parts of a pop-up.
    static GameObject Popup(Component owner, string name, params Component[] parts)
    {
        GameObject popup = Scenes.Child(owner.gameObject, name);
        Under(popup, parts);
        // The popup is deactivated after its parts are moved in, so they all start hidden with it.
        popup.SetActive(false);
        return popup;
    }

    // Pairs of (component, name): the names the code finds the objects by.
    static void Rename(params object[] pairs)
    {
        // Arguments must alternate component and name and come in an even count; the loop reads
        // pairs[i] and pairs[i + 1] together.
        for (int i = 0; i < pairs.Length; i += 2)
        {
            ((Component)pairs[i]).gameObject.name = (string)pairs[i + 1];
        }
    }

    static void MainSprites(params UIButton[] buttons)
    {
        foreach (UIButton button in buttons)
        {
            // Each button gets a child "MainSprite" carrying an empty UISprite.
            Scenes.Child(button.gameObject, "MainSprite").AddComponent<UISprite>();
        }
    }

    static List<UISprite> Sprites(Component parent, string name, int count)
    {
        List<UISprite> sprites = new List<UISprite>();
        for (int i = 0; i < count; i++)
        {
            // Names count from zero: three "BioHazard" sprites are BioHazard0, BioHazard1 and
            // BioHazard2.
            sprites.Add(Scenes.Child(parent.gameObject, name + i).AddComponent<UISprite>());
        }
        return sprites;
    }

    static void Rows<T>(UIGrid grid, int count) where T : Component
    {
        for (int i = 0; i < count; i++)
        {
            // Rows are named Row0 to Row(count - 1), each with a fresh component of type T.
            Scenes.Child(grid.gameObject, "Row" + i).AddComponent<T>();
        }
    }

    // The gene screen: category slots (with their "Selected" sprite) on the default panel; on the pick panel a
    // panel per category with its empty slot, its remove button and a button per gene of the game.
    static void BuildGenes(ModGenesMenuController genes)
    {
        Under(genes.DefaultPanel, genes.DNAGeneButton, genes.TravelGeneButton, genes.EvolutionGeneButton, genes.MutationGeneButton,
            genes.EnvironmentGeneButton, genes.StartButton, genes.geneAcceleratedUnlock, genes.helixProgressBar, genes.DiscoveredPercentage,
            genes.customiseLabel, genes.DNANewNotification, genes.TravelNewNotification, genes.EvolutionNewNotification,
            genes.MutationNewNotification, genes.EnvironmentNewNotification);
        // Each of the five category slots gets a "Selected" child showing "PlusSign".
        foreach (UIButton slot in new[] { genes.DNAGeneButton, genes.TravelGeneButton, genes.EvolutionGeneButton, genes.MutationGeneButton, genes.EnvironmentGeneButton })
        {
            Scenes.Child(slot.gameObject, "Selected").AddComponent<UISprite>().spriteName = "PlusSign";
        }
        Under(genes.pickGenesPanel, genes.GeneNameLabel, genes.GeneDescriptionLabel, genes.sideLockSprite, genes.insertUnlockButton, genes.closeButton);
        Under(genes.insertUnlockButton, genes.insertUnlockLabel);
        // Eight categories each map to a pick panel; any other category has no panel here.
        Dictionary<Gene.EGeneCategory, UIPanel> panels = new Dictionary<Gene.EGeneCategory, UIPanel>
        {
            { Gene.EGeneCategory.dna, genes.DNAGenesPanel }, { Gene.EGeneCategory.travel, genes.TravelGenesPanel },
            { Gene.EGeneCategory.evolve, genes.EvolutionGenesPanel }, { Gene.EGeneCategory.mutation, genes.MutationGenesPanel },
            { Gene.EGeneCategory.environmental, genes.EnvironmentGenesPanel }, { Gene.EGeneCategory.zombie, genes.NecroaGenesPanel },
            { Gene.EGeneCategory.simian1, genes.ArtificialGenesPanel }, { Gene.EGeneCategory.simian2, genes.ApeGenesPanel }
        };
        // Each panel moves under the pick panel and gets an empty-slot button with a "Selected"
        // sprite. It also gets a hidden "RemoveGene" child holding a button named "Button".
        foreach (UIPanel panel in panels.Values)
        {
            Under(genes.pickGenesPanel, panel);
            Scenes.Child(Button(panel, "EmptyGeneButton").gameObject, "Selected").AddComponent<UISprite>();
            GameObject remove = Scenes.Child(panel.gameObject, "RemoveGene");
            Button(remove.transform, "Button");
            remove.SetActive(false);
        }
        foreach (Gene gene in CGameManager.game.AvailableGenes)
        {
            UIPanel panel;
            // A gene whose category is not in the map gets no button.
            if (panels.TryGetValue(gene.geneCategory, out panel))
            {
                // The button's object is named "Gene_" plus the gene id, and a DataTag on it
                // carries the same id as its StringData.
                UIButton button = Button(panel, "Gene_" + gene.id);
                button.gameObject.AddComponent<UISprite>().spriteName = gene.geneGraphic;
                button.gameObject.AddComponent<DataTag>().StringData = gene.id;
                Scenes.Child(button.gameObject, "LockIconSprite").AddComponent<UISprite>();
                Scenes.Child(button.gameObject, "Highlight").AddComponent<UISprite>();
                // The gene's name becomes its caption, so the loop at 228 leaves these buttons
                // alone.
                Caption(button.gameObject, gene.geneName);
            }
        }
        // The scene's own gene buttons (ATPBoostButton ... CytopathciBoostButton) name genes of another set: they stay hidden.
        GameObject spare = Scenes.Child(genes.gameObject, "SceneGeneButtons");
        bool inRange = false;
        // GetFields returns public instance fields. The range works only if they come back with
        // ATPBoostButton before CytopathciBoostButton and the buttons in between.
        foreach (FieldInfo field in typeof(ModGenesMenuController).GetFields())
        {
            // Once the start field is seen, inRange stays true, so every later field up to and
            // including the end field is moved.
            inRange |= field.Name == "ATPBoostButton";
            if (inRange)
            {
                Under(spare, (Component)field.GetValue(genes));
            }
            // The end field is moved before the loop breaks. If it never appears, every field
            // after ATPBoostButton is moved.
            if (field.Name == "CytopathciBoostButton")
            {
                break;
            }
        }
        // Deactivating the container hides every button moved into it.
        spare.SetActive(false);
    }
}
