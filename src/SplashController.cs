/*
 * Drives the main menu's splash panel and routes replays back into the menu. OnEnable initializes
 * the panel controller, caches four panels of the main menu screen, restarts the menu music at the
 * stored music volume, and sets the menu-loaded flag. Each frame, Update checks flags on Main. A
 * speed-run replay, or a scenario exit or replay, rebuilds the standard game's gene dictionaries
 * from the local player's unlocks, then hides the splash and shows the name or scenario panel.
 * Once the menu is loaded, a timer hides the splash and shows the start menu a single time.
 */
using UnityEngine;
using DarkTonic.MasterAudio;

public class SplashController : MonoBehaviour {
    /// <summary>
    /// Seconds the splash stays up before moving on, compared against dt, which adds up
    /// Time.deltaTime each frame.
    /// </summary>
    public float showDuration = 3.0f;
    private float dt = 0.0f;
    /// <summary>
    /// Set when the splash-to-start transition is queued, so Update never queues it twice.
    /// </summary>
    private bool stop = false;

    private PMScreen mainScreen;
    private PMPanel splashMenu;
    private PMPanel startMenu;
    private PMPanel nameMenu;
    private PMPanel scenarioMenu;

    void Awake() {
    }

    void OnEnable() {
        // Must run before the lookups below. The name lookups are plain dictionary indexing and
        // throw if a screen or panel key is absent.
        PMPanelMasterController.Instance.Initialize(true);

        mainScreen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];

        splashMenu = mainScreen.PanelsDictionary["0 - SplashMenu"];
        startMenu = mainScreen.PanelsDictionary["1 - StartMenu"];
        nameMenu = mainScreen.PanelsDictionary["5 - NamePlagueMenu"];
        scenarioMenu = mainScreen.PanelsDictionary["2b - Scenarios"];

        // Stops whatever playlist is playing before the menu clip is triggered.
        DarkTonic.MasterAudio.MasterAudio.StopAllPlaylists();
        PlaylistController pc = PlaylistController.InstanceByName("GameMusicPlayListController", true);
        pc.TriggerPlaylistClip("menumusic");
        pc.PlaylistVolume = COptionsManager.Instance.MusicVolume;

        // Update's countdown waits on this flag, so setting it here starts the splash timer.
        XAMLConnector.Instance.menuLoaded = true;
    }

    void Update() {
        // Cleared at once so this setup runs on a single frame.
        if ( Main.Instance.speedRunReplay ) {
            Main.Instance.speedRunReplay = false;
            Main.Instance.MemClean();

            CGameManager.game = Main.Instance.standardGame;
            ((StandardGame)CGameManager.game).LoadGenesAndAbilities();
            // Clearing first matters: the loop re-adds every gene id, and Dictionary.Add throws on
            // a duplicate key.
            GameStateModel.It.AllGenesDictionary.Clear();
            GameStateModel.It.UnlockedGenesDictionary.Clear();
            GameStateModel.It.LockedGenesDictionary.Clear();
            GameStateModel.It.AllGenes = CGameManager.game.AvailableGenes;
            GameStateModel.It.DiseaseType = Main.Instance.lastSpeedRunDiseaseType;

            // Each gene goes into the all and locked dictionaries whatever its state. Only genes
            // the local player has unlocked are also added to the unlocked one.
            foreach (Gene gene in GameStateModel.It.AllGenes) {
                GameStateModel.It.AllGenesDictionary.Add(gene.id, gene);
                GameStateModel.It.LockedGenesDictionary.Add(gene.id, gene);
                if (CNetworkManager.network.localPlayer.GetGeneUnlocked(gene)) {
                    GameStateModel.It.UnlockedGenesDictionary.Add(gene.id, gene);
                }
            }
   
            // The name menu is shown from the completion callback, so it appears after the 0.1 s
            // hide finishes.
            PMTransition transition = new PMTransition(mainScreen, splashMenu, TransitionOperation.Hide, 0.1f, null);
            transition.OnTransitionComplete = () => {
                NamePlagueMenuController.NAVIGATION_fromSpeedRunMenu = true;
                PMTransition transition2 = new PMTransition(mainScreen, nameMenu, TransitionOperation.Show, 0.25f);
                transition2.OverrideHiddenPosition(Vector3.zero);
                PMPanelMasterController.Instance.DoTransition(transition2);
            };
            PMPanelMasterController.Instance.DoTransition(transition);
        }

        // Same rebuild as the speed-run branch, without setting DiseaseType, and it ends at the
        // scenarios panel.
        if (Main.Instance.exitToScenario || Main.Instance.scenarioReplay) {
            Main.Instance.exitToScenario = false;
            Main.Instance.MemClean();

            CGameManager.game = Main.Instance.standardGame;
            ((StandardGame)CGameManager.game).LoadGenesAndAbilities();
            GameStateModel.It.AllGenesDictionary.Clear();
            GameStateModel.It.UnlockedGenesDictionary.Clear();
            GameStateModel.It.LockedGenesDictionary.Clear();
            GameStateModel.It.AllGenes = CGameManager.game.AvailableGenes;

            foreach (Gene gene in GameStateModel.It.AllGenes) {
                GameStateModel.It.AllGenesDictionary.Add(gene.id, gene);
                GameStateModel.It.LockedGenesDictionary.Add(gene.id, gene);
                if (CNetworkManager.network.localPlayer.GetGeneUnlocked(gene)) {
                    GameStateModel.It.UnlockedGenesDictionary.Add(gene.id, gene);
                }
            }

            PMTransition transition = new PMTransition(mainScreen, splashMenu, TransitionOperation.Hide, 0.1f, null);
            transition.OnTransitionComplete = () => {
                PMTransition transition2 = new PMTransition(mainScreen, scenarioMenu, TransitionOperation.Show, 0.25f);
                transition2.OverrideHiddenPosition(Vector3.zero);
                PMPanelMasterController.Instance.DoTransition(transition2);
            };
            PMPanelMasterController.Instance.DoTransition(transition);
        }

        // The replay branches fall through to here, so the timer still advances on those frames.
        if (stop || !XAMLConnector.Instance.menuLoaded) {
            return;
        }

        dt += Time.deltaTime;
        // Strictly greater: with showDuration 3.0, a dt of exactly 3.0 waits one more frame.
        if (dt > showDuration) {
            stop = true;
            PMTransition splashToMain = new PMTransition(mainScreen, splashMenu, TransitionOperation.Hide, 0.2f, null);
            splashToMain.OnTransitionComplete = () => {
                PMTransition mainToStart = new PMTransition(mainScreen, startMenu, TransitionOperation.Show, 0.25f);
                mainToStart.OverrideHiddenPosition(Vector3.zero);
                PMPanelMasterController.Instance.DoTransition(mainToStart);
            };
            PMPanelMasterController.Instance.DoTransition(splashToMain);
        }
    }
}
