// Stand-in for DarkTonic MasterAudio's runtime half of class MasterAudio: the mixer's settings, sound groups, buses, playlists, ducking and custom events.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

namespace DarkTonic.MasterAudio
{
    public partial class MasterAudio
    {
        public enum CustomEventReceiveMode
        {
            Always,
            WhenDistanceLessThan,
            WhenDistanceMoreThan,
            Never
        }

        [Serializable]
        public class Playlist : IUnitySerializable
        {
            public string playlistName = "";
            public List<MusicSetting> MusicSettings = new List<MusicSetting>();

            public virtual void Unity_Serialize(int depth)
            {
                SerializedStateWriter.Instance.WriteString(playlistName);
                if (depth <= 7)
                {
                    SerializedStateWriter.Instance.WriteInt32(MusicSettings.Count);
                    for (int i = 0; i < MusicSettings.Count; i++)
                    {
                        MusicSettings[i].Unity_Serialize(depth + 1);
                    }
                }
            }

            public virtual void Unity_Deserialize(int depth)
            {
                playlistName = SerializedStateReader.Instance.ReadString() as string;
                if (depth <= 7)
                {
                    MusicSettings = new List<MusicSetting>(SerializedStateReader.Instance.ReadInt32());
                    for (int i = 0; i < MusicSettings.Capacity; i++)
                    {
                        MusicSetting song = new MusicSetting();
                        song.Unity_Deserialize(depth + 1);
                        MusicSettings.Add(song);
                    }
                }
            }

            public virtual void Unity_RemapPPtrs(int depth)
            {
                if (depth <= 7)
                {
                    MusicSettings.ForEach(song => song.Unity_RemapPPtrs(depth + 1));
                }
            }
        }

        public class AudioInfo
        {
            public SoundGroupVariation Variation;
            public AudioSource Source;
            public float OriginalVolume;
        }

        public AudioLocation bulkLocationMode;
        public string groupTemplateName = "";
        public string audioSourceTemplateName = "";
        public bool showGroupCreation;
        public bool useGroupTemplates;
        public DragGroupMode curDragGroupMode;
        public List<GameObject> groupTemplates = new List<GameObject>();
        public List<GameObject> audioSourceTemplates = new List<GameObject>();
        public bool mixerMuted;
        public bool playlistsMuted;
        public LanguageMode langMode;
        public SystemLanguage testLanguage;
        public SystemLanguage defaultLanguage;
        public List<SystemLanguage> supportedLanguages = new List<SystemLanguage>();
        public string busFilter = "";
        public bool useTextGroupFilter;
        public string textGroupFilter = "";
        public bool resourceClipsPauseDoNotUnload;
        public bool resourceClipsAllLoadAsync;
        public Transform playlistControllerPrefab;
        public bool persistBetweenScenes;
        public bool areGroupsExpanded;
        public Transform soundGroupTemplate;
        public Transform soundGroupVariationTemplate;
        public List<GroupBus> groupBuses = new List<GroupBus>();
        public bool busesShownInNarrow;
        public bool groupByBus;
        public bool showGizmos;
        public bool showAdvancedSettings;
        public bool showLocalization;
        public bool playListExpanded;
        public bool playlistsExpanded;
        public AllMusicSpatialBlendType musicSpatialBlendType;
        public float musicSpatialBlend;
        public AllMixerSpatialBlendType mixerSpatialBlendType;
        public float mixerSpatialBlend;
        public ItemSpatialBlendType newGroupSpatialType;
        public float newGroupSpatialBlend;
        public List<Playlist> musicPlaylists = new List<Playlist>();
        public float _masterAudioVolume = 1f;
        public bool ignoreTimeScale;
        public bool useGaplessPlaylists;
        public bool saveRuntimeChanges;
        public bool prioritizeOnDistance;
        public int rePrioritizeEverySecIndex;
        public bool visualAdvancedExpanded;
        public bool logAdvancedExpanded;
        public bool showFadingSettings;
        public bool stopZeroVolumeVariations;
        public bool stopZeroVolumeGroups;
        public bool stopZeroVolumeBuses;
        public bool stopZeroVolumePlaylists;
        public bool resourceAdvancedExpanded;
        public bool useClipAgePriority;
        public bool LogSounds;
        public bool logCustomEvents;
        public bool disableLogging;
        public bool showMusicDucking;
        public bool enableMusicDucking = true;
        public List<DuckGroupInfo> musicDuckingSounds = new List<DuckGroupInfo>();
        public float defaultRiseVolStart = .5f;
        public float duckedVolumeMultiplier = .4f;
        public float crossFadeTime = 1f;
        public float _masterPlaylistVolume = 1f;
        public bool showGroupSelect;
        public string newEventName = "";
        public bool showCustomEvents;
        public List<CustomEvent> customEvents = new List<CustomEvent>();
        public int frames;
        public bool showUnityMixerGroupAssignment;

