/*
 * Keeps the player's settings (language, sound-effect and music volume, auto-pause, extra popups)
 * in one object that persists across scenes and mirrors them to PlayerPrefs. The first instance to
 * wake becomes Instance, reads the stored values once and pushes the volumes to the audio system.
 * Each setter applies its change where a live target exists, then rewrites every stored setting. A
 * saved version string sits beside them for comparison with the version field.
 */
using System;
using DarkTonic.MasterAudio;
using UnityEngine;

public class COptionsManager : MonoBehaviour
{
    /// <summary>
    /// Set only by the first instance's Awake; later instances leave it unchanged and load nothing.
    /// </summary>
    public static COptionsManager Instance;
    public string version;

    private bool autoPause = true;
    private bool extraPopups = true;
    private float soundEffectsVolume = 1.0f;
    private float musicVolume = 1.0f;
    private string selectedLanguage = "English";

    public bool AutoPause
    {
        get { return autoPause; }
        set
        {
            autoPause = value;
            SavePrefs();
        }
    }

    public bool ExtraPopups
    {
        get { return extraPopups; }
        set
        {
            extraPopups = value;
            IGame game = CGameManager.game;
            // Unity's object truth test, so the popup update is skipped when no game exists or it
            // was destroyed.
            if (game)
            {
                game.UpdateExtraPopups(extraPopups);
            }
            SavePrefs();
        }
    }

    public float SoundEffectVolume
    {
        get { return soundEffectsVolume; }
        set
        {
            soundEffectsVolume = value;
            MasterAudio.SetBusVolumeByName("SFX", soundEffectsVolume);
            SavePrefs();
        }
    }

    public float MusicVolume
    {
        get { return musicVolume; }
        set
        {
            musicVolume = value;
            PlaylistController playlistController = PlaylistController.InstanceByName("GameMusicPlayListController", true);
            playlistController.PlaylistVolume = musicVolume;
            SavePrefs();
        }
    }

    public string SelectedLanguage
    {
        get { return selectedLanguage; }
        set
        {
            selectedLanguage = value;
            SavePrefs();
        }
    }

    private void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
            DontDestroyOnLoad(gameObject);
            LoadPrefs();
        }
    }

    /// <summary>
    /// Writes all five settings, not only the changed one; booleans are stored as 1 or 0.
    /// </summary>
    public void SavePrefs()
    {
        PlayerPrefs.SetString("Pref_Selected_Language", selectedLanguage);
        PlayerPrefs.SetFloat("Pref_Audio_SFXVolume", SoundEffectVolume);
        PlayerPrefs.SetFloat("Pref_Audio_MusicVolume", MusicVolume);
        PlayerPrefs.SetInt("Pref_General_AutoPause", AutoPause ? 1 : 0);
        PlayerPrefs.SetInt("Pref_General_ExtraPopups", ExtraPopups ? 1 : 0);

        PlayerPrefs.Save();
    }

    public void LoadPrefs()
    {
        LoadInGamePrefs();
    }

    /// <summary>
    /// Assigns the backing fields directly instead of using the setters, so loading does not save
    /// each value again.
    /// </summary>
    public void LoadInGamePrefs()
    {
        // Falls back to the system language's enum name, for example "French", when nothing was
        // saved.
        selectedLanguage = PlayerPrefs.GetString("Pref_Selected_Language", Application.systemLanguage.ToString());
        CLocalisationManager.ActiveLanguage = selectedLanguage;
        soundEffectsVolume = PlayerPrefs.GetFloat("Pref_Audio_SFXVolume", 1.0f);
        musicVolume = PlayerPrefs.GetFloat("Pref_Audio_MusicVolume", 1.0f);
        // Any stored value other than 1 reads as false.
        autoPause = PlayerPrefs.GetInt("Pref_General_AutoPause", 1) == 1;
        extraPopups = PlayerPrefs.GetInt("Pref_General_ExtraPopups", 1) == 1;

        MasterAudio.SetBusVolumeByName("SFX", soundEffectsVolume);
        PlaylistController playlistController = PlaylistController.InstanceByName("GameMusicPlayListController", true);
        // Stops the music playlist before its volume is set.
        playlistController.StopPlaylist(true);
        playlistController.PlaylistVolume = musicVolume;
    }

    public bool IsCurrentVersion()
    {
        // "0.0" is returned when no version was stored, so only a version field of "0.0" matches
        // then.
        string savedVersion = PlayerPrefs.GetString("Version_Number", "0.0");
        return savedVersion == version;
    }

    public void SetVersion()
    {
        PlayerPrefs.SetString("Version_Number", version);
    }

    /// <summary>
    /// Ensures a language is active, choosing English when the current one is null or empty.
    /// </summary>
    public void StatsNotLoaded()
    {
        string activeLanguage = CLocalisationManager.ActiveLanguage;
        if (String.IsNullOrEmpty(activeLanguage))
        {
            CLocalisationManager.ActiveLanguage = "English";
        }
    }
}
