/*
 * Drives the start menu: it animates the main buttons into place shortly after the menu is
 * enabled, and shows a shared information popup when one of the flag buttons is pressed. Each flag
 * handler sets which popup buttons are visible, fills in the title, description and image, and
 * binds the action button either to starting a game or to a store purchase. Starting a game clears
 * and rebuilds the shared gene and unlocked-disease state, then hides the start menu and chains to
 * the next panel. When saved games exist, it goes through the play menu first. A successful
 * purchase unlocks the disease and runs the same setup after a one-second wait, and Escape asks
 * whether to quit.
 */
using UnityEngine;
using WinControls;

public class StartMenuController : MonoBehaviour
{
    /// <summary>
    /// Toggles cleared to unselected by ResetButtonStates on every frame of the entry delay and
    /// when the menu is disabled.
    /// </summary>
    public UIToggle                playButton                      = null;
    public UIToggle                howToPlayButton                 = null;
    public UIToggle                highScoresButton                = null;

    public TweenAlpha              playButtonAlphaTween            = null;
    public TweenAlpha              highScoreButtonAlphaTween       = null;
    /// <summary>
    /// Position tweens played forward by FadeAndMoveButtons and rewound by ResetButtonStates; the
    /// play button tween finishing also opens the gene popup.
    /// </summary>
    public TweenPosition           playButtonPositionTween         = null;
    public TweenPosition           highScoresButtonPositionTween   = null;

    /// <summary>
    /// Static, so it is shared by every instance and any code can set it. OnEnable raises it, and
    /// Update holds the buttons in their reset pose until the delay passes, then clears it and
    /// starts the tweens.
    /// </summary>
    public static  bool            noTransitionButtonMove          = false;

    #region set-up for start menu flag pop-up when play or resume is selected next time

    /// <summary>
    /// Each flag button is wired to its own handler in Awake; each handler opens the same
    /// popMessageBox with different content.
    /// </summary>
    public UIButton scenariosFlagButton = null, neuraxFlagButton = null,necroaFlagButton = null, simianFlagButton = null, merchandiseFlagButton = null;
    public GameObject   popMessageBox = null;

    public UISprite     popupImage          = null;
    public UILabel      popupTitle          = null;
    public UILabel      popupDescription    = null;
    public UIButton     getPlayNowButton    = null;
    public UILabel      getPlayNowLabel     = null;
    public UIButton     closePopUpButton    = null;
    /// <summary>
    /// Link buttons shown only by the merchandise popup; every other flag handler hides them and
    /// shows getPlayNowButton instead.
    /// </summary>
    public UIButton     popupLeftButton     = null;
    public UIButton     popupRightButton    = null;

    /// <summary>
    /// Store code sent by GetItNowButtonPress. It keeps the value from the last disease popup
    /// shown, because the scenarios popup does not change it.
    /// </summary>
    private string                                  purchaseFlagItemCode    = string.Empty;
    /// <summary>
    /// Disease marked unlocked after a successful purchase. The purchase button is bound only in
    /// branches that set this first, so it matches the product being bought.
    /// </summary>
    private Disease.EDiseaseType                    unlockingDiseaseType    = Disease.EDiseaseType.CLASSIC;
    
    #endregion



    /// <summary>
    /// Wires the fixed handlers once. getPlayNowButton is left unbound here because each flag press
    /// binds it to a play or purchase action.
    /// </summary>
    private void Awake()
    {
        #region set up the button press events

        // Fires when the play button's slide-in finishes, which follows FadeAndMoveButtons in
        // Update.
        EventDelegate.Set(playButtonPositionTween.onFinished, new EventDelegate.Callback(ShowGenePopup));
        EventDelegate.Set(neuraxFlagButton.onClick, new EventDelegate.Callback(NeuraxFlagButtonPress));
        EventDelegate.Set(necroaFlagButton.onClick, new EventDelegate.Callback(NecroaFlagButtonPress));
        EventDelegate.Set(scenariosFlagButton.onClick, new EventDelegate.Callback(ScenariosFlagButtonPress));
        EventDelegate.Set(merchandiseFlagButton.onClick, new EventDelegate.Callback(MerchandiseFlagButtonPress));
        popupLeftButton.gameObject.SetActive(false);
        popupRightButton.gameObject.SetActive(false);
        EventDelegate.Set(simianFlagButton.onClick, new EventDelegate.Callback(SimianFlagButtonPress));
        EventDelegate.Set(closePopUpButton.onClick, new EventDelegate.Callback(PopUpMessageBoxClosePress));
        #endregion
    }


