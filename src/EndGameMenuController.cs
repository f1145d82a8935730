/*
 * Runs the end-of-game screen. Configure(win) fills the first panel's title, message, icons and
 * background colour from the local player's disease data and any loaded scenario, and stores the
 * result in won. Start wires the next button to one of three routes: speed run, scenario, or
 * standard summary. Each route hides the first panel and fills its own summary, which computes a
 * score and biohazard icons, saves high scores or scenario ratings, and may show a rating popup
 * once. The exit and replay handlers delete save slot 1, stop music, deactivate GameRoot, set
 * flags on Main and additively load the "menu" scene.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DarkTonic.MasterAudio;

public class EndGameMenuController : MonoBehaviour{

    /// <summary>
    /// Set by Configure and read later by the three summary configurers for colours and the rating
    /// popup, so Configure must run before the next button is pressed. ConfigureScenarioSummary
    /// uses World.Instance.gameWon instead for its score and icons.
    /// </summary>
    public bool won;
    //color to indicate victory
    readonly Color winColor = new Color(0.5882353f, 0.14901961f, 0.20392157f);
    //color to indicate lose
    readonly Color loseColor = new Color(0.28235295f, 0.7647059f, 0.8745098f);
    /// <summary>
    /// Summary backdrop on a win; the 0.9 alpha leaves it slightly see-through.
    /// </summary>
    readonly Color winSummaryPurple = new Color(0.32f, 0.16f, 0.26f, 0.9f);
    /// <summary>
    /// Summary backdrop on a loss: the same RGB as loseColor at alpha 0.55. ConfigureSummary reuses
    /// this alpha for the zombie-outcome tint.
    /// </summary>
    readonly Color loseSummaryBackground = new Color(0.28235295f, 0.7647059f, 0.8745098f, 0.55f);
    /// <summary>
    /// Minimum score for each standard biohazard icon, by index. Index 0 is lit whatever the score,
    /// so its value is never compared. A score of 6000 lights icons 0, 1 and 2, because it passes
    /// 2500 and 5000 but not 30000.
    /// </summary>
    int[] scoreThresholds = new int[] { 40, 2500, 5000, 30000, 100000 };
    #region demo

    /* 
     * SPEEDRUN/SCENARIOS 
     */
    [Header("SpeedRun")]
    public GameObject speedRunEndGameSummary;
    /// <summary>
    /// Toggles fire onChange when they turn on and when they turn off, so both speed-run handlers
    /// act only when UIToggle.current.value is true.
    /// </summary>
    public UIToggle speedRunReplayToggle;
    public UIToggle speedRunExitToggle;
    public UILabel speedRunDiseaseName;
    public UILabel speedRunscore;
    public UILabel speedRunNewRecordLabel;
    /// <summary>
    /// Filled up to the star count from CGameManager.GetSpeedrunScore, and only when the game was
    /// won.
    /// </summary>
    public UISprite[] speedRunBioHazards;
    public UISprite speedRunBackgroundSprite;
    /// <summary>
    /// Texture and size are chosen per disease type in ConfigureSpeedRunSummary; any type not
    /// listed keeps whatever texture it already had.
    /// </summary>
    public UITexture speedRunDiseaseTexture;
   
    [Header("Scenario")]
    public GameObject scenarioEndGameSummary;

    /// <summary>
    /// Handled by ReplayScenario, which checks the toggle value; the exit control next to it is a
    /// button, so ExitScenario runs on every click.
    /// </summary>
    public UIToggle scenarioReplayToggle;
    public UIButton scenarioExitButton;
    public UILabel scenarioName;
    public UILabel scenarioScore;    
    /// <summary>
    /// One sprite per scenario rating band; the loop stops at the shorter of this array and
    /// CGameManager.ScenarioRatingBands.
    /// </summary>
    public UISprite[] scenarioBioHazards;
    public UISprite scenarioBackgroundSprite;
    public UISprite scenarioIconSprite;
    public UILabel scenarioSequenceLabel;
    public UILabel scenarioDifficultyLabel;
    public UILabel scenarioDiseaseTypeLabel;
    public UILabel scenarioTimeLabel;
    public UILabel scenarioProgressLabel;
    
    /*
     * STANDARD
     */
    [Header("Standard")]
    public UISprite backgroundSprite;
    public UISprite bottomBarBackgroundSprite;

    public UISprite winLossSprite;

    public UILabel endTitle;
    public UILabel endText;

    /// <summary>
    /// All three graph buttons call GoToGraph, which tells them apart through UIButton.current.
    /// </summary>
    public UIButton diseaseGraphButton;
    public UIButton worldGraphButton;
    public UIButton cureGraphButton;

    public GameObject worldMenu;

    /// <summary>
    /// Cached from worldMenu in Start; GoToGraph uses it to choose the graph and to hand over the
    /// close callback.
    /// </summary>
    WorldMenuController worldMenuController;

    /// <summary>
    /// Start picks this button's click handler by game mode. A summary route hides the button, and
    /// OnEnable and the exit and replay handlers show it again.
    /// </summary>
    public UIButton nextButton;

    public UILabel upgradeEncouragementLabel;

    /// <summary>
    /// Shown only after a win, and only while the "ar" key is absent from storage; it is saved
    /// right after, so the popup appears once across sessions.
    /// </summary>
    public GameObject ratePopup;
    /// <summary>
    /// The standard summary loop reads up to five entries from this array.
    /// </summary>
    public UISprite[] bioHazards;
    /// <summary>
    /// Start overwrites the inspector value with the UIPanel on this same GameObject.
    /// </summary>
    public UIPanel endGamePanel;

    [Header("Summary")]
    public GameObject endGameSummary;
    public UISprite summaryBackground;
    public UILabel summaryNameTitle;
    public UILabel summarySequenceLabel;
    public UILabel summaryDifficultyLabel;
    public UILabel summaryDiseaseTypeLabel;
    public UILabel summaryTimeLabel;
    public UILabel summaryProgressLabel;
    public UILabel summaryScoreTotalLabel;
    public UIButton summaryExitButton;

    /// <summary>
    /// Registers click and toggle handlers once per component lifetime. The mode test runs in
    /// order, so a speed run wins over a loaded scenario, and the standard summary is the fallback.
    /// </summary>
    private void Start()
    {
        //default required components
        EventDelegate.Add(summaryExitButton.onClick, ExitSummary);

        //if speedrun mode enabled, supporte clicking toggles to replay or exit
        //activate SpeedRun mode of this
        if(CNetworkManager.network.localPlayer.disease.mData.isSpeedRun)
        {
            // The replay and exit toggles each get their own handler; those handlers ignore the
            // call where the toggle turns off.
            EventDelegate.Add(speedRunReplayToggle.onChange, ReplaySpeedRun);
            EventDelegate.Add(speedRunExitToggle.onChange, ExitSpeedRun);

            //next
            EventDelegate.Add(nextButton.onClick, GoToSpeedRun);

        }
        //else standard replay or exit scenario runs
        else if (CGameManager.game.CurrentLoadedScenario != null)
        {
            //define events
            EventDelegate.Add(scenarioReplayToggle.onChange, ReplayScenario);
            // A button rather than a toggle, so ExitScenario has no value check.
            EventDelegate.Add(scenarioExitButton.onClick, ExitScenario);

            //next
            EventDelegate.Add(nextButton.onClick, GoToScenario);
        }
        //not speedrun as yet, therefore summary mode
        else
        {
            // Neither speed run nor scenario: the next button leads to the standard summary and
            // its high-score list.
            EventDelegate.Add(nextButton.onClick, GoToSummary);
        }

        //initialise non sensitive required data
        endGamePanel = this.gameObject.GetComponent<UIPanel>();
        // worldMenu must carry a WorldMenuController, or GoToGraph has no controller to work with.
        worldMenuController = worldMenu.GetComponent<WorldMenuController>();
    }

    /// <summary>
    /// Parallel lists of high-score names and scores: the same index in each forms one entry.
    /// OnEnable loads them, and ConfigureSummary updates and saves them.
    /// </summary>
    List<string> highScoreNames;
    List<int> highScoreScores;

    #region Public Functions

    /// <summary>
    /// Runs on every activation, unlike Start, so the high-score lists are reloaded from storage
    /// each time the screen opens.
    /// </summary>
    void OnEnable()
    {

        // A missing key starts an empty list; ConfigureSummary then appends the first entry.
        highScoreNames = ES2.Exists("hsn") ? ES2.LoadList<string>("hsn") : new List<string>();
        highScoreScores = ES2.Exists("hss") ? ES2.LoadList<int>("hss") : new List<int>();

        EventDelegate.Add(diseaseGraphButton.onClick, GoToGraph);
        EventDelegate.Add(worldGraphButton.onClick, GoToGraph);
        EventDelegate.Add(cureGraphButton.onClick, GoToGraph);

        // Restores the next button, which a summary route hid during an earlier showing.
        NGUITools.SetActive(nextButton.gameObject, true);
    }

    public void GoToGraph()
    {
        // Disease is the default, used when the clicked button is none of the three.
        WorldMenuController.DirectToGraph mode = WorldMenuController.DirectToGraph.Disease;

        // Separate if statements, not else-if; only one can match, since UIButton.current is a
        // single button.
        if (UIButton.current == diseaseGraphButton)
        {
            mode = WorldMenuController.DirectToGraph.Disease;
        }
        if (UIButton.current == worldGraphButton)
        {
            mode = WorldMenuController.DirectToGraph.World;
        }
        if (UIButton.current == cureGraphButton)
        {
            mode = WorldMenuController.DirectToGraph.Cure;
        }

        //on close from world map,close gameover panel too
        worldMenuController.OnEnableFinished = CloseCallBack;
        
        //go to graph 
        worldMenuController.directToGraphMode = mode;

        //activate map
        worldMenu.SetActive(true);
    }

    /// <summary>
    /// The bool argument is not read; the callback hides this whole GameObject through NGUITools.
    /// </summary>
    public void CloseCallBack(bool f)
    {
        NGUITools.SetActive(this.gameObject, false);
    }



    //next level
    public void GoToScenario()
    {
        // Swaps the first panel for the scenario summary, then fills it in
        // ConfigureScenarioSummary.
        nextButton.gameObject.SetActive(false);
        scenarioEndGameSummary.SetActive(true);
        endGamePanel.gameObject.SetActive(false);

        ConfigureScenarioSummary();
    }

    /// <summary>
    /// Acts only when the toggle turns on. It clears slot 1, sends the loaded scenario to
    /// LoadingScreenController and sets scenarioReplay on Main before loading the menu.
    /// </summary>
    public void ReplayScenario()
    {
        if (UIToggle.current.value)
        {
            // Slot 1 holds the game in progress; deleting it stops the finished game from being
            // offered again.
            CGameManager.saves.DeleteGame(1);
            MasterAudio.StopAllPlaylists();
            nextButton.gameObject.SetActive(true);

            //find and disable gameroot
            GameObject gameRoot = GameObject.Find("GameRoot");
            // GameObject.Find cannot find inactive objects, so the reference is kept on Main
            // before the object is deactivated.
            Main.gameRoot = gameRoot;
            gameRoot.SetActive(false);

            //load scene
            LoadingScreenController.scenario = CGameManager.game.CurrentLoadedScenario;
            Main.Instance.scenarioReplay = true;
            // An additive load keeps the current scene's objects alive alongside the menu, which
            // is why GameRoot is deactivated first.
            Application.LoadLevelAdditive("menu");
        }

    }

    /// <summary>
    /// Same cleanup as the other exits, but sets exitToScenario on Main. It also re-enables the
    /// first panel so a later showing starts on it.
    /// </summary>
    public void ExitScenario()
    {
        CGameManager.saves.DeleteGame(1);
        MasterAudio.StopAllPlaylists();
        nextButton.gameObject.SetActive(true);
        endGamePanel.gameObject.SetActive(true);

        //find and disable gameroot
        GameObject gameRoot = GameObject.Find("GameRoot");
        Main.gameRoot = gameRoot;
        gameRoot.SetActive(false);

        //load scene
        Main.Instance.exitToScenario = true;
        Application.LoadLevelAdditive("menu");
    }

    /// <summary>
    /// Mirrors GoToScenario for speed runs: hide next, show the speed-run summary, hide the first
    /// panel, then fill the summary.
    /// </summary>
    public void GoToSpeedRun()
    {
        //activate and disable 
        nextButton.gameObject.SetActive(false);
        speedRunEndGameSummary.SetActive(true);

        endGamePanel.gameObject.SetActive(false);

        //collect and appllytext
        ConfigureSpeedRunSummary();
    }
    //next level
    public void GoToSummary()
    {
		//activate and disable 
		nextButton.gameObject.SetActive(false);
        // The summary is activated before ConfigureSummary writes to its labels.
        endGameSummary.SetActive(true);

        endGamePanel.gameObject.SetActive(false);

        //collect and apply text
		ConfigureSummary();
    }

    /// <summary>
    /// Acts only when the toggle turns on. It sets speedRunReplay and records the current disease
    /// type on Main, so both travel to the menu load.
    /// </summary>
    public void ReplaySpeedRun()
    {
        //ensure that the toggle value is true for this menu button
        if (UIToggle.current.value)
        {
            CGameManager.saves.DeleteGame(1);
            MasterAudio.StopAllPlaylists();
            nextButton.gameObject.SetActive(true);

            //find and disable gameroot
            GameObject gameRoot = GameObject.Find("GameRoot");
            Main.gameRoot = gameRoot;
            gameRoot.SetActive(false);

            //load scene
            Main.Instance.speedRunReplay = true;
            // Read from the live disease before GameRoot's scene is left behind.
            Main.Instance.lastSpeedRunDiseaseType = CNetworkManager.network.localPlayer.disease.diseaseType;
            Application.LoadLevelAdditive("menu");
        }

    }

    /// <summary>
    /// Same cleanup as ReplaySpeedRun, but sets no flag on Main before loading the menu.
    /// </summary>
    public void ExitSpeedRun()
    {
        //ensure that the toggle value is true for this menu button
        if (UIToggle.current.value)
        {

            CGameManager.saves.DeleteGame(1);
            MasterAudio.StopAllPlaylists();

            nextButton.gameObject.SetActive(true);

            //find and disable gameroot
            GameObject gameRoot = GameObject.Find("GameRoot");
            Main.gameRoot = gameRoot;
            gameRoot.SetActive(false);

            //load scene
            Application.LoadLevelAdditive("menu");
        }
    }

    /// <summary>
    /// exit summary
    /// </summary>
    public void ExitSummary()
    {
        // Exit from the standard summary: clear slot 1, stop playlists, restore the next button
        // and first panel, stash and deactivate GameRoot, load the menu.
        CGameManager.saves.DeleteGame(1);
        MasterAudio.StopAllPlaylists();

        nextButton.gameObject.SetActive(true);
        endGamePanel.gameObject.SetActive(true);

        //find and disable gameroot
        GameObject gameRoot = GameObject.Find("GameRoot");
        Main.gameRoot = gameRoot;
        gameRoot.SetActive(false);

        //load scene
        Application.LoadLevelAdditive("menu");
    }


    #endregion

    /// <summary>
    /// Fills the first panel in layers: generic title and text first, then overrides by disease
    /// type, then a scenario tagline, then the encouragement label. Each later layer can replace
    /// endText and backgroundSprite.color set by an earlier one.
    /// </summary>
    public void Configure(bool win)
    {
        Disease d = CNetworkManager.network.localPlayer.disease;
        DiseaseData dd = d.mData;

		//won
        won = win;

        //add win point
        if(won)
        {
            // Win counter in PlayerPrefs, starting from 0 when absent; it is saved at once.
            PlayerPrefs.SetInt("numWin",PlayerPrefs.GetInt("numWin",0) + 1);
            PlayerPrefs.Save();
        }

        //standard background
        summaryNameTitle.text = d.name;

        // The title depends only on the win flag; every later override changes endText, never
        // endTitle.
        endTitle.text = won ? CLocalisationManager.GetText("FE_EndGame_Title_Victory", CLocalisationManager.ETextType.EAllText) : CLocalisationManager.GetText("FE_EndGame_Title_Defeat", CLocalisationManager.ETextType.EAllText);

        //end text
        if (dd.totalHealthy > 0 && dd.cureCompletePercent < 1f)
        {
            // cureCompletePercent is a fraction (1 means fully cured). With healthy people left
            // and the cure unfinished, this message is used whether or not the game was won.
            endText.text = CLocalisationManager.GetText("%@ killed all its hosts.Some healthy people survived!", CLocalisationManager.ETextType.EAllText).Replace("%@", d.name);
        }
        else
        {
            // The generic keys use the %name placeholder, while the literal-text keys above use
            // %@.
            endText.text = won ? CLocalisationManager.GetText("FE_EndGame_Victory_Default_2", CLocalisationManager.ETextType.EAllText).Replace("%name", d.name) : CLocalisationManager.GetText("FE_EndGame_Defeat", CLocalisationManager.ETextType.EAllText).Replace("%name", d.name);
        }

        //win/lose
        winLossSprite.spriteName = won ? "game_win_biohazard@2x" : "game_loss_biohazard_cross@2x";

        //bootom bar
        bottomBarBackgroundSprite.spriteName = won ? "victory_screen_stripe@2x" : "gameover_stripe@2x";

        //backrgound spirite of win/loss
        if (!won)
        {
            // On a loss, a cure at or above 1 shows the flask icon instead of the cross.
            winLossSprite.spriteName = dd.cureCompletePercent < 1f ? "game_loss_biohazard_cross@2x" : "flask_cure_icon_gameover_screen@2x";
        }
        else
            winLossSprite.spriteName = "game_win_biohazard@2x";
        // Default background; the NEURAX, NECROA and SIMIAN_FLU branches replace it.
        backgroundSprite.color = won ? winColor : loseColor;

        if(dd.diseaseType == Disease.EDiseaseType.NEURAX)
        {
            // A win with daysToGameWin at or below 0 gets its own message; other cases fall back
            // to the generic checks.
            if(won && CNetworkManager.network.localPlayer.disease.mData.daysToGameWin <= 0)
            {
                endText.text = CLocalisationManager.GetText("%@ has enslaved all life on Earth", CLocalisationManager.ETextType.EAllText).Replace("%@", d.name);
                
            }
            else if(dd.totalHealthy > 0 && dd.cureCompletePercent < 1f)
            {
                endText.text = CLocalisationManager.GetText("%@ killed all its hosts.Some healthy people survived!", CLocalisationManager.ETextType.EAllText).Replace("%@", d.name);
            }
            else
            {
                endText.text = won ? CLocalisationManager.GetText("FE_EndGame_Victory_Default_2", CLocalisationManager.ETextType.EAllText).Replace("%name", d.name) : CLocalisationManager.GetText("FE_EndGame_Defeat", CLocalisationManager.ETextType.EAllText).Replace("%name", d.name);
            }

            // NEURAX wins use their own background colour instead of winColor.
            backgroundSprite.color = won ? new Color(0.7490196f, 0.2509804f, 0.08235294f) : loseColor;


        }
        else if (dd.diseaseType == Disease.EDiseaseType.NECROA)
        {
            // zdayOrDone decides the NECROA outcome messages before the generic healthy-survivor
            // check is reached.
            if (won && dd.zdayOrDone )
            {
                endText.text = CLocalisationManager.GetText("%@ and its zombies have consumed Humanity!\nThere is nothing left", CLocalisationManager.ETextType.EAllText).Replace("%@", d.name);
                backgroundSprite.color = new Color(0.23529412f, 0.007843138f, 0.05882353f);
            }
            else if(!won && dd.zdayOrDone)
            {
                endText.text = CLocalisationManager.GetText("Humans fought the zombies and won!\n%@ is no longer a threat", CLocalisationManager.ETextType.EAllText)
                    .Replace("%@", d.name);
                // The lose tint on a zombie-outcome loss comes from CInterfaceManager, as does the
                // summary tint in ConfigureSummary.
                backgroundSprite.color = CInterfaceManager.Instance.zComBorderColor;
            }
            else if (dd.totalHealthy > 0 && dd.cureCompletePercent < 1f)
            {
                endText.text = CLocalisationManager.GetText("%@ killed all its hosts.Some healthy people survived!", CLocalisationManager.ETextType.EAllText).Replace("%@", d.name);
                backgroundSprite.color = loseColor;
            }
            else
            {
                endText.text = won ? CLocalisationManager.GetText("FE_EndGame_Victory_Default_2", CLocalisationManager.ETextType.EAllText).Replace("%name", d.name) : CLocalisationManager.GetText("FE_EndGame_Defeat", CLocalisationManager.ETextType.EAllText).Replace("%name", d.name);
                backgroundSprite.color = won ? winColor : loseColor;
            }  

        }
        else if (dd.diseaseType == Disease.EDiseaseType.SIMIAN_FLU)
        {
            // Checks run in order. A win with 5 days left and 150 infected apes skips this branch
            // and takes the next; a loss with 150 infected apes takes the third.
            if (won && dd.daysToGameWin <= 0)
            {
                endText.text = CLocalisationManager.GetText("%@ has created The Planet of the Apes", CLocalisationManager.ETextType.EAllText).Replace("%@", d.name);

                backgroundSprite.color = new Color(0.80784315f, 0.7529412f, 0.10980392f);
            }
            else if (won && dd.apeTotalInfected > 100)
            {
                endText.text = CLocalisationManager.GetText("%@ has destroyed all of humanity.\\nThe planet belongs to the apes now!", CLocalisationManager.ETextType.EAllText).Replace("%@", d.name);

                backgroundSprite.color = new Color(0.80784315f, 0.7529412f, 0.10980392f);
            }
            else if (dd.apeTotalInfected > 100)
            {
                endText.text = CLocalisationManager.GetText("%@ has been eradicated.\nApes and humans face an uncertain future", CLocalisationManager.ETextType.EAllText).Replace("%@", d.name);
                backgroundSprite.color = loseColor;
            }
            else
            {
                // The remaining case uses the defeat text and loseColor.
                endText.text = CLocalisationManager.GetText("FE_EndGame_Defeat", CLocalisationManager.ETextType.EAllText).Replace("%name", d.name);
                backgroundSprite.color = loseColor;
            }
        }

        //apply tagline from scenario file if available
        Scenario sc = CGameManager.game.CurrentLoadedScenario;
        // A tagline of "0" counts as no tagline; otherwise it replaces the text set above.
        if (sc != null && !string.IsNullOrEmpty(sc.scenarioInformation.scenEndGameTagline) && sc.scenarioInformation.scenEndGameTagline != "0")
        {
            if (dd.totalHealthy > 0 && dd.cureCompletePercent < 1f)
            {
                endText.text = CLocalisationManager.GetText("%@ killed all its hosts.Some healthy people survived!", CLocalisationManager.ETextType.EAllText).Replace("%@", d.name);
            }
            else
            {
                // The tagline is used as a localisation key only on a win; a loss keeps the
                // generic defeat text.
                endText.text = won ? CLocalisationManager.GetText(sc.scenarioInformation.scenEndGameTagline.ToString(), CLocalisationManager.ETextType.EAllText).Replace("%@", d.name) : CLocalisationManager.GetText("FE_EndGame_Defeat", CLocalisationManager.ETextType.EAllText).Replace("%name", d.name);
            }
        }


        //if loss showw encouragement label
        if (!won)
        {
            // A loss always shows the label here, but the scenario and special-type check below
            // can hide it again.
            upgradeEncouragementLabel.gameObject.SetActive(true);
            upgradeEncouragementLabel.text = CLocalisationManager.GetText("Your Plague lost the game! Try again to unlock the next plague type", CLocalisationManager.ETextType.EAllText);
        }
        //give some encouragement if won
        else if (won && dd.difficulty == 0 && CGameManager.game.CurrentLoadedScenario == null)
        {
            // Only a casual (difficulty 0) win outside a scenario gets this prompt.
            upgradeEncouragementLabel.gameObject.SetActive(true);
            upgradeEncouragementLabel.text = CLocalisationManager.GetText("Win the game on normal or brutal difficulty to unlock the next plague type!", CLocalisationManager.ETextType.EAllText);
        }
        else if (won)
        {
            upgradeEncouragementLabel.gameObject.SetActive(false);
        }
        //disable encouragement for scenarios and unlock all
        if (sc != null || d.diseaseType == Disease.EDiseaseType.NEURAX || d.diseaseType == Disease.EDiseaseType.SIMIAN_FLU || d.diseaseType == Disease.EDiseaseType.NECROA)
        {
            // Final override: any scenario, or the NEURAX, SIMIAN_FLU or NECROA types, hide the
            // label whatever was set above.
            upgradeEncouragementLabel.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// configure the summary tables with the disease data values.
    /// </summary>
    void ConfigureSummary()
    {
        // Reads the same live disease as Configure; won must already be set.
        Disease d = CNetworkManager.network.localPlayer.disease;
        DiseaseData dd = d.mData;

        int score = 0;
        //color of summary background
        summaryBackground.color = won ? winSummaryPurple : loseSummaryBackground;



        // When zdayOrDone is set, a loss uses the CInterfaceManager border colour at the summary's
        // loss alpha in place of loseSummaryBackground.
        if(dd.zdayOrDone)
        {
           Color c = CInterfaceManager.Instance.zComBorderColor;
           Color zcomWin = new Color(c.r,c.g,c.b,loseSummaryBackground.a);
           summaryBackground.color = won ? winSummaryPurple : zcomWin;
        }

        //time taken
        summaryTimeLabel.text = CLocalisationManager.GetText("FE_EndGame_Days", CLocalisationManager.ETextType.EAllText)
            .Replace("%days",dd.turnNumber.ToString());

        //set the difficulty bashed
        summaryDifficultyLabel.text = CLocalisationManager.GetText(CGameManager.DifficultyNames[dd.difficulty], CLocalisationManager.ETextType.EAllText);

        //orogress of the game. How much cured. 
        summaryProgressLabel.text = CLocalisationManager.GetText("FE_EndGame_CureProgress", CLocalisationManager.ETextType.EAllText)
            .Replace("%amount", Mathf.FloorToInt(Mathf.Clamp(dd.cureCompletePercent * 100f, 0, 100)).ToString());

        //calculate and set simple, normal or complex
        int mutationComplexity = Mathf.FloorToInt(dd.globalSeverity * (d.evoPoints * 2 + dd.evoPointsSpent));
        // The complexity value is globalSeverity times (evoPoints × 2 + evoPointsSpent). For
        // example, severity 2 with 1000 unspent and 5000 spent gives 2 × 7000 = 14000, which is
        // Standard. Both bounds are exclusive, so exactly 6000 is Simple.
        if(mutationComplexity > 18000)
        {
            summarySequenceLabel.text = CLocalisationManager.GetText("Complex", CLocalisationManager.ETextType.EAllText);
        }
        else if(mutationComplexity > 6000)
        {
            summarySequenceLabel.text = CLocalisationManager.GetText("Standard", CLocalisationManager.ETextType.EAllText);
        }else
        {
            summarySequenceLabel.text = CLocalisationManager.GetText("Simple", CLocalisationManager.ETextType.EAllText);
        }

        //set the disease type
        summaryDiseaseTypeLabel.text = CGameManager.GetDiseaseName(dd.diseaseType);

        //score calcuulation
        score = d.GetScore(won, false);

        //biohazards
        for (int i = 0; i < 5 && i < scoreThresholds.Length; i++)
        {
            // Icon 0 is lit even for a zero score. A score of 3000 lights icons 0 and 1 only.
            if (i == 0 || (score >= scoreThresholds[i]))
            {
                bioHazards[i].spriteName = "score_biohazard_icon@2x";
            }
            else
            {
                bioHazards[i].spriteName = "score_biohazard_icon_empty@2x";
            }
        }

        //set total score
        summaryScoreTotalLabel.text = score.ToString();

		//worst high score (minimum)
        int minIndex =  0;
        // Starting at int.MaxValue means any stored score becomes the first minimum. Because of
        // the strict < below, the earliest of several equal lowest scores is chosen.
        int minScore = int.MaxValue;
        for(int i = 0;i < highScoreScores.Count;i++)
        {
            if(highScoreScores[i] < minScore)
            {
                minScore = highScoreScores[i];
                minIndex = i;
            }
        }

        //if more than 25 high scores, replace a worst 1
        if(highScoreScores.Count > 25)
        {
            // The list keeps growing until it holds 26 entries; after that, only a score strictly
            // above the lowest replaces it. For example, with a lowest of 100 at index 4, a score
            // of 150 overwrites index 4, while a score of 100 changes nothing.
            if(score > minScore)
            {
                // Writing both lists at the same index keeps each name paired with its score.
                highScoreNames[minIndex] = d.name;
                highScoreScores[minIndex] = score;
            }
        }else
        {
            // Up to 25 entries, every result is appended, however low.
            highScoreNames.Add(d.name);
            highScoreScores.Add(score);
        }

        //update live tile
        WinControls.Tiles.UpdateTile(new string[] { endTitle.text, d.name, CGameManager.GetDiseaseNameLoc(d.diseaseType), CLocalisationManager.GetText(CGameManager.DifficultyNames[dd.difficulty], CLocalisationManager.ETextType.EAllText) });

        //save
        try
        {
            // The catch block repeats the same two saves once.
            ES2.Save(highScoreNames, "hsn");
            ES2.Save(highScoreScores, "hss");
        }
        catch (Exception)
        {
            ES2.Save(highScoreNames, "hsn");
            ES2.Save(highScoreScores, "hss");
        }

        // Writing "ar" right after showing the popup stops it from appearing in later sessions.
        if(!ES2.Exists("ar") && won)
        {
            ratePopup.SetActive(true);
            var rate = true;
            try
            {
                ES2.Save(rate, "ar");
            }
            catch (Exception)
            {
                ES2.Save(rate, "ar");
            }
        }

        // Runs after the high-score and rating saves so those writes are included.
        CPlayerInfo.CopyLocalToRoaming();
    }

    /*
     * SPEEDRUN
     */
    void ConfigureSpeedRunSummary()
    {
        Disease d = CNetworkManager.network.localPlayer.disease;
        DiseaseData dd = d.mData;


        // Speed runs take their backdrop from the won flag set by Configure.
        speedRunBackgroundSprite.color = won ? winSummaryPurple : loseSummaryBackground;

        //add namelabel
        speedRunDiseaseName.text = d.name;
        // The speed-run score shown is the turn count.
        speedRunscore.text = dd.turnNumber.ToString();
        // The star count comes from the disease type and turn count; the loop below fills that
        // many icons from the left.
        int stars = CGameManager.GetSpeedrunScore(dd.diseaseType, dd.turnNumber);

        for (int i = 0; i < speedRunBioHazards.Length; i++)
        {
            // With 2 stars and three icons, icons 0 and 1 are filled after a win; after a loss
            // every icon is empty, whatever the star count.
            if (i < stars && World.Instance.gameWon)
            {
                speedRunBioHazards[i].spriteName = "score_biohazard_icon@2x";
            }
            else
            {
                speedRunBioHazards[i].spriteName = "score_biohazard_icon_empty@2x";
            }
        }

        // if new highscore
        if(CInterfaceManager.Instance.newSpeedRunHighScore)
        {
            speedRunNewRecordLabel.gameObject.SetActive(true);
            speedRunNewRecordLabel.text = CLocalisationManager.GetText("New record!", CLocalisationManager.ETextType.EAllText); 

            // The flag is cleared once shown, so the next showing falls into the else branch.
            CInterfaceManager.Instance.newSpeedRunHighScore = false;
        }
        else
        {
            speedRunNewRecordLabel.gameObject.SetActive(true);
            speedRunNewRecordLabel.text = CLocalisationManager.GetText("Your record",CLocalisationManager.ETextType.EAllText) + ": " + CInterfaceManager.Instance.lastSpeedRunHighScore.ToString();
            // The stored record is shown once and then reset to 0.
            CInterfaceManager.Instance.lastSpeedRunHighScore = 0;
        }

        // Same one-time rating popup rule as in ConfigureSummary.
        if(!ES2.Exists("ar") && won)
        {
            ratePopup.SetActive(true);
            var rate = true;
            try
            {
                ES2.Save(rate, "ar");
            }
            catch (Exception)
            {
                ES2.Save(rate, "ar");
            }
        }

        //sprites
        switch (d.diseaseType)
        {
            // Each type loads its image from Resources. The base types use 130×130; NEURAX, NECROA
            // and SIMIAN_FLU set their own sizes.
            case Disease.EDiseaseType.BACTERIA:
                {
                    speedRunDiseaseTexture.mainTexture = Resources.Load<Texture2D>("DiseaseImages/disease_sel_bacteria@2x");
                    speedRunDiseaseTexture.SetDimensions(130, 130);
                } break;
            case Disease.EDiseaseType.VIRUS:
                {
                    speedRunDiseaseTexture.mainTexture = Resources.Load<Texture2D>("DiseaseImages/disease_sel_virus@2x");
                    speedRunDiseaseTexture.SetDimensions(130, 130);
                    
                } break;
            case Disease.EDiseaseType.FUNGUS:
                {
                    speedRunDiseaseTexture.mainTexture = Resources.Load<Texture2D>("DiseaseImages/disease_sel_fungus@2x");
                    speedRunDiseaseTexture.SetDimensions(130, 130);
                    
                } break;
            case Disease.EDiseaseType.PARASITE:
                {
                    speedRunDiseaseTexture.mainTexture = Resources.Load<Texture2D>("DiseaseImages/disease_sel_parasite@2x");
                    speedRunDiseaseTexture.SetDimensions(130, 130);
                    
                } break;
            case Disease.EDiseaseType.PRION:
                {
                    speedRunDiseaseTexture.mainTexture = Resources.Load<Texture2D>("DiseaseImages/disease_sel_prion@2x");
                    speedRunDiseaseTexture.SetDimensions(130, 130);
                    
                } break;
            case Disease.EDiseaseType.NANO_VIRUS:
                {
                    speedRunDiseaseTexture.mainTexture = Resources.Load<Texture2D>("DiseaseImages/disease_sel_nanobot@2x");
                    speedRunDiseaseTexture.SetDimensions(130, 130);
                    
                } break;
            case Disease.EDiseaseType.BIO_WEAPON:
                {
                    speedRunDiseaseTexture.mainTexture = Resources.Load<Texture2D>("DiseaseImages/disease_sel_bio@2x");
                    speedRunDiseaseTexture.SetDimensions(130, 130);
                    
                } break;
            case Disease.EDiseaseType.NEURAX:
                {
                    speedRunDiseaseTexture.mainTexture = Resources.Load<Texture2D>("DiseaseImages/neurax_type_logo@2x");
                    speedRunDiseaseTexture.SetDimensions(100, 100);
                    
                } break;
            case Disease.EDiseaseType.NECROA:
                {
                    speedRunDiseaseTexture.mainTexture = Resources.Load<Texture2D>("DiseaseImages/zvirus_button_img@2x");
                    speedRunDiseaseTexture.SetDimensions(100, 130);
                    
                } break;
            case Disease.EDiseaseType.SIMIAN_FLU:
                {
                    speedRunDiseaseTexture.mainTexture = Resources.Load<Texture2D>("DiseaseImages/simian_disease_card_face@2x");
                    speedRunDiseaseTexture.SetDimensions(110, 100);
                    
                } break;
            default:
                {
                    break;
                }
        }

        // Copies local player data to roaming storage after the rating flag may have been saved.
        CPlayerInfo.CopyLocalToRoaming();
    }

    /*
     * SCENARIO
     */
    void ConfigureScenarioSummary()
    {
        Disease d = CNetworkManager.network.localPlayer.disease;
        DiseaseData dd = d.mData;

        //backdrop
        scenarioBackgroundSprite.color = won ? winSummaryPurple : loseSummaryBackground;

        //add namelabel
        scenarioName.text = CLocalisationManager.GetText(CGameManager.game.CurrentLoadedScenario.scenarioInformation.scenTitle, CLocalisationManager.ETextType.EAllText);

        //add scenario icon
        scenarioIconSprite.spriteName = CGameManager.game.CurrentLoadedScenario.scenarioInformation.scenIcon;

        //calculate and apply score
        int score = d.GetScore(World.Instance.gameWon, true);
        // Unlike the other summaries, the scenario score comes from World.Instance.gameWon, with
        // the second GetScore argument set to true.
        this.scenarioScore.text = score.ToString();

        //using above score get bands
        int[] bandRatings = CGameManager.ScenarioRatingBands;
        // Index 0 marks an unearned band. An earned band uses index difficulty + 1, so difficulty
        // 2 shows spriteNames[3].
        string[] spriteNames = new string[] { "BH_none", "BH_bronze", "BH_silver", "BH_gold", "BH_megabrutal" };

        //biohazards
        int bioHazardLevel = 0;
        // bioHazardLevel counts the earned bands and becomes this run's rating.
        for (int i = 0; i < scenarioBioHazards.Length && i < bandRatings.Length; i++)
        {
            // On a loss every band shows BH_none and the level stays 0.
            if (World.Instance.gameWon)
            {
                // A win always earns band 0, so a won scenario rates at least 1. A difficulty-1
                // win that passes band 1 but not band 2 gives level 2.
                if (i == 0 || (score >= bandRatings[i]))
                {
                    scenarioBioHazards[i].spriteName = spriteNames[dd.difficulty + 1];
                    bioHazardLevel++;
                }
                else
                {
                    scenarioBioHazards[i].spriteName = spriteNames[0];
                }
            }
            else
            {
                scenarioBioHazards[i].spriteName = "BH_none";
            }
        }

        //access the dict
        Dictionary<string, ScenarioScoresList> scenarioDict = ES2.Exists("scns") ? ES2.LoadDictionary<string, ScenarioScoresList>("scns") : new Dictionary<string, ScenarioScoresList>();

        //existing data if exits
        ScenarioScoresList scenarioScore = null;

        //only if exists
        if (scenarioDict.ContainsKey(CGameManager.game.CurrentLoadedScenario.scenarioInformation.id))
        {
            //get scenario
            scenarioScore = scenarioDict[CGameManager.game.CurrentLoadedScenario.scenarioInformation.id];

            //access higher score and ensure its not in the same difficulty as this
            if (scenarioScore.maxBioHazards < bioHazardLevel && scenarioScore.maxDifficulty == dd.difficulty)
            {
                // A better result at the same recorded best difficulty raises maxBioHazards.
                scenarioScore.maxBioHazards = bioHazardLevel;
            }
            else if (scenarioScore.maxDifficulty < dd.difficulty)
            {
                // A higher difficulty replaces both fields even with fewer icons: a stored
                // difficulty 1 with level 3, followed by a difficulty 2 win at level 1, becomes
                // difficulty 2 with level 1.
                scenarioScore.maxBioHazards = bioHazardLevel;
                scenarioScore.maxDifficulty = dd.difficulty;
            }

            // Keeps the best level per difficulty, both for the scenario as a whole and in the
            // per-type entry indexed by (int)dd.diseaseType.
            switch (dd.difficulty)
            {
                case 0:
                    {
                        // Only ever raises the stored value; a lower level leaves it unchanged.
                        scenarioScore.casualBiohazards = scenarioScore.casualBiohazards < bioHazardLevel ? bioHazardLevel : scenarioScore.casualBiohazards;
                        scenarioScore.diseaseScores[(int)dd.diseaseType].casualBiohazards = scenarioScore.diseaseScores[(int)dd.diseaseType].casualBiohazards < bioHazardLevel ? bioHazardLevel : scenarioScore.diseaseScores[(int)dd.diseaseType].casualBiohazards;
                    } break;
                case 1:
                    {
                        scenarioScore.silverBiohazards = scenarioScore.silverBiohazards < bioHazardLevel ? bioHazardLevel : scenarioScore.silverBiohazards;
                        scenarioScore.diseaseScores[(int)dd.diseaseType].silverBiohazards = scenarioScore.diseaseScores[(int)dd.diseaseType].silverBiohazards < bioHazardLevel ? bioHazardLevel : scenarioScore.diseaseScores[(int)dd.diseaseType].silverBiohazards;
                    } break;
                case 2:
                    {
                        scenarioScore.goldBiohazards = scenarioScore.goldBiohazards < bioHazardLevel ? bioHazardLevel : scenarioScore.goldBiohazards;
                        scenarioScore.diseaseScores[(int)dd.diseaseType].goldBiohazards = scenarioScore.diseaseScores[(int)dd.diseaseType].goldBiohazards < bioHazardLevel ? bioHazardLevel : scenarioScore.diseaseScores[(int)dd.diseaseType].goldBiohazards;
                    } break;
                case 3:
                    {
                        scenarioScore.megaBrutalBiohazards = scenarioScore.megaBrutalBiohazards < bioHazardLevel ? bioHazardLevel : scenarioScore.megaBrutalBiohazards;
                        scenarioScore.diseaseScores[(int)dd.diseaseType].megaBrutalBiohazards = scenarioScore.diseaseScores[(int)dd.diseaseType].megaBrutalBiohazards < bioHazardLevel ? bioHazardLevel : scenarioScore.diseaseScores[(int)dd.diseaseType].megaBrutalBiohazards;
                    } break;
                default:
                    {
                    } break;
            }
            // Each count is bounded below by 0 and above by 3 minus the counts of the harder
            // tiers, from casual up to megabrutal. With gold 2, silver 1 and megabrutal 0,
            // casual's upper bound is 0 and silver's is 1.
            scenarioScore.casualBiohazards = CUtils.MinMax(scenarioScore.casualBiohazards, 0, 3 - scenarioScore.silverBiohazards - scenarioScore.goldBiohazards - scenarioScore.megaBrutalBiohazards);
            scenarioScore.silverBiohazards = CUtils.MinMax(scenarioScore.silverBiohazards, 0, 3 - scenarioScore.goldBiohazards - scenarioScore.megaBrutalBiohazards);
            scenarioScore.goldBiohazards = CUtils.MinMax(scenarioScore.goldBiohazards, 0, 3 - scenarioScore.megaBrutalBiohazards);
            scenarioScore.megaBrutalBiohazards = CUtils.MinMax(scenarioScore.megaBrutalBiohazards, 0, 3);

            // The same tier bounds applied to this disease type's entry.
            scenarioScore.diseaseScores[(int)dd.diseaseType].casualBiohazards = CUtils.MinMax(scenarioScore.diseaseScores[(int)dd.diseaseType].casualBiohazards, 0, 3 - scenarioScore.diseaseScores[(int)dd.diseaseType].silverBiohazards - scenarioScore.diseaseScores[(int)dd.diseaseType].goldBiohazards - scenarioScore.diseaseScores[(int)dd.diseaseType].megaBrutalBiohazards);
            scenarioScore.diseaseScores[(int)dd.diseaseType].silverBiohazards = CUtils.MinMax(scenarioScore.diseaseScores[(int)dd.diseaseType].silverBiohazards, 0, 3 - scenarioScore.diseaseScores[(int)dd.diseaseType].goldBiohazards - scenarioScore.diseaseScores[(int)dd.diseaseType].megaBrutalBiohazards);
            scenarioScore.diseaseScores[(int)dd.diseaseType].goldBiohazards = CUtils.MinMax(scenarioScore.diseaseScores[(int)dd.diseaseType].goldBiohazards, 0, 3 - scenarioScore.diseaseScores[(int)dd.diseaseType].megaBrutalBiohazards);
            scenarioScore.diseaseScores[(int)dd.diseaseType].megaBrutalBiohazards = CUtils.MinMax(scenarioScore.diseaseScores[(int)dd.diseaseType].megaBrutalBiohazards, 0, 3);
        }
        else //new entry
        {
            //list
            scenarioScore = new ScenarioScoresList();
            // Twenty slots, so diseaseScores can be indexed directly by (int)diseaseType; each
            // slot records its own index as diseaseType.
            scenarioScore.diseaseScores = new List<ScenarioScore>(20);
            for (int i = 0; i < 20; i++)
            {
                scenarioScore.diseaseScores.Add(new ScenarioScore() { diseaseType = i });
            }

            //score list
            scenarioScore.maxBioHazards = bioHazardLevel;
            scenarioScore.maxDifficulty = dd.difficulty;
			scenarioScore.diseaseScores[(int)dd.diseaseType].maxBioHazards = bioHazardLevel;
            scenarioScore.diseaseScores[(int)dd.diseaseType].maxDifficulty = dd.difficulty;
            // A first entry sets only the tier for this run's difficulty; the other tiers keep
            // their defaults.
            switch (dd.difficulty)
            {
                case 0:
                    {
                        scenarioScore.casualBiohazards = bioHazardLevel;
                        scenarioScore.diseaseScores[(int)dd.diseaseType].casualBiohazards = bioHazardLevel;
                    } break;
                case 1:
                    {
                        scenarioScore.silverBiohazards = bioHazardLevel;
                        scenarioScore.diseaseScores[(int)dd.diseaseType].silverBiohazards = bioHazardLevel;
                    } break;
                case 2:
                    {
                        scenarioScore.goldBiohazards = bioHazardLevel;
                        scenarioScore.diseaseScores[(int)dd.diseaseType].goldBiohazards = bioHazardLevel;
                    } break;
                case 3:
                    {
                        scenarioScore.megaBrutalBiohazards = bioHazardLevel;
                        scenarioScore.diseaseScores[(int)dd.diseaseType].megaBrutalBiohazards = bioHazardLevel;
                    } break;
                default:
                    {
                    } break;
            }
            //add
            scenarioDict.Add(CGameManager.game.CurrentLoadedScenario.scenarioInformation.id, scenarioScore);
        }

        //save
        try
        {
            // Any exception from this save is caught and ignored, and the labels are still filled.
            ES2.Save(scenarioDict, "scns");
        }
        catch (Exception)
        {
        }


        //time taken
        scenarioTimeLabel.text = CLocalisationManager.GetText("FE_EndGame_Days", CLocalisationManager.ETextType.EAllText)
            .Replace("%days", dd.turnNumber.ToString());

        //set the difficulty bashed
        scenarioDifficultyLabel.text = CLocalisationManager.GetText(CGameManager.DifficultyNames[dd.difficulty], CLocalisationManager.ETextType.EAllText);

        //orogress of the game. How much cured. 
        scenarioProgressLabel.text = CLocalisationManager.GetText("FE_EndGame_CureProgress", CLocalisationManager.ETextType.EAllText)
            .Replace("%amount", Mathf.FloorToInt(Mathf.Clamp(dd.cureCompletePercent * 100f, 0, 100)).ToString());

        {
            //calculate and set simple, normal or complex
            int mutationComplexity = Mathf.FloorToInt(dd.globalSeverity * (d.evoPoints * 2 + dd.evoPointsSpent));
            // Same complexity formula and thresholds as ConfigureSummary.
            if (mutationComplexity > 18000)
            {
                scenarioSequenceLabel.text = CLocalisationManager.GetText("Complex", CLocalisationManager.ETextType.EAllText);
            }
            else if (mutationComplexity > 6000)
            {
                scenarioSequenceLabel.text = CLocalisationManager.GetText("Standard", CLocalisationManager.ETextType.EAllText);
            }
            else
            {
                scenarioSequenceLabel.text = CLocalisationManager.GetText("Simple", CLocalisationManager.ETextType.EAllText);
            }

            //set the disease type
            scenarioDiseaseTypeLabel.text = CGameManager.GetDiseaseName(dd.diseaseType);
            {
                // Same one-time rating popup rule, keyed on "ar" and the won flag.
                if (!ES2.Exists("ar") && won)
                {
                    ratePopup.SetActive(true);
                    var rate = true;
                    try
                    {
                        ES2.Save(rate, "ar");
                    }
                    catch (Exception)
                    {
                        ES2.Save(rate, "ar");
                    }
                }
                CPlayerInfo.CopyLocalToRoaming();
            }
        }
    }

    /// <summary>
    /// Returns how much newScore improves on compareScore, or 0. Compare 100 with new 150 gives 50;
    /// new 80 gives 0; a compareScore of 0 or below also gives 0.
    /// </summary>
    int SetBestScenarioScore(int compareScore, int newScore)
    {
        //score not set
        if (compareScore <= 0)
        {
            return 0;
        }

        //new is worse!
        if (newScore - compareScore < 0)
        {
            return 0;
        }

        //new is better!
        return newScore - compareScore;
    }



    #endregion

    void Update()
    {
    }
    #region cleanup

    private void OnDestroy()
    {
    }

    #endregion

}
