/*
 * Drives the difficulty selection menu: each difficulty button stores a numeric difficulty in the
 * shared game state and slides this panel out toward the plague naming panel, while the back
 * button slides it the other way to a panel picked from static navigation flags. The mega brutal
 * toggle keeps its on/off state only in the switch button's sprite name, and that name is read
 * again when choosing difficulty and when the panel is enabled. A cheats sub-panel is cross-faded
 * in and out by Update, and the Escape key opens a quit confirmation box from any state.
 */
using System;
using UnityEngine;
using WinControls;

public class SelectDifficultyMenuController : MonoBehaviour {
    public delegate void OnCloseDelegate();

    public UIButton casualDifficultyButton;
    public UIButton normalDifficultyButton;
    public UIButton brutalDifficultyButton;
    public UIButton megaBrutalSwitchButton;
    public UISprite goldFrame;
    public UISprite goldDNA;
    public UILabel casualDescription;
    public UILabel normalDescription;
    public UILabel brutalTitle;
    public UILabel brutalDescription;
    public UILabel brutalBullet0;
    public UILabel brutalBullet1;
    public UILabel brutalBullet2;

    private PMScreen mainScreen;
    private PMPanel gameDifficultyMenu;
    private PMPanel namePlagueMenu;

    public UIButton backButton;

    public UIButton cheatsButton;
    public UIButton cheatsBackButton;
    public UIPanel cheatsPanel;
    public UILabel cheatsPanelTitle;
    public UIPanel difficultyPanel;
    public UILabel cheatWarnLabel;
    public UISprite cheatWarnSprite;

    private Boolean doFade = false;
    private UIPanel current = null;
    private UIPanel next = null;

    public OnCloseDelegate OnClose;

    /// <summary>
    /// Handlers are wired here rather than in OnEnable so they are added once, even though OnEnable
    /// runs on every activation.
    /// </summary>
    private void Start()
    {
        this.transitioning = false;
        EventDelegate.Add(casualDifficultyButton.onClick, SelectCasualClick);
        EventDelegate.Add(normalDifficultyButton.onClick, SelectNormalClick);
        EventDelegate.Add(brutalDifficultyButton.onClick, SelectBrutalClick);
        EventDelegate.Add(megaBrutalSwitchButton.onClick, UpdateMegaBrutalVisuals);

        EventDelegate.Add(cheatsButton.onClick, ShowCheatsPanel);
        EventDelegate.Add(cheatsBackButton.onClick, HideCheatsPanel);

        EventDelegate.Add(backButton.onClick, DoBackButton);
    }

    /// <summary>
    /// Starts a cross-fade from the difficulty panel to the cheats panel; the cheats panel is
    /// switched on at alpha 0 and Update raises it as the difficulty panel fades.
    /// </summary>
    private void ShowCheatsPanel()
    {
        cheatsPanelTitle.text = CLocalisationManager.GetText("UI_Cheats_Lower_Case", CLocalisationManager.ETextType.EAllText);
        current = difficultyPanel;
        cheatsPanel.gameObject.SetActive(true);
        cheatsPanel.enabled = true;
        cheatsPanel.alpha = 0;
        next = cheatsPanel;
        doFade = true;
    }

    /// <summary>
    /// The warning label and sprite are shown together whenever at least one cheat is in the game
    /// state's cheat collection, and hidden when it is empty.
    /// </summary>
    private void UpdateCheatWarning()
    {
        cheatWarnLabel.gameObject.SetActive(GameStateModel.It.Cheats.Count != 0);
        cheatWarnSprite.gameObject.SetActive(GameStateModel.It.Cheats.Count != 0);
    }

    /// <summary>
    /// Reverses the cheats fade and refreshes the warning, because the cheat list may have changed
    /// while the cheats panel was open.
    /// </summary>
    private void HideCheatsPanel()
    {
        current = cheatsPanel;
        difficultyPanel.gameObject.SetActive(true);
        difficultyPanel.enabled = true;
        difficultyPanel.alpha = 0f;        
        next = difficultyPanel;
        doFade = true;
        UpdateCheatWarning();
    }