    #region methods to show flag popup on click

    /// <summary>
    /// Passes MAX so PopulatePopupMessageBox falls through to its default (scenarios) content; this
    /// popup always offers play, never purchase.
    /// </summary>
    void ScenariosFlagButtonPress()
    {
        popupLeftButton.gameObject.SetActive(false);
        popupRightButton.gameObject.SetActive(false);
        getPlayNowButton.gameObject.SetActive(true);
        CGameManager.gameType = IGame.GameType.Official;

        popMessageBox.SetActive(true);
        PopulatePopupMessageBox(Disease.EDiseaseType.MAX);
        getPlayNowLabel.text = CLocalisationManager.GetText("Play it now!", CLocalisationManager.ETextType.EAllText);

        // EventDelegate.Set replaces any handler left by an earlier flag press, so the button runs
        // only this action.
        EventDelegate.Set(getPlayNowButton.onClick, new EventDelegate.Callback(PlayScenariosNow));
    }

    /// <summary>
    /// Re-entry guard shared by both play paths. It is set on entry and cleared at the end of the
    /// same call, so it only blocks a second call that arrives while one is still running.
    /// </summary>
    bool playClicked = false;

    void PlayScenariosNow()
    {
        if (playClicked) return;
        playClicked = true;

        // The popup is closed and the game state rebuilt before the panel transition, so the next
        // panel reads fresh gene and disease data.
        PopUpMessageBoxClosePress();
        Main.Instance.MemClean();
        SetupGame();

        PMScreen mainScreen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
        PMPanel currentMenu = mainScreen.PanelsDictionary["1 - StartMenu"];
        PMPanel chainedMenu = mainScreen.PanelsDictionary["2b - Scenarios"];
        PMPanel transitionToMenu;

        // With at least one save, the player goes to the play menu first, with an overwrite
        // warning banner, and that menu is told to continue to the scenarios panel. With no saves,
        // the transition goes straight there.
        if(CGameManager.saves.GetSavedGames().Count > 0)
        {
            transitionToMenu                        = mainScreen.PanelsDictionary["2 - PlayGameMenu"];
            PlayMenuController.bannerShowOverwriteWarning = true;
            PlayMenuController.forceNextScreen      = chainedMenu;
        }
        else
        {
            transitionToMenu = chainedMenu;
        }        

        PMTransition trans = new PMTransition(mainScreen, currentMenu, TransitionOperation.Hide);
        trans.chainedPanel = transitionToMenu;
        // Forces the chained panel fully opaque before the transition shows it.
        transitionToMenu.uiPanel.alpha = 1f;
        trans.SetHasChainedPanel();
        PMPanelMasterController.Instance.DoTransition(trans);

        playClicked = false;
    }

    void MerchandiseFlagButtonPress()
    {
        popupLeftButton.gameObject.SetActive(true);
        popupRightButton.gameObject.SetActive(true);
        getPlayNowButton.gameObject.SetActive(false);
        // The language is read when the popup opens, and the closures below capture it, so the
        // merchandise link uses that language.
        string languageCode = CLocalisationManager.GetLanguageCode(CLocalisationManager.ActiveLanguage);

        EventDelegate.Set(popupLeftButton.onClick, new EventDelegate.Callback(delegate() {
            Application.OpenURL("http://l.studio.example/named?n=merchandise&l=" + languageCode + "&wp=true");
            }));
        EventDelegate.Set(popupRightButton.onClick, new EventDelegate.Callback(delegate() {
            Application.OpenURL("https://music.studio.example/album/plague-inc-original-soundtrack");
            }));

        popupTitle.text = CLocalisationManager.GetText("Plague Inc. Merchandise", CLocalisationManager.ETextType.EAllText);
        popupDescription.text = CLocalisationManager.GetText("Cuddly disease plushies, fashionably infectious t-shirts and an awesome 10-track soundtrack - check out our new merchandise!", CLocalisationManager.ETextType.EAllText);
        popupImage.spriteName = "event_tshirt@2x";

        popMessageBox.SetActive(true);
    }

