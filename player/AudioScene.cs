using System;
using DarkTonic.MasterAudio;
using UnityEngine;

// The persistent scene's audio: the MasterAudio mixer with its SFX bus, sound groups and playlists,
// and the two playlist controllers the game finds by name. There is no audio here: each clip is a
// blank placeholder named as the game names it.
public static class AudioScene
{
    static readonly string[] SoundGroups = { "drone_fly", "drone_attack", "ape_colony_destroyed", "bubble_appear", "bubble_click", "bubble_pop" };
    static readonly string[] Music = { "menumusic", "gamemusic", "neurax_music", "zombie_music", "simian_flu_music" };
    // The ambient clips that DynamicSoundFX queues, one per entry of Data/Sound/sounds.
    static readonly string[] Ambient = { "ambient_murmur", "ambient_coughing", "ambient_sirens", "ambient_wind", "ambient_moans", "ambient_screech" };

    public static void Build()
    {
        GameObject mixer = MasterAudio.CreateMasterAudio();
        MasterAudio.CreateBus("SFX", true);
        foreach (string sound in SoundGroups)
        {
            GameObject group = new GameObject(sound);
            group.transform.SetParent(mixer.transform, false);
            group.AddComponent<MasterAudioGroup>().busName = "SFX";
            MasterAudio.CreateGroupVariationFromClip(sound, Clip(sound, sound.StartsWith("bubble") ? 0.2f : 2f), sound, 1f, 1f);
        }
        AddPlaylist("GameMusicPlayListController", "Music", Music, 180f, true);
        AddPlaylist("RandomSoundFXPlayListController", "Random_Standard", Ambient, 6f, false);
    }

    static void AddPlaylist(string controllerName, string playlistName, string[] songs, float length, bool loop)
    {
        MasterAudio.CreatePlaylist(new MasterAudio.Playlist { playlistName = playlistName }, true);
        foreach (string song in songs)
        {
            MasterAudio.AddSongToPlaylist(playlistName, Clip(song, length), loop, 1f, 1f);
        }
        new GameObject(controllerName).AddComponent<PlaylistController>().startPlaylistName = playlistName;
    }

    static AudioClip Clip(string name, float length)
    {
        return new AudioClip { name = name, length = length };
    }

    // What plays: each playlist controller's clip and volumes, the buses and the playing sounds.
    public static void Print()
    {
        foreach (PlaylistController controller in PlaylistController.Instances)
        {
            AudioClip clip = controller.CurrentPlaylistClip;
            Console.WriteLine(string.Format("music {0}: {1}, playlist volume {2:0.00}, source volume {3:0.00}", controller.name,
                clip == null ? "(nothing)" : clip.name, controller.PlaylistVolume, controller.ActiveAudioSource.volume));
        }
        if (!MasterAudio.SceneHasMasterAudio)
        {
            return;
        }
        foreach (GroupBus bus in MasterAudio.GroupBuses)
        {
            Console.WriteLine(string.Format("bus {0}: volume {1:0.00}{2}", bus.busName, bus.volume, bus.isMuted ? " (muted)" : ""));
        }
        foreach (SoundGroupVariation variation in MasterAudio.GetAllPlayingVariations())
        {
            Console.WriteLine(string.Format("sound {0}: volume {1:0.00}", variation.ParentGroup.name, variation.VarAudio.volume));
        }
    }
}
