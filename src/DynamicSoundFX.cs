/*
 * Plays ambient sound clips chosen by the state of the local player's disease. Start loads sound
 * definitions from an encoded data asset into an array and switches a named playlist controller to
 * a fixed playlist. Each frame of a running, unpaused game, Update adds game time and walks the
 * array in a circle, queuing a clip whenever its thresholds and timing allow. CleanUp stops this
 * and resets the per-sound counters and timers.
 */
using UnityEngine;
using System.Collections;
using DarkTonic.MasterAudio;
using MapReduce.NET.Collections;

public class DynamicSoundFX : MonoBehaviour {

	public static DynamicSoundFX Instance;

	public class DynamicSFX {
		public float conditionInfectedMin;
		public float conditionInfectedMax;
		public float conditionDeadMin;
		public float conditionDeadMax;
		public float conditionHealthyMin;
		public float conditionZombieMin;
		public float conditionApeInfectedMin;
		public float conditionApeDeadMax;
		public int pauseRandomMin;
		public int pauseRandomMax;
		public int notes;
		public int playCount;
		public float playVolume;
		public int randomDelay;
		public int currentPlayCount;
		public int nextPlayTime;
		public string soundName;
	}

	public bool updatePlay = true;

	private float absTime;
	private Disease disease;
	private CustomDictionary<string, DynamicSFX> allSFXDict = new CustomDictionary<string, DynamicSFX>();
	private DynamicSFX[] allSFX;
	private PlaylistController playListController;
	private int lastSoundIndex;

	void Start () {
		TextAsset soundsAsset = EncodedResources.Load( "Data/Sound/sounds", null );
		if( soundsAsset == null )
			Debug.LogError( "Data/Sound/sounds Not Found" );
		else
			DataImporter.UnserializeDataHash<DynamicSFX>( allSFXDict, soundsAsset.text, "sounds", false );

		allSFX = new DynamicSFX[allSFXDict.Count];
		int index = 0;
		foreach( CustomDictionary<string, DynamicSFX>.DictionaryEntry entry in allSFXDict.entries ) {
			if( entry.value == null )
				break;
			// The dictionary key becomes the clip name later queued on the playlist.
			entry.value.soundName = entry.key;
			allSFX[index++] = entry.value;
		}
		allSFXDict = null;

		playListController = PlaylistController.InstanceByName( "RandomSoundFXPlayListController", true );
		playListController.ChangePlaylist( "Random_Standard", false );
		Instance = this;
	}

	void Update () {
		if( !updatePlay || CNetworkManager.network == null || CNetworkManager.network.localPlayer == null || CGameManager.game == null || CGameManager.game.IsPaused )
			return;

		// Sound effects run only while the option volume is at least 0.9.
		if( COptionsManager.Instance.SoundEffectVolume < 0.9f )
			return;

		absTime += CGameManager.game.DeltaGameTime;
		disease = CNetworkManager.network.localPlayer.disease;

		if( CGameManager.game != null && CGameManager.game.CurrentGameState == IGame.GameState.InProgress && disease != null )
			TryPlaySoundEffects( allSFX.Length );
	}

	void TryPlaySoundEffects( int count ) {
		for( ; count > 0; count-- ) {
			// Wraps in a circle: with 3 sounds and lastSoundIndex 2, the next one checked is 0.
			// Since the index starts at 0, index 1 is checked first.
			lastSoundIndex = lastSoundIndex + 1 >= allSFX.Length ? 0 : lastSoundIndex + 1;
			DynamicSFX sfx = allSFX[lastSoundIndex];

			// A playCount of 0 means no limit. A sound that has used up its count ends the whole
			// pass for this frame, not just its own turn.
			if( sfx.playCount > 0 && sfx.currentPlayCount >= sfx.playCount )
				return;

			if( isSFXTime( sfx ) ) {
				sfx.currentPlayCount++;
				playListController.QueuePlaylistClip( sfx.soundName );
				// Integer Random.Range excludes the max: with absTime 12.7 and a pause of 5..10,
				// nextPlayTime is 17 to 21.
				sfx.nextPlayTime = (int)absTime + Random.Range( sfx.pauseRandomMin, sfx.pauseRandomMax );
			}
		}
	}

	bool isSFXTime( DynamicSFX currentSFX ) {
		Disease d = disease;
		bool result = true;

		// A threshold of 0 or below turns that check off. The dead checks count zombies as dead,
		// and the infected checks count the dead as infected.
		if( currentSFX.conditionDeadMin > 0f )
			result &= d.mData.globalDeadPercent + d.mData.globalZombiePercent > currentSFX.conditionDeadMin;
		if( currentSFX.conditionDeadMax > 0f )
			result &= d.mData.globalDeadPercent + d.mData.globalZombiePercent < currentSFX.conditionDeadMax;
		if( currentSFX.conditionHealthyMin > 0f )
			result &= d.mData.globalHealthyPercent > currentSFX.conditionHealthyMin;
		if( currentSFX.conditionInfectedMin > 0f )
			result &= d.mData.globalDeadPercent + d.mData.globalInfectedPercent > currentSFX.conditionInfectedMin;
		if( currentSFX.conditionInfectedMax > 0f )
			result &= d.mData.globalDeadPercent + d.mData.globalInfectedPercent < currentSFX.conditionInfectedMax;

		result &= absTime > currentSFX.nextPlayTime;

		if( currentSFX.conditionZombieMin > 0f )
			result &= d.mData.globalZombiePercent > currentSFX.conditionZombieMin;
		if( currentSFX.conditionApeInfectedMin > 0f )
			result &= d.mData.apeTotalInfectedPercent > currentSFX.conditionApeInfectedMin;
		if( currentSFX.conditionApeDeadMax > 0f )
			result &= d.mData.apeTotalDeadPercent < currentSFX.conditionApeDeadMax;

		// The first time a sound with randomDelay qualifies, it sets a random first play time and
		// declines, so it plays on a later pass. CleanUp's reset to 0 brings this delay back.
		if( result && currentSFX.randomDelay > 0 && currentSFX.nextPlayTime == 0 ) {
			currentSFX.nextPlayTime = (int)absTime + Random.Range( 0, currentSFX.randomDelay );
			return false;
		}

		return result;
	}

	public void CleanUp() {
		// Update stays idle until updatePlay is set true again.
		updatePlay = false;
		absTime = 0f;
		lastSoundIndex = 0;
		for( int i = 0; i < allSFX.Length; i++ ) {
			allSFX[i].currentPlayCount = 0;
			allSFX[i].nextPlayTime = 0;
		}
	}
}
