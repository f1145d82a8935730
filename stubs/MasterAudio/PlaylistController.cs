// Stand-in for DarkTonic MasterAudio's PlaylistController (plays one playlist's songs through its AudioSources) and MusicSetting (one song).
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

namespace DarkTonic.MasterAudio
{
    [Serializable]
    public class MusicSetting : IUnitySerializable
    {
        /// <summary>
        /// Only alias, clip, volume, pitch and isLoop are kept here, while MasterAudio's
        /// MusicSetting also has fields such as songName, the audio location, the resource file
        /// name and start-time options, so in this stub a song can only play from a clip assigned
        /// directly to it.
        /// </summary>
        public string alias = "";
        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public bool isLoop;

        public MusicSetting()
        {
        }

        public MusicSetting(UIntPtr dummy)
        {
        }

        public string SongName
        {
            get { return string.IsNullOrEmpty(alias) && clip != null ? clip.name : alias; }
        }

        public virtual void Unity_Serialize(int depth)
        {
            SerializedStateWriter.Instance.WriteString(alias);
            if (depth <= 7)
            {
                SerializedStateWriter.Instance.WriteUnityEngineObject(clip);
            }
            SerializedStateWriter.Instance.WriteSingle(volume);
            SerializedStateWriter.Instance.WriteSingle(pitch);
            SerializedStateWriter.Instance.WriteBoolean(isLoop);
            SerializedStateWriter.Instance.Align();
        }

        public virtual void Unity_Deserialize(int depth)
        {
            alias = SerializedStateReader.Instance.ReadString() as string;
            if (depth <= 7)
            {
                clip = SerializedStateReader.Instance.ReadUnityEngineObject() as AudioClip;
            }
            volume = SerializedStateReader.Instance.ReadSingle();
            pitch = SerializedStateReader.Instance.ReadSingle();
            isLoop = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();
        }

        public virtual void Unity_RemapPPtrs(int depth)
        {
            if ((object)clip != null)
            {
                clip = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(clip) as AudioClip;
            }
        }
    }

    public class PlaylistController : MonoBehaviour
    {
        public string startPlaylistName = "";
        public float _playlistVolume = 1f;
        public bool isMuted;

        private MasterAudio.Playlist currentPlaylist;
        private MusicSetting currentSong;
        private readonly Queue<MusicSetting> clipsQueued = new Queue<MusicSetting>();
        private AudioSource activeAudio;
        private AudioSource fadingAudio;
        private float songTime;
        private float crossFadeTime;
        private float fadingStartVolume;
        private float duckMultiplier = 1f;
        private float duckMultiplierStart;
        private float duckTime;
        private float duckRiseAt;
        private float duckEnd;
        private float volumeFadeStart;
        private float volumeFadeTarget;
        private float volumeFadeTime;
        private float volumeFadeElapsed;

        public PlaylistController()
        {
        }

        public PlaylistController(UIntPtr dummy) : base(dummy)
        {
        }

        public static List<PlaylistController> Instances
        {
            get
            {
                List<PlaylistController> controllers = new List<PlaylistController>();
                foreach (UnityEngine.Object found in FindObjectsOfType(typeof(PlaylistController)))
                {
                    controllers.Add((PlaylistController)found);
                }
                return controllers;
            }
        }

        public static PlaylistController InstanceByName(string playlistControllerName, bool errorIfNotFound = true)
        {
            PlaylistController controller = Instances.Find(c => c.name == playlistControllerName);
            if (controller == null && errorIfNotFound)
            {
                MasterAudio.LogError("Could not find Playlist Controller '" + playlistControllerName + "'.");
            }
            return controller;
        }

        public float PlaylistVolume
        {
            get { return _playlistVolume; }
            set
            {
                _playlistVolume = value;
                UpdateVolumes();
            }
        }

        public MasterAudio.Playlist CurrentPlaylist
        {
            get
            {
                if (currentPlaylist == null && !string.IsNullOrEmpty(startPlaylistName))
                {
                    currentPlaylist = MasterAudio.GrabPlaylist(startPlaylistName, true);
                }
                return currentPlaylist;
            }
        }

        public AudioSource ActiveAudioSource
        {
            get
            {
                if (activeAudio == null)
                {
                    activeAudio = gameObject.AddComponent<AudioSource>();
                    fadingAudio = gameObject.AddComponent<AudioSource>();
                }
                return activeAudio;
            }
        }

        public AudioClip CurrentPlaylistClip
        {
            get { return ActiveAudioSource.isPlaying ? activeAudio.clip : null; }
        }

        public void ChangePlaylist(string playlistName, bool playFirstClip = true)
        {
            MasterAudio.Playlist playlist = MasterAudio.GrabPlaylist(playlistName, true);
            if (playlist == null)
            {
                return;
            }
            StopPlaylist();
            currentPlaylist = playlist;
            if (playFirstClip && playlist.MusicSettings.Count > 0)
            {
                PlaySong(playlist.MusicSettings[0]);
            }
        }