    void NecroaFlagButtonPress()
    {
        popupLeftButton.gameObject.SetActive(false);
        popupRightButton.gameObject.SetActive(false);
        getPlayNowButton.gameObject.SetActive(true);
        // Unlock status is read before the popup is filled. It decides whether the action button
        // plays the pack or buys it.
        bool pack = CNetworkManager.network.localPlayer.GetDiseaseUnlocked(Disease.EDiseaseType.NECROA);
        popMessageBox.SetActive(true);
        PopulatePopupMessageBox(Disease.EDiseaseType.NECROA);

        // Unlocked packs bind the play action; locked ones record the product code and disease for
        // the purchase callback and bind the purchase action.
        if (pack)
        {
            getPlayNowLabel.text = CLocalisationManager.GetText("Play it now!", CLocalisationManager.ETextType.EAllText);
            EventDelegate.Set(getPlayNowButton.onClick, new EventDelegate.Callback(PlayItNowButtonPress));
        }
        else
        {
            getPlayNowLabel.text = CLocalisationManager.GetText("Get it now!", CLocalisationManager.ETextType.EAllText);
            purchaseFlagItemCode = "zombie";
            unlockingDiseaseType = Disease.EDiseaseType.NECROA;
            EventDelegate.Set(getPlayNowButton.onClick, new EventDelegate.Callback(GetItNowButtonPress));
        }
    }

    void SimianFlagButtonPress()
    {
        popupLeftButton.gameObject.SetActive(false);
        popupRightButton.gameObject.SetActive(false);
        getPlayNowButton.gameObject.SetActive(true);
        // Same flow as the Necroa handler, for SIMIAN_FLU with its own product code.
        bool pack = CNetworkManager.network.localPlayer.GetDiseaseUnlocked(Disease.EDiseaseType.SIMIAN_FLU);
        popMessageBox.SetActive(true);
        PopulatePopupMessageBox(Disease.EDiseaseType.SIMIAN_FLU);

        if (pack)
        {
            getPlayNowLabel.text = CLocalisationManager.GetText("Play it now!", CLocalisationManager.ETextType.EAllText);
            EventDelegate.Set(getPlayNowButton.onClick, new EventDelegate.Callback(PlayItNowButtonPress));
        }
        else
        {
            getPlayNowLabel.text = CLocalisationManager.GetText("Get it now!", CLocalisationManager.ETextType.EAllText);
            purchaseFlagItemCode = "simian_flu";
            unlockingDiseaseType = Disease.EDiseaseType.SIMIAN_FLU;
            EventDelegate.Set(getPlayNowButton.onClick, new EventDelegate.Callback(GetItNowButtonPress));
        }
    }

    void NeuraxFlagButtonPress()
    {
        popupLeftButton.gameObject.SetActive(false);
        popupRightButton.gameObject.SetActive(false);
        getPlayNowButton.gameObject.SetActive(true);
        // Same flow as the Necroa handler, for NEURAX with its own product code.
        bool pack = CNetworkManager.network.localPlayer.GetDiseaseUnlocked(Disease.EDiseaseType.NEURAX);
        popMessageBox.SetActive(true);
        PopulatePopupMessageBox(Disease.EDiseaseType.NEURAX);

        if (pack)
        {
            getPlayNowLabel.text = CLocalisationManager.GetText("Play it now!", CLocalisationManager.ETextType.EAllText);
            EventDelegate.Set(getPlayNowButton.onClick, new EventDelegate.Callback(PlayItNowButtonPress));
        }
        else
        {
            getPlayNowLabel.text = CLocalisationManager.GetText("Get it now!", CLocalisationManager.ETextType.EAllText);
            purchaseFlagItemCode = "neurax";
            unlockingDiseaseType = Disease.EDiseaseType.NEURAX;
            EventDelegate.Set(getPlayNowButton.onClick, new EventDelegate.Callback(GetItNowButtonPress));
        }
    }

