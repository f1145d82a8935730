/*
 * Checks that the volume options, the outbreak's figures and a movie's stop reach the audio.
 * StartPersistentScene builds each audio test's base with a fresh engine and data folder: mixer,
 * SFX bus, a drone sound group and two playlist controllers. StartGameWithAmbientEffects adds a
 * game in progress on top and returns the outbreak data the ambient tests edit. Time moves only
 * through EngineHost.Frame and RunFor, so each assertion depends on how many seconds the test runs
 * before it.
 */
using System;
using System.IO;
using System.Linq;
using DarkTonic.MasterAudio;
using UnityEngine;
using Xunit;

public class AudioTests
{
    /// <summary>
    /// Songs of the Random_Standard playlist, added in this order; the tests expect the murmur,
    /// coughing and wind by these names.
    /// </summary>
    static readonly string[] Ambient = { "ambient_murmur", "ambient_coughing", "ambient_sirens", "ambient_wind", "ambient_moans", "ambient_screech" };

    // The persistent scene as the player builds it, as far as the options need: the game's data
    // files, localisation, and the audio: the mixer with its SFX bus and a sound group, the music
    // and the ambient playlists with their controllers. Clips are long enough that the first one
    // played stays current.
    static void StartPersistentScene()
    {
        EngineHost.Reset();
        // A new folder per run keeps one test's data files out of another's.
        EngineHost.PersistentDataPath = Path.Combine(Path.GetTempPath(), "audio-tests-" + Guid.NewGuid());
        // Clearing the static instance lets the options manager added after this scene be the one
        // reached through COptionsManager.Instance.
        COptionsManager.Instance = null;
        TestResources.Load();
        GameObject mixer = MasterAudio.CreateMasterAudio();
        MasterAudio.CreateBus("SFX", true);
        GameObject group = new GameObject("drone_fly");
        group.transform.SetParent(mixer.transform, false);
        group.AddComponent<MasterAudioGroup>().busName = "SFX";
        MasterAudio.CreateGroupVariationFromClip("drone_fly", new AudioClip { name = "drone_fly", length = 100f }, "drone_fly", 1f, 1f);
        AddPlaylist("GameMusicPlayListController", "Music", new[] { "menumusic", "gamemusic" }, true);
        AddPlaylist("RandomSoundFXPlayListController", "Random_Standard", Ambient, false);
        EngineHost.Frame();
        CLocalisationManager.Initialise();
    }

    /// <summary>
    /// Creates the playlist, fills it with 1000-second clips and adds a controller under
    /// controllerName; the tests find it again with PlaylistController.InstanceByName and that
    /// name.
    /// </summary>
    static void AddPlaylist(string controllerName, string playlistName, string[] songs, bool loop)
    {
        MasterAudio.CreatePlaylist(new MasterAudio.Playlist { playlistName = playlistName }, true);
        foreach (string song in songs)
        {
            MasterAudio.AddSongToPlaylist(playlistName, new AudioClip { name = song, length = 1000f }, loop, 1f, 1f);
        }
        new GameObject(controllerName).AddComponent<PlaylistController>().startPlaylistName = playlistName;
    }

    [Fact]
    public void VolumeOptionsReachTheSfxBusAndTheMusicPlaylist()
    {
        StartPersistentScene();
        COptionsManager options = new GameObject("COptionsManager").AddComponent<COptionsManager>();
        EngineHost.Frame();
        PlaylistController music = PlaylistController.InstanceByName("GameMusicPlayListController", true);
        music.TriggerPlaylistClip("menumusic");
        // The drone variation is playing before the volume changes, so the test checks that a
        // sound already playing is turned down too.
        SoundGroupVariation drone = MasterAudio.PlaySound("drone_fly").ActingVariation;

        options.SoundEffectVolume = 0.3f;
        options.MusicVolume = 0.6f;

        Assert.Equal(0.3f, MasterAudio.GrabBusByName("SFX").volume);
        // Compared to four decimal places, since the source volume is derived from the bus and not
        // stored as given.
        Assert.Equal(0.3f, drone.VarAudio.volume, 4);
        // The music volume change must leave the current song playing, not restart or switch it.
        Assert.Equal("menumusic", music.CurrentPlaylistClip.name);
        Assert.Equal(0.6f, music.PlaylistVolume);
        Assert.Equal(0.6f, music.ActiveAudioSource.volume, 4);
        // GetFloat returns the default 1 if the key was never written, so reading 0.3 shows the
        // option was saved.
        Assert.Equal(0.3f, PlayerPrefs.GetFloat("Pref_Audio_SFXVolume", 1f));
    }