        public void TriggerPlaylistClip(string clipName)
        {
            MusicSetting song = FindSong(clipName, "TriggerPlaylistClip");
            if (song != null)
            {
                PlaySong(song);
            }
        }

        public void QueuePlaylistClip(string clipName)
        {
            MusicSetting song = FindSong(clipName, "QueuePlaylistClip");
            if (song == null)
            {
                return;
            }
            if (ActiveAudioSource.isPlaying)
            {
                clipsQueued.Enqueue(song);
            }
            else
            {
                PlaySong(song);
            }
        }

        public void StopPlaylist(bool onlyFadingClip = false)
        {
            AudioSource active = ActiveAudioSource;
            fadingAudio.Stop();
            if (onlyFadingClip)
            {
                return;
            }
            active.Stop();
            clipsQueued.Clear();
            currentSong = null;
        }

        public void FadeToVolume(float targetVolume, float fadeTime)
        {
            if (fadeTime <= 0f)
            {
                volumeFadeTime = 0f;
                PlaylistVolume = targetVolume;
                return;
            }
            volumeFadeStart = _playlistVolume;
            volumeFadeTarget = targetVolume;
            volumeFadeTime = fadeTime;
            volumeFadeElapsed = 0f;
        }

        public void DuckMusicForTime(float duckLength, float multiplier, float riseVolStart)
        {
            duckMultiplierStart = multiplier;
            duckMultiplier = multiplier;
            duckTime = 0f;
            duckEnd = duckLength;
            duckRiseAt = duckLength * riseVolStart;
            UpdateVolumes();
        }

        public void UpdateVolumes()
        {
            if (currentSong == null)
            {
                return;
            }
            bool muted = isMuted || MasterAudio.PlaylistsMuted;
            float fadeIn = crossFadeTime > 0f ? Mathf.Clamp01(songTime / crossFadeTime) : 1f;
            ActiveAudioSource.volume = muted ? 0f : currentSong.volume * _playlistVolume * MasterAudio.PlaylistMasterVolume * duckMultiplier * fadeIn;
            if (fadingAudio.isPlaying)
            {
                fadingAudio.volume = muted ? 0f : fadingStartVolume * (1f - fadeIn);
            }
        }

        private MusicSetting FindSong(string clipName, string methodName)
        {
            if (CurrentPlaylist == null)
            {
                MasterAudio.LogNoPlaylist(name, methodName);
                return null;
            }
            MusicSetting song = currentPlaylist.MusicSettings.Find(s => s.SongName == clipName);
            if (song == null)
            {
                MasterAudio.LogWarning("Playlist '" + currentPlaylist.playlistName + "' has no song '" + clipName + "'.");
            }
            return song;
        }

        private void PlaySong(MusicSetting song)
        {
            crossFadeTime = 0f;
            if (ActiveAudioSource.isPlaying && MasterAudio.SafeInstance != null)
            {
                crossFadeTime = MasterAudio.SafeInstance.MasterCrossFadeTime;
            }
            fadingAudio.Stop();
            if (crossFadeTime > 0f)
            {
                AudioSource previous = activeAudio;
                activeAudio = fadingAudio;
                fadingAudio = previous;
                fadingStartVolume = fadingAudio.volume;
            }
            else
            {
                activeAudio.Stop();
            }
            currentSong = song;
            songTime = 0f;
            activeAudio.clip = song.clip;
            activeAudio.pitch = song.pitch;
            activeAudio.loop = song.isLoop;
            UpdateVolumes();
            activeAudio.Play();
        }

        private void Update()
        {
            float deltaTime = Time.deltaTime;
            if (volumeFadeTime > 0f)
            {
                volumeFadeElapsed += deltaTime;
                PlaylistVolume = Mathf.Lerp(volumeFadeStart, volumeFadeTarget, volumeFadeElapsed / volumeFadeTime);
                if (volumeFadeElapsed >= volumeFadeTime)
                {
                    volumeFadeTime = 0f;
                }
            }
            if (currentSong == null)
            {
                return;
            }
            songTime += deltaTime;
            if (duckEnd > 0f)
            {
                duckTime += deltaTime;
                duckMultiplier = duckTime < duckRiseAt ? duckMultiplierStart : Mathf.Lerp(duckMultiplierStart, 1f, (duckTime - duckRiseAt) / Mathf.Max(duckEnd - duckRiseAt, .01f));
                if (duckTime >= duckEnd)
                {
                    duckEnd = 0f;
                    duckMultiplier = 1f;
                }
            }
            if (crossFadeTime > 0f && songTime >= crossFadeTime)
            {
                fadingAudio.Stop();
            }
            UpdateVolumes();
            if (!activeAudio.isPlaying && clipsQueued.Count > 0)
            {
                PlaySong(clipsQueued.Dequeue());
            }
        }
    }
}