    /// <summary>
    /// Sets the popup text and image. The three disease cases also record the product code and
    /// disease to unlock. Any other value, including MAX from the scenarios flag, shows the
    /// scenarios content and leaves those two fields as they were.
    /// </summary>
    void PopulatePopupMessageBox(Disease.EDiseaseType dt)
    {
        switch (dt)
        {
            case Disease.EDiseaseType.NEURAX:
                    unlockingDiseaseType = Disease.EDiseaseType.NEURAX;
                    purchaseFlagItemCode = "neurax";

                    popupTitle.text = CLocalisationManager.GetText("Neurax Worm Expansion Pack", CLocalisationManager.ETextType.EAllText);
                    popupDescription.text = CLocalisationManager.GetText("A terrifying new, mind control plague type with all new gameplay, graphics and more.", CLocalisationManager.ETextType.EAllText);
                    popupImage.spriteName = "WormIcon@2x";
                    break;

            case Disease.EDiseaseType.NECROA:
                    unlockingDiseaseType = Disease.EDiseaseType.NECROA;
                    purchaseFlagItemCode = "zombie";

                    popupTitle.text = CLocalisationManager.GetText("Necroa Virus Expansion Pack", CLocalisationManager.ETextType.EAllText);
                    popupDescription.text = CLocalisationManager.GetText("A devastating plague turns infected into zombies with all new gameplay, graphics and more!", CLocalisationManager.ETextType.EAllText);
                    popupImage.spriteName = "zvirus_icon@2x";
                    break;

            case Disease.EDiseaseType.SIMIAN_FLU:
                    unlockingDiseaseType = Disease.EDiseaseType.SIMIAN_FLU;
                    purchaseFlagItemCode = "simian_flu";

                    popupTitle.text = CLocalisationManager.GetText("Simian Flu Expansion Pack", CLocalisationManager.ETextType.EAllText);
                    popupDescription.text = CLocalisationManager.GetText("Official movie content from Dawn of the Planet of the Apes! Control intelligent apes whilst eradicating humanity with an artificial virus", CLocalisationManager.ETextType.EAllText);
                    popupImage.spriteName = "simian_popup_icon@2x";
                    break;

            default:
                popupTitle.text = CLocalisationManager.GetText("Scenarios Expansion Pack", CLocalisationManager.ETextType.EAllText);
                popupDescription.text = CLocalisationManager.GetText("Loads of new gameplay modes let you experiment with real life diseases, significantly alter the world and more!", CLocalisationManager.ETextType.EAllText);
                popupImage.spriteName = "scenario_icon_glow";
                break;
        }
    }

    /// <summary>
    /// Hides the popup. Called by the close button, by both play paths, and indirectly by a
    /// purchase result.
    /// </summary>
    void PopUpMessageBoxClosePress()
    {
        popMessageBox.SetActive(false);
    }

