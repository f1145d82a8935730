/*
 * Runs the loading screen that brings in the game scene and starts play. OnEnable caches the
 * loading panel, resets the timer, shows a memory warning and initialises the interface. Update
 * does nothing while the static stop flag is set. Once the flag is cleared, it waits loadDelay
 * seconds and starts a coroutine that loads the "game" scene additively. After showDuration more
 * seconds it removes the menu root, either restores save slot 1 or builds a new game from the
 * shared game state, starts music and clears the static navigation flags.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LoadingScreenController : MonoBehaviour {

	/// <summary>
	/// Seconds elapsed. It is zeroed on enable and again once the level load is started, so it
	/// times the load delay and then the show duration.
	/// </summary>
	private float dt;
	public float showDuration=2f;
	/// <summary>
	/// Update returns at once while this is true. It is set back to true when setup begins, so the
	/// setup block runs once per clearing.
	/// </summary>
	public static bool stop=true;
	public static bool fromSaveGame=false;
	private float loadDelay=2f;


	private  PMScreen mainScreen;
	private  PMScreen gameScreen;
	private  PMPanel loadingMenu;

	public GameObject gameUI;
	public GameObject memoryWarning;
	public static Scenario scenario;

	private bool loaded=false;
	/// <summary>
	/// Update keeps running during the delay, so this flag makes sure the load coroutine is started
	/// only once.
	/// </summary>
	private bool calledLoad=false;
	// Use this for initialization
	void Start () {
	
	}

	void OnEnable()
	{
		//init interface
		mainScreen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"]; 
		loadingMenu = mainScreen.PanelsDictionary["7 - LoadingMenu"];
		dt=0f;

		// Shown when usage is within 20 of the limit. For example, with a limit of 200 and usage
		// of 185, the warning is active.
		memoryWarning.SetActive(Memory.GetMemoryUsage() > (Memory.GetAppMemoryLimit() - 20));
		CGameManager.game.SetSpeed(1);//update game speed to 1
		CInterfaceManager.getRefs=true;
		CInterfaceManager.Instance.Initialise();
	}
	
	void OnDestroy(){
		XAMLConnector.Instance.inGame=true;//save that player is in the game
	}
	

	IEnumerator LoadLevel()
	{
		
		yield return new WaitForEndOfFrame();
		Application.LoadLevelAdditive("game");
		// Zeroing dt here starts the showDuration countdown. With the defaults, setup runs about 4
		// seconds after the stop flag is cleared.
		loaded=true;
		dt=0f;

		yield return null;

	}
	



	// Update is called once per frame
	void Update () {
	
		if(stop){return;}
		

		
		
		dt+=Time.deltaTime;
		if(!loaded)
		{
			//load the assets and camera for the level
			if(dt>loadDelay && !calledLoad)
			{
				calledLoad=true;
				StartCoroutine(LoadLevel());
			}

		}
		else
		{
			if(dt>showDuration)
			{
				//stop updates
				stop=true;
				//disable the parent game window
				GameObject root = GameObject.Find("MenuRoot");
				root.SetActive(false);
				// The playlist is stopped now and reused below to trigger the track for the
				// disease type.
				DarkTonic.MasterAudio.PlaylistController p = DarkTonic.MasterAudio.PlaylistController.InstanceByName("GameMusicPlayListController",true);
				p.StopPlaylist(true);
				
				BorderRenderer.Instance.Initialize();
				CInterfaceManager.Instance.GameView.InitNews();
				CInterfaceManager.Instance.SetPortRendererState (true);

				if(fromSaveGame){

					bool useChinaSaveGame=false;//load any game
					// Slot 1 is the same slot deleted after setup, so a resumed save is consumed.
					CGameManager.LoadGame(1,ref useChinaSaveGame);
					
					((StandardGame)CGameManager.game).LoadGenesAndAbilities();

					CInterfaceManager.Instance.SetupGameHUD(false);
					CGameManager.game.ResumeGame();

				}
				else
				{
					//create new game
					CGameManager.CreateGame(scenario,Disease.EDiseaseType.BACTERIA);
							
					CGameManager.game.Difficulty = GameStateModel.It.Difficulty;
					CGameManager.game.ChooseCheats(GameStateModel.It.Cheats.ToArray());
					CGameManager.game.ChooseDisease(GameStateModel.It.DiseaseName, GameStateModel.It.DiseaseType);
					
					CGameManager.game.ChooseGenes(new List<Gene>(GameStateModel.It.SelectedGenes.Values).ToArray());
					CGameManager.game.PostDiseaseSelectionLoad();
					CInterfaceManager.Instance.IntialiseCountryViews();
				}
				// Runs on both paths, so chosen cheats never carry into the next new game.
				GameStateModel.It.Cheats.Clear();

				CInterfaceManager.Instance.SetupOfflineGame();

				//set blood music dependant on disease type
				Disease.EDiseaseType diseaseType = CNetworkManager.network.localPlayer.disease.diseaseType;
				DotsSystem.Instance.SetDiseaseDotsColor(diseaseType);
				// Any disease type not listed falls through to the default game music.
				switch(diseaseType)
				{
				case Disease.EDiseaseType.NEURAX:
					p.TriggerPlaylistClip("neurax_music");
					break;
				case Disease.EDiseaseType.NECROA:
					p.TriggerPlaylistClip("zombie_music");
					break;
				case Disease.EDiseaseType.SIMIAN_FLU:
					p.TriggerPlaylistClip("simian_flu_music");
					break;
				default:
					p.TriggerPlaylistClip("gamemusic");
					break;
				
				}


				 p.PlaylistVolume = COptionsManager.Instance.MusicVolume;
				
				CGameManager.saves.DeleteGame(1);//delete the save game if there was one

				CInterfaceManager.Instance.GameView.HudInterfaceMode = EHudMode.Normal;
				DynamicSoundFX.Instance.updatePlay=true;
				
				
				if(!fromSaveGame){
					CInterfaceManager.Instance.GameView.ShowGameStartMessages();
				}
				CGameManager.pausePopup =false;



				CInterfaceManager.Instance.GameView.SetGUIandInputStateActive(true);
				
				//depress back button
				NamePlagueMenuController.NAVIGATION_fromSpeedRunMenu=false;
				SelectDifficultyMenuController.NAVIGATION_fromScenario=false;
				SelectDifficultyMenuController.NAVIGATION_fromScenarioDiseaseSelect =false;
				SelectPlagueMenuController.NAVIGATION_fromScenario=false;
				SpecialPlaguesMenuController.NAVIGATION_fromScenario=false;

				scenario =null;
				
				fromSaveGame=false;
				BorderRenderer.Instance.SelectMode = BorderRenderer.CountrySelectMode.SelectPolygon;
				GameViewController.runUpdate=true;
				DotsSystem.Run=true;
				scenario=null;
	
				
				// The menu root is destroyed only after all setup above has finished, and then a
				// forced collection is deferred.
				DestroyImmediate(root,true);
				Main.Instance.RunDeferredUnload(3, System.GCCollectionMode.Forced, false);
				
			}
		}



		
		
		
	}
}