    private void Update()
    {
        // The fade runs only when a target panel exists; current is always set before doFade, so
        // it is never null here.
        if (doFade && next)
        {
            // Current loses 4 alpha per second, so a fade from 1 takes about 0.25 s; at 60 fps
            // each frame removes about 0.067, finishing in roughly 15 frames.
            current.alpha -= Time.deltaTime * 4;
            next.alpha = 1 - current.alpha;

            // Ends once current is below 0.01 alpha; only the cheats panel's GameObject is
            // deactivated, and the difficulty panel is just disabled.
            if (next.alpha > 0.99f)
            {
                current.enabled = false;
                if(current == cheatsPanel)
                {
                    current.gameObject.SetActive(false);
                }
                current = next;
                doFade = false;
            }
        }

        // Each Escape press builds and shows a new confirmation box, independent of any fade or
        // transition in progress.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            MessageBox msgBox = new MessageBox();
            String msgTitle = CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title", CLocalisationManager.ETextType.EAllText);
            String yesText = CLocalisationManager.GetText("Exit", CLocalisationManager.ETextType.EAllText);
            String yes = CLocalisationManager.GetText("Yes", CLocalisationManager.ETextType.EAllText);
            String no = CLocalisationManager.GetText("No", CLocalisationManager.ETextType.EAllText);
            MessageBox.Command commandYes = new MessageBox.Command(yes, ActionYesQuit);
            MessageBox.Command commandNo = new MessageBox.Command(no, ActionNoQuit);
            msgBox.ShowMessageBox(msgTitle, yesText, commandYes, commandNo);
        }
    }

    /// <summary>
    /// The No command needs a callback but takes no action.
    /// </summary>
    private void ActionNoQuit(object uiCommand)
    {
    }

    private void ActionYesQuit(object uiCommand)
    {
        Application.Quit();
    }
    
    /// <summary>
    /// Panels are looked up again on every enable by their dictionary keys, so renaming a panel key
    /// elsewhere breaks these lookups.
    /// </summary>
    private void OnEnable()
    {
        mainScreen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
        gameDifficultyMenu = mainScreen.PanelsDictionary["4 - SelectGameDifficultyMenu"];
        namePlagueMenu = mainScreen.PanelsDictionary["5 - NamePlagueMenu"];

        // English uses keys without embedded line breaks and every other language uses keys
        // containing a newline, so the lookup key itself differs by language.
        if(CLocalisationManager.ActiveLanguage == "English")
        {
            casualDescription.text = CLocalisationManager.GetText("For new players or those wanting a quick game", CLocalisationManager.ETextType.EAllText);
            normalDescription.text = CLocalisationManager.GetText("For experienced genetic strategists", CLocalisationManager.ETextType.EAllText);
        }
        else
        {
            casualDescription.text = CLocalisationManager.GetText("For new players or those\nwanting a quick game", CLocalisationManager.ETextType.EAllText);
            normalDescription.text = CLocalisationManager.GetText("For experienced genetic\nstrategists", CLocalisationManager.ETextType.EAllText);
        }
        // Syncs the brutal texts with the toggle state, which persists in the switch sprite name
        // across enables.
        SetBrutalText(megaBrutalSwitchButton.normalSprite == "mega_brutal_button@2x");

        UpdateCheatWarning();
    }

    private void SelectCasualClick()
    {
        // Difficulty codes are 0 casual, 1 normal, 2 brutal and 3 mega brutal.
        GameStateModel.It.Difficulty = 0;
        DoPanelTransition();
    }

    private void SelectNormalClick()
    {
        GameStateModel.It.Difficulty = 1;
        DoPanelTransition();
    }

    private void SelectBrutalClick()
    {
        // The active mega sprite name means the toggle is on, so brutal becomes 3; any other
        // sprite name gives 2.
        if (megaBrutalSwitchButton.normalSprite == "mega_brutal_button@2x")
        {
            GameStateModel.It.Difficulty = 3;
        }
        else
        {
            GameStateModel.It.Difficulty = 2;
        }
        DoPanelTransition();
    }

    private float fadeDir = 1;
    /// <summary>
    /// Flips the toggle by swapping the sprite name; the inactive state also dims the button to
    /// 0.53 alpha and hides the gold frame and DNA sprites.
    /// </summary>
    private void UpdateMegaBrutalVisuals() 
    {
        if (megaBrutalSwitchButton.normalSprite == "mega_brutal_button@2x")
        {
            megaBrutalSwitchButton.normalSprite = "mega_brutal_button_inactive@2x";
            megaBrutalSwitchButton.defaultColor = new Color(1f, 1f, 1f, 0.53f);
            // UpdateColor is called after changing defaultColor so the new tint shows immediately.
            megaBrutalSwitchButton.UpdateColor(true);
            goldFrame.enabled = false;
            goldDNA.enabled = false;
            SetBrutalText(false);
        }
        else 
        {
            megaBrutalSwitchButton.defaultColor = new Color(1f, 1f, 1f, 1);
            megaBrutalSwitchButton.normalSprite = "mega_brutal_button@2x";
            megaBrutalSwitchButton.UpdateColor(true);
            goldFrame.enabled = true;
            goldDNA.enabled = true;
            SetBrutalText(true);
        }       
    }
        
    private Boolean transitioning;
    /// <summary>
    /// Shared guard with DoBackButton: a second click while a transition runs is ignored, and the
    /// flag clears only in the completion callback.
    /// </summary>
    private void DoPanelTransition()
    {
        if (transitioning)
        {
            return;
        }
        transitioning = true;
        // Forward navigation uses a negative x hiding modifier, while DoBackButton uses positive
        // x, so the two directions move the panel oppositely.
        gameDifficultyMenu.PositionWhenHidingModifier = new Vector3(-1f, 0, 0);
        // Alpha is forced to 1 before the hide starts, so the panel is fully visible when the hide
        // transition begins.
        gameDifficultyMenu.uiPanel.alpha = 1f;
        PMTransition pMTransition = new PMTransition(mainScreen, gameDifficultyMenu, TransitionOperation.Hide, 0.25f, null, null);
        // The chained panel must be assigned before SetHasChainedPanel is called.
        pMTransition.chainedPanel = namePlagueMenu;
        pMTransition.SetHasChainedPanel();
        pMTransition.OnTransitionComplete = new OnTransition(() => transitioning = false);
        PMPanelMasterController.Instance.DoTransition(pMTransition);
    }

    private void DoBackButton()
    {
        if (transitioning)
        {
            return;
        }
        transitioning = true;
        gameDifficultyMenu.PositionWhenHidingModifier = new Vector3(1f, 0, 0);
        gameDifficultyMenu.uiPanel.alpha = 1f;
        PMTransition pMTransition = new PMTransition(mainScreen, gameDifficultyMenu, TransitionOperation.Hide, 0.25f, null, null);
        
        // Checks are ordered: the special flag wins over the scenario flag, and with neither set
        // the target is the plague selection menu, which is also the target for a scenario reached
        // through disease select.
        if(NAVIGATION_fromSpecial)
        {
            pMTransition.chainedPanel = mainScreen.PanelsDictionary["3a - SpecialPlagueTypesMenu"];
        }
        else if(NAVIGATION_fromScenario)
        {
            if (NAVIGATION_fromScenarioDiseaseSelect)
            {
                pMTransition.chainedPanel = mainScreen.PanelsDictionary["3 - SelectPlagueMenu"];
            }
            else
            {
                pMTransition.chainedPanel = mainScreen.PanelsDictionary["2b - Scenarios"];
            }
        }
        else
        {
            pMTransition.chainedPanel = mainScreen.PanelsDictionary["3 - SelectPlagueMenu"];
        }
        pMTransition.SetHasChainedPanel();
        pMTransition.OnTransitionComplete = new OnTransition(() => transitioning = false);
        PMPanelMasterController.Instance.DoTransition(pMTransition);
    }

    /// <summary>
    /// True selects the mega brutal title, description and three bullet texts; false selects the
    /// plain brutal set, where only the description has a language-dependent key.
    /// </summary>
    private void SetBrutalText(Boolean mega)
    {
        if (mega)
        {
            brutalTitle.text = CLocalisationManager.GetText("Mega Brutal", CLocalisationManager.ETextType.EAllText);
            brutalDescription.text = CLocalisationManager.GetText("For players who thought Brutal was Casual", CLocalisationManager.ETextType.EAllText);
            brutalBullet0.text = CLocalisationManager.GetText("Genetic drift impacts evolution", CLocalisationManager.ETextType.EAllText);
            brutalBullet1.text = CLocalisationManager.GetText("Doctors invest in research", CLocalisationManager.ETextType.EAllText);
            brutalBullet2.text = CLocalisationManager.GetText("Random medical check ups", CLocalisationManager.ETextType.EAllText);
        }
        else
        {
            brutalTitle.text = CLocalisationManager.GetText("Brutal", CLocalisationManager.ETextType.EAllText);
            if (CLocalisationManager.ActiveLanguage == "English")
            {
                brutalDescription.text = CLocalisationManager.GetText("For strategic geniuses living in concrete bunkers", CLocalisationManager.ETextType.EAllText);
            }
            else
            {
                brutalDescription.text = CLocalisationManager.GetText("For strategic geniuses\nliving in concrete bunkers", CLocalisationManager.ETextType.EAllText);
            }
            brutalBullet0.text = CLocalisationManager.GetText("Compulsive hand washing", CLocalisationManager.ETextType.EAllText);
            brutalBullet1.text = CLocalisationManager.GetText("Doctors never go home", CLocalisationManager.ETextType.EAllText);
            brutalBullet2.text = CLocalisationManager.GetText("Sick people locked in prison", CLocalisationManager.ETextType.EAllText);
        }
    }

    /// <summary>
    /// Static flags set outside this class; DoBackButton reads them to decide which panel the back
    /// transition returns to.
    /// </summary>
    public static bool NAVIGATION_fromSpecial;
    public static bool NAVIGATION_fromScenario;
    public static bool NAVIGATION_fromScenarioDiseaseSelect;

}