    /// <summary>
    /// Rebuilds the shared gene state from the standard game and the local player's unlocks, and
    /// sets the game type to Classic.
    /// </summary>
    void SetupGame()
    {
        CGameManager.gameType = IGame.GameType.Classic;

        // Clearing first lets repeated play presses rebuild the dictionaries without stale entries
        // or duplicate-key failures.
        GameStateModel.It.AllGenes.Clear();
        GameStateModel.It.AllGenesDictionary.Clear();
        GameStateModel.It.UnlockedGenesDictionary.Clear();
        GameStateModel.It.LockedGenesDictionary.Clear();
        GameStateModel.It.DiseaseTypesUnlocked.Clear();

        CPlayerInfo player = CNetworkManager.network.localPlayer;

        GameStateModel.It.DiseaseTypesUnlocked = player.GetUnlockedDiseases();
        CGameManager.game = Main.Instance.standardGame;
        ((StandardGame)CGameManager.game).LoadGenesAndAbilities();

        GameStateModel.It.AllGenes = CGameManager.game.AvailableGenes;

        // Every gene goes into both the all-genes and locked maps, then unlocked ones move from
        // locked to unlocked. For example, with genes A and B where only B is unlocked: all holds
        // {A,B}, locked holds {A} and unlocked holds {B}. Gene ids must be unique, because
        // Dictionary.Add throws on a repeated key.
        for (int i = 0; i < GameStateModel.It.AllGenes.Count; i++)
        {
            Gene g = GameStateModel.It.AllGenes[i];

            GameStateModel.It.AllGenesDictionary.Add(g.id, g);
            GameStateModel.It.LockedGenesDictionary.Add(g.id, g);

            if (player.GetGeneUnlocked(g))
            {
                GameStateModel.It.UnlockedGenesDictionary.Add(g.id, g);
                GameStateModel.It.LockedGenesDictionary.Remove(g.id);
            }
        }
    }

    /// <summary>
    /// Same flow as PlayScenariosNow, but the destination is the special plague types panel,
    /// reached through the play menu when saves exist.
    /// </summary>
    void PlayItNowButtonPress()
    {
        if (playClicked)
            return;

        playClicked = true;

        Main.Instance.MemClean();
        PopUpMessageBoxClosePress();
        SetupGame();

        PMScreen mainScreen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
        PMPanel currentMenu = mainScreen.PanelsDictionary["1 - StartMenu"];
        PMPanel transitionToMenu;

        if(CGameManager.saves.GetSavedGames().Count > 0)
        {
            transitionToMenu                        = mainScreen.PanelsDictionary["2 - PlayGameMenu"];
            PlayMenuController.bannerShowOverwriteWarning = true;
            PlayMenuController.forceNextScreen      = mainScreen.PanelsDictionary["3a - SpecialPlagueTypesMenu"];
        }
        else
        {
            transitionToMenu = mainScreen.PanelsDictionary["3a - SpecialPlagueTypesMenu"];
        }        

        PMTransition trans = new PMTransition(mainScreen, currentMenu, TransitionOperation.Hide);
        trans.chainedPanel = transitionToMenu;
        transitionToMenu.uiPanel.alpha = 1f;
        trans.SetHasChainedPanel();
        PMPanelMasterController.Instance.DoTransition(trans);

        playClicked = false;
    }

    /// <summary>
    /// Starts a purchase of the recorded product; the outcome is handled in
    /// AfterBuyOneStartMenuComplete.
    /// </summary>
    void GetItNowButtonPress()
    {
        Store.PurchaseProduct(purchaseFlagItemCode, AfterBuyOneStartMenuComplete);
    }
    #endregion

    /// <summary>
    /// Hides any popup left open and arms the button entry animation for the next Update.
    /// </summary>
    public void OnEnable()
    {
        popMessageBox.SetActive(false);
        noTransitionButtonMove                      = true;
    }

    /// <summary>
    /// The popup is closed for every result, but only Success or AlreadyPurchased unlocks anything.
    /// If there is no network or local player, it returns without unlocking or changing panels.
    /// </summary>
    void AfterBuyOneStartMenuComplete(Store.PurchaseResult result)
    {
        popMessageBox.SetActive(false);

        if (result == Store.PurchaseResult.Success || result == Store.PurchaseResult.AlreadyPurchased)
        {
            if(CNetworkManager.network == null || CNetworkManager.network.localPlayer == null)
                return;
          
            CNetworkManager.network.localPlayer.SetDiseaseUnlocked(unlockingDiseaseType, true, false);
            // Refreshes the shared unlocked list so the next screen sees the new disease without
            // waiting for the full SetupGame rebuild.
            GameStateModel.It.DiseaseTypesUnlocked = CNetworkManager.network.localPlayer.GetUnlockedDiseases();

            // Runs as a coroutine so the transition can start after a pause.
            StartCoroutine(DoTransition());
        }
    }