    // A game in progress, as the game scene holds it, with the ambient effects player; nothing
    // drives the world's turns, so the outbreak's figures stay as the test sets them.
    static DiseaseData StartGameWithAmbientEffects()
    {
        StartPersistentScene();
        new GameObject("COptionsManager").AddComponent<COptionsManager>();
        NullNetwork network = new GameObject("NullNetwork").AddComponent<NullNetwork>();
        GameObject root = new GameObject("GameRoot");
        // RemoveEmptyEntries drops the blank entry a trailing newline leaves and Trim strips a
        // carriage return, so every object is named by a bare country id.
        foreach (string id in File.ReadAllText(Path.Combine(EngineHost.ResourcesPath, "Data/World/countryorder")).Split('\n', StringSplitOptions.RemoveEmptyEntries))
        {
            GameObject view = new GameObject(id.Trim());
            view.transform.SetParent(root.transform, false);
            view.AddComponent<CountryView>();
        }
        new GameObject("Interface").AddComponent<CInterfaceManager>();
        StandardGame game = new GameObject("Game").AddComponent<StandardGame>();
        new GameObject("DynamicSoundFX").AddComponent<DynamicSoundFX>();
        EngineHost.Frame();

        // The network is set and initialised before the game, then the game is created, given a
        // disease and put in progress, in that order.
        CNetworkManager.network = network;
        network.Initialise();
        CInterfaceManager.getRefs = true;
        CGameManager.gameType = IGame.GameType.Classic;
        CGameManager.game = game;
        game.Initialise();
        game.CreateGame(null, Disease.EDiseaseType.BACTERIA);
        game.ChooseDisease("Test", Disease.EDiseaseType.BACTERIA);
        game.CurrentGameState = IGame.GameState.InProgress;
        return network.localPlayer.disease.mData;
    }

    /// <summary>
    /// Null when the ambient controller has no current clip, which the quiet-effects test expects.
    /// </summary>
    static string AmbientPlaying()
    {
        AudioClip clip = PlaylistController.InstanceByName("RandomSoundFXPlayListController", true).CurrentPlaylistClip;
        return clip == null ? null : clip.name;
    }

    [Fact]
    public void AmbientEffectsFollowTheOutbreak()
    {
        DiseaseData outbreak = StartGameWithAmbientEffects();
        PlaylistController ambient = PlaylistController.InstanceByName("RandomSoundFXPlayListController", true);

        outbreak.globalInfectedPercent = 0.01f;
        EngineHost.RunFor(2f);
        Assert.Equal("ambient_murmur", AmbientPlaying());

        // The coughing waits a random delay of under ten seconds once the outbreak reaches it.
        ambient.StopPlaylist();
        outbreak.globalInfectedPercent = 0.3f;
        // Twelve seconds covers the longest delay of under ten seconds with two to spare.
        EngineHost.RunFor(12f);
        Assert.Equal("ambient_coughing", AmbientPlaying());

        // Half the world dead: the wind, not the sirens (those need fewer than half dead).
        ambient.StopPlaylist();
        outbreak.globalInfectedPercent = 0.3f;
        // Infected stays at 0.3 while dead rises to 0.6.
        outbreak.globalDeadPercent = 0.6f;
        EngineHost.RunFor(2f);
        Assert.Equal("ambient_wind", AmbientPlaying());
    }

    [Fact]
    public void QuietEffectsQueueNoAmbientClips()
    {
        DiseaseData outbreak = StartGameWithAmbientEffects();
        outbreak.globalInfectedPercent = 0.01f;

        COptionsManager.Instance.SoundEffectVolume = 0.8f;
        // At 0.8 nothing is queued in five seconds; at 0.9 the murmur starts within two, so the
        // cut-off lies between the two volumes.
        EngineHost.RunFor(5f);
        Assert.Null(AmbientPlaying());

        COptionsManager.Instance.SoundEffectVolume = 0.9f;
        EngineHost.RunFor(2f);
        Assert.Equal("ambient_murmur", AmbientPlaying());
    }

    [Fact]
    public void StoppingAMovieStopsItsSoundTrack()
    {
        // The movie needs no persistent scene, only a reset engine.
        EngineHost.Reset();
        GameObject screen = new GameObject("Movie");
        screen.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Unlit/Texture"));
        MoviePlayer movie = screen.AddComponent<MoviePlayer>();
        movie.audioSource = screen.AddComponent<AudioSource>();
        movie.movieTexture = new MovieTexture { audioClip = new AudioClip { name = "intro", length = 30f }, duration = 30f };
        // Initialise runs before Play, with the audio source and a texture carrying a 30-second
        // clip already set.
        movie.Initialise();
        movie.Play();

        movie.Stop();

        Assert.False(movie.IsPlaying());
        Assert.False(movie.audioSource.isPlaying);
    }
}