        public static bool AppIsShuttingDown;
        public static bool IsWarming;
        public static bool SoundsReady;
        public static bool HideLogoNav;
        public static bool UseCentsForPitch;
        public static bool UseDbScaleForVolume;
        public static string ProspectiveMAPath = MasterAudioFolderPath;
        public const string MasterAudioFolderPath = "Assets/Plugins/DarkTonic/MasterAudio";
        public const string GroupTemplateFolder = MasterAudioFolderPath + "/Sources/Prefabs/GroupTemplates/";
        public const string AudioSourceTemplateFolder = MasterAudioFolderPath + "/Sources/Prefabs/AudioSourceTemplates/";
        public const float InnerLoopDelay = .1f;

        private static MasterAudio _instance;
        private readonly List<BusFadeInfo> busFades = new List<BusFadeInfo>();
        private readonly List<GroupFadeInfo> groupFades = new List<GroupFadeInfo>();
        private readonly Dictionary<string, List<KeyValuePair<ICustomEventReceiver, Transform>>> receiversByEventName = new Dictionary<string, List<KeyValuePair<ICustomEventReceiver, Transform>>>();

        public MasterAudio()
        {
        }

        public static MasterAudio SafeInstance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = (MasterAudio)FindObjectOfType(typeof(MasterAudio));
                }
                return _instance;
            }
        }

        public static MasterAudio Instance
        {
            get
            {
                if (SafeInstance == null)
                {
                    LogError("There is no MasterAudio in the scene.");
                }
                return _instance;
            }
        }

        public static bool SceneHasMasterAudio
        {
            get { return SafeInstance != null; }
        }

        public Transform Trans
        {
            get { return transform; }
        }

        public static Transform AudioListenerTransform { get; set; }

        public static SystemLanguage DynamicLanguage
        {
            get
            {
                MasterAudio ma = SafeInstance;
                if (ma != null && ma.langMode == LanguageMode.SpecificLanguage)
                {
                    return ma.testLanguage;
                }
                if (ma != null && ma.supportedLanguages.Count > 0 && !ma.supportedLanguages.Contains(Application.systemLanguage))
                {
                    return ma.defaultLanguage;
                }
                return Application.systemLanguage;
            }
        }

        public static bool IgnoreTimeScale
        {
            get { return SafeInstance != null && _instance.ignoreTimeScale; }
        }

        public static bool LogSoundsEnabled
        {
            get { return SafeInstance != null && _instance.LogSounds; }
        }

        public static float ReprioritizeTime
        {
            get { return (SafeInstance == null ? 0 : _instance.rePrioritizeEverySecIndex + 1) * .1f; }
        }

        public float MasterCrossFadeTime
        {
            get { return crossFadeTime; }
        }

        public float DuckedVolumeMultiplier
        {
            get { return duckedVolumeMultiplier; }
            set { duckedVolumeMultiplier = value; }
        }

        public bool EnableMusicDucking
        {
            get { return enableMusicDucking; }
            set { enableMusicDucking = value; }
        }

        public bool ShouldShowUnityAudioMixerGroupAssignments
        {
            get { return showUnityMixerGroupAssignment; }
        }

        public int MixerWidth { get; set; }

        public static float MasterVolumeLevel
        {
            get { return SafeInstance == null ? 0f : _instance._masterAudioVolume; }
            set
            {
                Instance._masterAudioVolume = value;
                RefreshVariationVolumes(null);
            }
        }

        public static float PlaylistMasterVolume
        {
            get { return SafeInstance == null ? 1f : _instance._masterPlaylistVolume; }
            set
            {
                Instance._masterPlaylistVolume = value;
                PlaylistController.Instances.ForEach(pc => pc.UpdateVolumes());
            }
        }

        public static bool MixerMuted
        {
            get { return SafeInstance != null && _instance.mixerMuted; }
            set
            {
                Instance.mixerMuted = value;
                RefreshVariationVolumes(null);
            }
        }

        public static bool PlaylistsMuted
        {
            get { return SafeInstance != null && _instance.playlistsMuted; }
            set
            {
                Instance.playlistsMuted = value;
                PlaylistController.Instances.ForEach(pc => pc.UpdateVolumes());
            }
        }

        public static List<GroupBus> GroupBuses
        {
            get { return Instance.groupBuses; }
        }

        public static List<Playlist> MusicPlaylists
        {
            get { return Instance.musicPlaylists; }
        }

        public List<string> BusNames
        {
            get { return groupBuses.ConvertAll(bus => bus.busName); }
        }

        public List<string> GroupNames
        {
            get { return AllGroups().ConvertAll(group => group.name); }
        }

        public List<string> PlaylistNames
        {
            get { return musicPlaylists.ConvertAll(playlist => playlist.playlistName); }
        }

        public List<string> CustomEventNames
        {
            get { return customEvents.ConvertAll(customEvent => customEvent.EventName); }
        }

        public static List<string> RuntimeBusNames
        {
            get { return Instance.BusNames; }
        }

        public static List<string> RuntimeSoundGroupNames
        {
            get { return Instance.GroupNames; }
        }

        public static PlaylistController OnlyPlaylistController
        {
            get
            {
                List<PlaylistController> controllers = PlaylistController.Instances;
                return IsOkToCallOnlyPlaylistMethod(controllers, "OnlyPlaylistController") ? controllers[0] : null;
            }
        }

        public void Awake()
        {
            // This Awake only keeps one instance when persistBetweenScenes is set and stops every
            // variation while IsWarming is true; MasterAudio's own Awake does much more setup
            // before it sets SoundsReady.
            if (persistBetweenScenes && _instance != null && _instance != this)
            {
                Destroy(gameObject);
                return;
            }
            _instance = this;
            if (persistBetweenScenes)
            {
                DontDestroyOnLoad(gameObject);
            }
            IsWarming = true;
            foreach (MasterAudioGroup group in AllGroups())
            {
                group.groupVariations.ForEach(variation => variation.Stop());
            }
            IsWarming = false;
            SoundsReady = true;
        }

        private void Update()
        {
            frames++;
            float deltaTime = Time.deltaTime;
            foreach (BusFadeInfo fade in busFades.ToArray())
            {
                SetBusVolume(fade.ActingBus, fade.Advance(deltaTime));
                if (!fade.IsActive && fade.completionAction != null)
                {
                    fade.completionAction();
                }
            }
            busFades.RemoveAll(bbq);
            foreach (GroupFadeInfo fade in groupFades.ToArray())
            {
                SetGroupVolume(fade.ActingGroup, fade.Advance(deltaTime));
                if (!fade.IsActive && fade.completionAction != null)
                {
                    fade.completionAction();
                }
            }
            groupFades.RemoveAll(bbr);
        }

        private void OnApplicationQuit()
        {
            AppIsShuttingDown = true;
        }

        private static bool bbq(BusFadeInfo fade)
        {
            return !fade.IsActive;
        }

        private static bool bbr(GroupFadeInfo fade)
        {
            return !fade.IsActive;
        }

        private static List<MasterAudioGroup> AllGroups()
        {
            // Scans the MasterAudio object's direct children on each call, where MasterAudio
            // itself looks groups up in a table it fills at startup.
            List<MasterAudioGroup> groups = new List<MasterAudioGroup>();
            if (SafeInstance == null)
            {
                return groups;
            }
            for (int i = 0; i < _instance.Trans.childCount; i++)
            {
                MasterAudioGroup group = _instance.Trans.GetChild(i).GetComponent<MasterAudioGroup>();
                if (group != null)
                {
                    groups.Add(group);
                }
            }
            return groups;
        }

        // Sound groups

        public static PlaySoundResult PlaySound(string sType)
        {
            // Picks uniformly among the group's variations that are not playing. Unlike
            // MasterAudio's PlaySound, it takes no volume, pitch or delay arguments and ignores
            // the group's play mode, weights and voice limit.
            PlaySoundResult result = new PlaySoundResult();
            MasterAudioGroup group = GrabGroup(sType, true);
            if (group == null)
            {
                return result;
            }
            List<SoundGroupVariation> free = group.groupVariations.FindAll(v => !v.IsPlaying);
            if (free.Count == 0)
            {
                LogMessage("Sound Group '" + sType + "' has no free variation to play.");
                return result;
            }
            SoundGroupVariation variation = free[UnityEngine.Random.Range(0, free.Count)];
            variation.Play(1f, Instance.Trans);
            if (LoggingEnabledForGroup(group))
            {
                LogMessage("Played Sound Group '" + sType + "' variation '" + variation.name + "'.");
            }
            DuckSoundGroup(sType, variation.VarAudio);
            result.SoundPlayed = true;
            result.ActingVariation = variation;
            return result;
        }

        public static MasterAudioGroup GrabGroup(string sType, bool logIfMissing = true)
        {
            MasterAudioGroup group = AllGroups().Find(g => g.name == sType);
            if (group == null && logIfMissing)
            {
                LogError("Could not grab Sound Group '" + sType + "' because it does not exist in this scene.");
            }
            return group;
        }

        public static List<AudioInfo> GetGroupInfo(string soundGroupName)
        {
            MasterAudioGroup group = GrabGroup(soundGroupName, true);
            if (group == null)
            {
                return null;
            }
            return group.groupVariations.ConvertAll(v => new AudioInfo { Variation = v, Source = v.VarAudio, OriginalVolume = v.originalVolume });
        }

        public static List<SoundGroupVariation> GetAllVariationsOfGroup(string sType, bool logIfMissing = true)
        {
            MasterAudioGroup group = GrabGroup(sType, logIfMissing);
            return group == null ? new List<SoundGroupVariation>() : group.groupVariations;
        }

        public static List<SoundGroupVariation> GetAllPlayingVariations()
        {
            List<SoundGroupVariation> playing = new List<SoundGroupVariation>();
            AllGroups().ForEach(group => playing.AddRange(group.groupVariations.FindAll(v => v.IsPlaying)));
            return playing;
        }

        public static List<SoundGroupVariation> GetAllPlayingVariationsInBus(string busName)
        {
            return GetAllPlayingVariations().FindAll(v => v.ParentGroup.busName == busName);
        }

        public static float GetGroupVolume(string sType)
        {
            MasterAudioGroup group = GrabGroup(sType, true);
            return group == null ? 0f : group.groupMasterVolume;
        }

        public static float GetVariationLength(string sType, string variationName)
        {
            SoundGroupVariation variation = GetAllVariationsOfGroup(sType, true).Find(v => v.name == variationName);
            if (variation == null)
            {
                LogError("Could not find Variation '" + variationName + "' in Sound Group '" + sType + "'.");
                return -1f;
            }
            return variation.Length;
        }

        public static bool LoggingEnabledForGroup(MasterAudioGroup group)
        {
            return !IsWarming && (LogSoundsEnabled || (group != null && group.logSound));
        }

        public static float GetMixedGroupVolume(MasterAudioGroup group)
        {
            if (group == null || group.isMuted || MixerMuted)
            {
                return 0f;
            }
            return group.groupMasterVolume * GetBusVolume(group) * MasterVolumeLevel;
        }

        public static float GetBusVolume(MasterAudioGroup group)
        {
            GroupBus bus = GrabBusByName(group.busName);
            if (bus == null)
            {
                return 1f;
            }
            return bus.isMuted ? 0f : bus.volume;
        }

        public static void FadeSoundGroupToVolume(string sType, float newVolume, float fadeTime, Action completionCallback = null)
        {
            MasterAudioGroup group = GrabGroup(sType, true);
            if (group == null)
            {
                return;
            }
            Instance.groupFades.RemoveAll(f => f.ActingGroup == group);
            if (fadeTime <= 0f)
            {
                SetGroupVolume(group, newVolume);
                if (completionCallback != null)
                {
                    completionCallback();
                }
                return;
            }
            Instance.groupFades.Add(new GroupFadeInfo { ActingGroup = group, StartVolume = group.groupMasterVolume, TargetVolume = newVolume, FadeTime = fadeTime, completionAction = completionCallback });
        }

        public static void FadeOutAllOfSound(string sType, float fadeTime)
        {
            GetAllVariationsOfGroup(sType, true).FindAll(v => v.IsPlaying).ForEach(v => v.FadeOutNow(fadeTime));
        }

        public static void FadeOutSoundGroupOfTransform(Transform sourceTrans, string sType, float fadeTime)
        {
            GetAllVariationsOfGroup(sType, true).FindAll(v => v.IsPlaying && v.SourceTrans == sourceTrans).ForEach(v => v.FadeOutNow(fadeTime));
        }

        public static void ChangeVariationClip(string sType, bool changeAllVariations, string variationName, AudioClip clip)
        {
            GetAllVariationsOfGroup(sType, true).FindAll(v => changeAllVariations || v.name == variationName).ForEach(v => v.VarAudio.clip = clip);
        }

        public static void ChangeVariationClipFromResources(string sType, bool changeAllVariations, string variationName, string resourceFileName)
        {
            AudioClip clip = Resources.Load<AudioClip>(resourceFileName);
            if (clip == null)
            {
                LogError("Resource file '" + resourceFileName + "' could not be located.");
                return;
            }
            ChangeVariationClip(sType, changeAllVariations, variationName, clip);
        }

        public static void ChangeVariationPitch(string sType, bool changeAllVariations, string variationName, float pitch)
        {
            GetAllVariationsOfGroup(sType, true).FindAll(v => changeAllVariations || v.name == variationName).ForEach(v => v.originalPitch = v.VarAudio.pitch = pitch);
        }

        public static void ChangeVariationVolume(string sType, bool changeAllVariations, string variationName, float volume)
        {
            foreach (SoundGroupVariation variation in GetAllVariationsOfGroup(sType, true).FindAll(v => changeAllVariations || v.name == variationName))
            {
                variation.originalVolume = volume;
                variation.RefreshVolume();
            }
        }

        public static void CreateGroupVariationFromClip(string sType, AudioClip clip, string variationName, float volume = 1f, float pitch = 1f)
        {
            MasterAudioGroup group = GrabGroup(sType, true);
            if (group == null)
            {
                return;
            }
            if (group.groupVariations.Exists(v => v.name == variationName))
            {
                LogError("Sound Group '" + sType + "' already has a Variation named '" + variationName + "'.");
                return;
            }
            AddVariation(group.transform, variationName, clip, volume, pitch);
        }

        public static Transform CreateNewSoundGroup(DynamicSoundGroup aGroup, string groupName, bool errorOnExisting = true)
        {
            if (GrabGroup(groupName, false) != null)
            {
                if (errorOnExisting)
                {
                    LogError("Sound Group '" + groupName + "' already exists.");
                }
                return null;
            }
            // Copies only the group's volume and bus and, for each DynamicGroupVariation child
            // with an AudioSource, its clip, volume and pitch; MasterAudio's CreateNewSoundGroup
            // copies many more group and variation settings.
            GameObject groupObject = new GameObject(groupName);
            groupObject.transform.parent = Instance.Trans;
            MasterAudioGroup group = groupObject.AddComponent<MasterAudioGroup>();
            group.groupMasterVolume = aGroup.groupMasterVolume;
            group.busName = aGroup.busName;
            for (int i = 0; i < aGroup.transform.childCount; i++)
            {
                Transform child = aGroup.transform.GetChild(i);
                AudioSource source = child.GetComponent<AudioSource>();
                if (child.GetComponent<DynamicGroupVariation>() != null && source != null)
                {
                    AddVariation(groupObject.transform, child.name, source.clip, source.volume, source.pitch);
                }
            }
            return groupObject.transform;
        }

        private static void AddVariation(Transform group, string variationName, AudioClip clip, float volume, float pitch)
        {
            GameObject variationObject = new GameObject(variationName);
            variationObject.transform.parent = group;
            variationObject.AddComponent<AudioSource>().clip = clip;
            SoundGroupVariation variation = variationObject.AddComponent<SoundGroupVariation>();
            variation.originalVolume = volume;
            variation.originalPitch = pitch;
        }

        private static void SetGroupVolume(MasterAudioGroup group, float volume)
        {
            group.groupMasterVolume = volume;
            RefreshVariationVolumes(g => g == group);
        }

        private static void RefreshVariationVolumes(Predicate<MasterAudioGroup> groupMatch)
        {
            foreach (MasterAudioGroup group in AllGroups())
            {
                if (groupMatch == null || groupMatch(group))
                {
                    group.groupVariations.FindAll(v => v.IsPlaying).ForEach(v => v.RefreshVolume());
                }
            }
        }

        // Buses

        public static GroupBus GrabBusByName(string busName)
        {
            return SafeInstance == null ? null : _instance.groupBuses.Find(bus => bus.busName == busName);
        }

        public static int GetBusIndex(string busName, bool alertMissing)
        {
            int index = SafeInstance == null ? -1 : _instance.groupBuses.FindIndex(bus => bus.busName == busName);
            if (index < 0 && alertMissing)
            {
                LogError("Could not find bus '" + busName + "'.");
            }
            return index;
        }

        public static GroupBus GetBusByIndex(int busIndex)
        {
            return busIndex >= 0 && busIndex < GroupBuses.Count ? GroupBuses[busIndex] : null;
        }

        public static GroupBus CreateBus(string busName, bool errorOnDuplicate = true)
        {
            GroupBus bus = GrabBusByName(busName);
            if (bus != null)
            {
                if (errorOnDuplicate)
                {
                    LogError("Bus '" + busName + "' already exists.");
                }
                return bus;
            }
            bus = new GroupBus { busName = busName };
            GroupBuses.Add(bus);
            return bus;
        }

        public static void DeleteBus(int busIndex)
        {
            GroupBus bus = GetBusByIndex(busIndex);
            if (bus == null)
            {
                return;
            }
            GroupBuses.RemoveAt(busIndex);
            // Groups in this stub name their bus by string, so only the removed bus's groups
            // change, their busName becoming empty; MasterAudio's groups hold a bus index instead.
            AllGroups().FindAll(group => group.busName == bus.busName).ForEach(group => group.busName = "");
            RefreshVariationVolumes(null);
        }

        public static void DeleteBusByName(string busName)
        {
            DeleteBus(GetBusIndex(busName, true));
        }

        public static void SetBusVolumeByName(string busName, float newVolume)
        {
            GroupBus bus = GrabBusByName(busName);
            if (bus == null)
            {
                LogError("Could not find bus '" + busName + "' to set volume.");
                return;
            }
            SetBusVolume(bus, newVolume);
        }

        private static void SetBusVolume(GroupBus bus, float newVolume)
        {
            bus.volume = newVolume;
            RefreshVariationVolumes(group => group.busName == bus.busName);
        }

        public static void FadeBusToVolume(string busName, float newVolume, float fadeTime, Action completionCallback = null)
        {
            GroupBus bus = GrabBusByName(busName);
            if (bus == null)
            {
                LogError("Could not find bus '" + busName + "' to fade it.");
                return;
            }
            Instance.busFades.RemoveAll(f => f.ActingBus == bus);
            if (fadeTime <= 0f)
            {
                SetBusVolume(bus, newVolume);
                if (completionCallback != null)
                {
                    completionCallback();
                }
                return;
            }
            Instance.busFades.Add(new BusFadeInfo { ActingBus = bus, StartVolume = bus.volume, TargetVolume = newVolume, FadeTime = fadeTime, completionAction = completionCallback });
        }

        public static void MuteBus(string busName)
        {
            GroupBus bus = GrabBusByName(busName);
            if (bus == null)
            {
                LogError("Could not find bus '" + busName + "' to mute it.");
                return;
            }
            bus.isMuted = true;
            RefreshVariationVolumes(group => group.busName == busName);
        }

        public static void ChangeBusPitch(string busName, float pitch)
        {
            AllGroups().FindAll(group => group.busName == busName).ForEach(group => group.groupVariations.ForEach(v => v.VarAudio.pitch = pitch));
        }

        // Ducking

        public static void AddSoundGroupToDuckList(string sType, float riseVolumeStart)
        {
            if (!Instance.musicDuckingSounds.Exists(duck => duck.soundType == sType))
            {
                Instance.musicDuckingSounds.Add(new DuckGroupInfo { soundType = sType, riseVolStart = riseVolumeStart });
            }
        }

        public static void DuckSoundGroup(string soundGroupName, AudioSource aud)
        {
            DuckGroupInfo duck = Instance.musicDuckingSounds.Find(d => d.soundType == soundGroupName);
            if (!Instance.enableMusicDucking || duck == null || aud.clip == null)
            {
                return;
            }
            PlaylistController.Instances.ForEach(pc => pc.DuckMusicForTime(aud.clip.length, Instance.duckedVolumeMultiplier, duck.riseVolStart));
        }

        // Playlists

        public static Playlist GrabPlaylist(string playlistName, bool logErrorIfNotFound = true)
        {
            Playlist playlist = SafeInstance == null ? null : _instance.musicPlaylists.Find(p => p.playlistName == playlistName);
            if (playlist == null && logErrorIfNotFound)
            {
                LogError("Could not find Playlist '" + playlistName + "'.");
            }
            return playlist;
        }

        public static void CreatePlaylist(Playlist playlist, bool errorOnDuplicate)
        {
            if (GrabPlaylist(playlist.playlistName, false) != null)
            {
                if (errorOnDuplicate)
                {
                    LogError("Playlist '" + playlist.playlistName + "' already exists.");
                }
                return;
            }
            MusicPlaylists.Add(playlist);
        }

        public static void DeletePlaylist(string playlistName)
        {
            Playlist playlist = GrabPlaylist(playlistName, true);
            if (playlist == null)
            {
                return;
            }
            PlaylistController.Instances.FindAll(pc => pc.CurrentPlaylist == playlist).ForEach(pc => pc.StopPlaylist());
            MusicPlaylists.Remove(playlist);
        }

        public static void AddSongToPlaylist(string playlistName, AudioClip song, bool loopSong = false, float songPitch = 1f, float songVolume = 1f)
        {
            Playlist playlist = GrabPlaylist(playlistName, true);
            if (playlist != null)
            {
                playlist.MusicSettings.Add(new MusicSetting { clip = song, isLoop = loopSong, pitch = songPitch, volume = songVolume });
            }
        }

        public static void ChangePlaylistByName(string playlistName, bool playFirstClip = true)
        {
            PlaylistController controller = OnlyPlaylistController;
            if (controller != null)
            {
                controller.ChangePlaylist(playlistName, playFirstClip);
            }
        }

        public static void ChangePlaylistByName(string playlistControllerName, string playlistName, bool playFirstClip = true)
        {
            PlaylistController controller = PlaylistController.InstanceByName(playlistControllerName, true);
            if (controller != null)
            {
                controller.ChangePlaylist(playlistName, playFirstClip);
            }
        }

        public static void ChangePlaylistPitch(string playlistName, float pitch, string songName = null)
        {
            Playlist playlist = GrabPlaylist(playlistName, true);
            if (playlist != null)
            {
                playlist.MusicSettings.FindAll(song => string.IsNullOrEmpty(songName) || song.SongName == songName).ForEach(song => song.pitch = pitch);
            }
        }

        public static void StopAllPlaylists()
        {
            PlaylistController.Instances.ForEach(pc => pc.StopPlaylist());
        }

        public static void MuteAllPlaylists()
        {
            PlaylistsMuted = true;
        }

        public static void FadeAllPlaylistsToVolume(float targetVolume, float fadeTime)
        {
            FadePlaylists(PlaylistController.Instances, targetVolume, fadeTime);
        }

        public static void FadePlaylistToVolume(float targetVolume, float fadeTime)
        {
            PlaylistController controller = OnlyPlaylistController;
            if (controller != null)
            {
                controller.FadeToVolume(targetVolume, fadeTime);
            }
        }

        public static void FadePlaylistToVolume(string playlistControllerName, float targetVolume, float fadeTime)
        {
            PlaylistController controller = PlaylistController.InstanceByName(playlistControllerName, true);
            if (controller != null)
            {
                controller.FadeToVolume(targetVolume, fadeTime);
            }
        }

        public static void FadePlaylists(List<PlaylistController> playlistControllers, float targetVolume, float fadeTime)
        {
            playlistControllers.ForEach(pc => pc.FadeToVolume(targetVolume, fadeTime));
        }

        public static bool IsOkToCallOnlyPlaylistMethod(List<PlaylistController> playlistControllers, string methodName)
        {
            if (playlistControllers.Count == 1)
            {
                return true;
            }
            LogError("You cannot call '" + methodName + "' without naming a Playlist Controller when there are " + playlistControllers.Count + " of them.");
            return false;
        }

        // Custom events

        public static bool CustomEventExists(string customEventName)
        {
            return GetCustomEventByName(customEventName) != null;
        }

        public static CustomEvent GetCustomEventByName(string customEventName)
        {
            return SafeInstance == null ? null : _instance.customEvents.Find(e => e.EventName == customEventName);
        }

        public static void CreateCustomEvent(string customEventName, CustomEventReceiveMode eventReceiveMode, float distanceThreshold, bool errorOnDuplicate = true)
        {
            if (CustomEventExists(customEventName))
            {
                if (errorOnDuplicate)
                {
                    LogError("Custom Event '" + customEventName + "' already exists.");
                }
                return;
            }
            Instance.customEvents.Add(new CustomEvent(customEventName) { eventReceiveMode = eventReceiveMode, distanceThreshold = distanceThreshold });
        }

        public static void DeleteCustomEvent(string customEventName)
        {
            Instance.customEvents.RemoveAll(e => e.EventName == customEventName);
            Instance.receiversByEventName.Remove(customEventName);
        }

        public static void AddCustomEventReceiver(ICustomEventReceiver receiver, Transform receiverTrans)
        {
            foreach (CustomEvent customEvent in Instance.customEvents)
            {
                if (!receiver.SubscribesToEvent(customEvent.EventName))
                {
                    continue;
                }
                List<KeyValuePair<ICustomEventReceiver, Transform>> receivers;
                if (!Instance.receiversByEventName.TryGetValue(customEvent.EventName, out receivers))
                {
                    receivers = new List<KeyValuePair<ICustomEventReceiver, Transform>>();
                    Instance.receiversByEventName[customEvent.EventName] = receivers;
                }
                receivers.Add(new KeyValuePair<ICustomEventReceiver, Transform>(receiver, receiverTrans));
            }
        }

        public static void FireCustomEvent(string customEventName, Vector3 originPoint)
        {
            CustomEvent customEvent = GetCustomEventByName(customEventName);
            if (customEvent == null)
            {
                LogError("Custom Event '" + customEventName + "' does not exist.");
                return;
            }
            if (Instance.logCustomEvents)
            {
                LogMessage("Firing Custom Event '" + customEventName + "'.");
            }
            List<KeyValuePair<ICustomEventReceiver, Transform>> receivers;
            if (customEvent.eventReceiveMode == CustomEventReceiveMode.Never || !Instance.receiversByEventName.TryGetValue(customEventName, out receivers))
            {
                return;
            }
            foreach (KeyValuePair<ICustomEventReceiver, Transform> receiver in receivers.ToArray())
            {
                float distance = Vector3.Distance(receiver.Value.position, originPoint);
                if (customEvent.eventReceiveMode == CustomEventReceiveMode.Always
                    || (customEvent.eventReceiveMode == CustomEventReceiveMode.WhenDistanceLessThan && distance <= customEvent.distanceThreshold)
                    || (customEvent.eventReceiveMode == CustomEventReceiveMode.WhenDistanceMoreThan && distance >= customEvent.distanceThreshold))
                {
                    receiver.Key.ReceiveEvent(customEventName, originPoint);
                }
            }
        }

        // Creating the mixer's objects

        public static GameObject CreateMasterAudio()
        {
            GameObject mixer = new GameObject("MasterAudio");
            mixer.AddComponent<MasterAudio>();
            return mixer;
        }

        public static GameObject CreatePlaylistController()
        {
            GameObject controller = new GameObject("PlaylistController");
            controller.AddComponent<PlaylistController>();
            return controller;
        }

        public static GameObject CreateDynamicSoundGroupCreator()
        {
            GameObject creator = new GameObject("DynamicSoundGroupCreator");
            creator.AddComponent<DynamicSoundGroupCreator>();
            return creator;
        }

        public static GameObject CreateSoundGroupOrganizer()
        {
            GameObject organizer = new GameObject("SoundGroupOrganizer");
            organizer.AddComponent<SoundGroupOrganizer>();
            return organizer;
        }

        public static bool HasAsyncResourceLoaderFeature()
        {
            return false;
        }

        // Logging

        public static void LogMessage(string message)
        {
            if (SafeInstance == null || !_instance.disableLogging)
            {
                Debug.Log("MasterAudio: " + message);
            }
        }

        public static void LogWarning(string message)
        {
            if (SafeInstance == null || !_instance.disableLogging)
            {
                Debug.LogWarning("MasterAudio: " + message);
            }
        }

        public static void LogError(string message)
        {
            if (SafeInstance == null || !_instance.disableLogging)
            {
                Debug.LogError("MasterAudio: " + message);
            }
        }

        public static void LogNoPlaylist(string playlistControllerName, string methodName)
        {
            LogWarning("There is no current Playlist in Playlist Controller '" + playlistControllerName + "', so '" + methodName + "' cannot run.");
        }
    }

    /// <summary>
    /// Lacks the SoundScheduled flag that MasterAudio's PlaySoundResult also carries.
    /// </summary>
    public class PlaySoundResult
    {
        public bool SoundPlayed;
        public SoundGroupVariation ActingVariation;

        public PlaySoundResult()
        {
        }

        public PlaySoundResult(UIntPtr dummy)
        {
        }
    }
}