    /// <summary>
    /// Waits one second of scaled game time, then rebuilds state and goes straight from the start
    /// menu to the special plague types panel. This path has no saved-game detour.
    /// </summary>
    System.Collections.IEnumerator DoTransition()
    {
        yield return new WaitForSeconds(1f);

        Main.Instance.MemClean();
        SetupGame();
        PMScreen mainScreen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
        PMPanel startMenu = mainScreen.PanelsDictionary["1 - StartMenu"];
        PMPanel specialPlagueTypesMenu = mainScreen.PanelsDictionary["3a - SpecialPlagueTypesMenu"];

        PMTransition trans = new PMTransition(mainScreen, startMenu, TransitionOperation.Hide);
        trans.chainedPanel = specialPlagueTypesMenu;
        specialPlagueTypesMenu.uiPanel.alpha = 1f;
        trans.SetHasChainedPanel();
        PMPanelMasterController.Instance.DoTransition(trans);
    }

    /// <summary>
    /// Returns toggles and tweens to their start, so the next enable replays the entry animation
    /// from the beginning.
    /// </summary>
    public void OnDisable()
    {
        ResetButtonStates();
    }

    /// <summary>
    /// Slides the play and high-scores buttons in. Finishing the play tween triggers ShowGenePopup.
    /// </summary>
    public void FadeAndMoveButtons()
    {
        playButtonPositionTween.PlayForward();
        highScoresButtonPositionTween.PlayForward();
    }

    /// <summary>
    /// Unselects all three toggles and rewinds both position tweens to their first frame.
    /// </summary>
    public void ResetButtonStates()
    {
        playButton.Set(false);
        howToPlayButton.Set(false);
        highScoresButton.Set(false);

        playButtonPositionTween.ResetToBeginning();
        highScoresButtonPositionTween.ResetToBeginning();
    }

    /// <summary>
    /// Seconds the buttons stay in their reset pose before animating; dt accumulates elapsed frame
    /// time toward it.
    /// </summary>
    float delay = 0.5f;
    float dt = 0f;

    void Update()
    {
        // At 60 fps each frame adds about 0.0167s, so dt first exceeds 0.5 on about the 31st
        // frame. The buttons are reset every frame until then, and then the tweens start once.
        if (noTransitionButtonMove)
        {
            ResetButtonStates();
            dt += Time.deltaTime;
            if (dt > delay)
            {
                noTransitionButtonMove = false;
                dt = 0f;
                FadeAndMoveButtons();
            }
        }

        // Every Escape press opens a new quit confirmation with localised title, message and
        // Yes/No commands.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            WinControls.MessageBox mb = new WinControls.MessageBox();

            string title = CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title", CLocalisationManager.ETextType.EAllText);
            string yes = CLocalisationManager.GetText("Yes", CLocalisationManager.ETextType.EAllText);
            string no = CLocalisationManager.GetText("No", CLocalisationManager.ETextType.EAllText);
            string message = CLocalisationManager.GetText("Exit", CLocalisationManager.ETextType.EAllText);

            WinControls.MessageBox.Command affirmativeCommand =
                new WinControls.MessageBox.Command(yes, ActionYesQuit);

            WinControls.MessageBox.Command negativeCommand =
                new WinControls.MessageBox.Command(no, ActionNoQuit);


            mb.ShowMessageBox(title, message, affirmativeCommand, negativeCommand);

        }
    }

    /// <summary>
    /// Choosing No takes no action and leaves the menu as it is.
    /// </summary>
    void ActionNoQuit(object uiCommand)
    {
    }

    /// <summary>
    /// Application.Quit has no effect in the Unity editor; it ends the built player.
    /// </summary>
    void ActionYesQuit(object uiCommand)
    {
        Application.Quit();
    }

    /// <summary>
    /// Shows the gene unlock popup once the play button has finished sliding in.
    /// </summary>
    void ShowGenePopup()
    {
        GeneUnlockPopup.Instance.Show(true);
    }
}
