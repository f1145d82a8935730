using System;
using System.IO;
using System.Linq;
using DarkTonic.MasterAudio;
using UnityEngine;
using Xunit;

public class OptionsTests
{
    static string dataPath;

    // The persistent scene as the player builds it, as far as the options need: the data files,
    // localisation, the mixer's SFX bus, the music playlist and the options; a restart keeps the
    // data folder (and so PlayerPrefs).
    static COptionsManager StartProgram(bool restart = false)
    {
        EngineHost.Reset();
        if (!restart)
        {
            dataPath = Path.Combine(Path.GetTempPath(), "options-tests-" + Guid.NewGuid());
        }
        EngineHost.PersistentDataPath = dataPath;
        COptionsManager.Instance = null;
        new GameObject("EncodedResources").AddComponent<EncodedResources>().resources = Directory.GetFiles(EngineHost.ResourcesPath, "*", SearchOption.AllDirectories)
            .Select(f => new EncodedResources.Resource { path = Path.GetRelativePath(EngineHost.ResourcesPath, f).Replace('\\', '/'), asset = new TextAsset(File.ReadAllText(f)) })
            .ToArray();
        MasterAudio.CreateMasterAudio();
        MasterAudio.CreateBus("SFX", true);
        MasterAudio.CreatePlaylist(new MasterAudio.Playlist { playlistName = "Music" }, true);
        MasterAudio.AddSongToPlaylist("Music", new AudioClip { name = "menumusic", length = 1000f }, true, 1f, 1f);
        new GameObject("GameMusicPlayListController").AddComponent<PlaylistController>().startPlaylistName = "Music";
        EngineHost.Frame();
        CLocalisationManager.Initialise();
        CLocalisationManager.ActiveLanguage = Application.systemLanguage.ToString();
        COptionsManager options = new GameObject("COptionsManager").AddComponent<COptionsManager>();
        EngineHost.Frame();
        return options;
    }

    // The main menu's settings screen with every reference wired, opened.
    static MainMenuSettingsController OpenSettings()
    {
        EngineHost.AutoWire = true;
        MainMenuSettingsController settings = new GameObject("Settings").AddComponent<MainMenuSettingsController>();
        EngineHost.AutoWire = false;
        EngineHost.Frame();
        return settings;
    }

    static void Click(Component control)
    {
        UICamera.Notify(control.gameObject, "OnClick", null);
        EngineHost.Frame();
    }

    [Fact]
    public void SettingsChangedInTheMenuAreKeptAfterARestart()
    {
        StartProgram();
        MainMenuSettingsController settings = OpenSettings();

        Click(settings.musicToggle);
        Click(settings.autoPauseToggle);

        Assert.Equal(0f, PlaylistController.InstanceByName("GameMusicPlayListController", true).PlaylistVolume);
        Assert.False(COptionsManager.Instance.AutoPause);

        COptionsManager options = StartProgram(restart: true);
        settings = OpenSettings();
        Assert.Equal(0f, options.MusicVolume);
        Assert.Equal(0f, PlaylistController.InstanceByName("GameMusicPlayListController", true).PlaylistVolume);
        Assert.False(options.AutoPause);
        Assert.False(settings.musicToggle.value);
        Assert.False(settings.autoPauseToggle.value);
        Assert.True(settings.soundToggle.value);
        Assert.True(settings.extraPopupsToggle.value);
    }

    [Fact]
    public void AChosenLanguageAppliesOnlyOnceConfirmed()
    {
        StartProgram();
        MainMenuSettingsController settings = OpenSettings();
        Click(settings.moreSettingsButton);
        Click(settings.nextLanguage);

        Assert.Equal("Français", settings.currentLanguageName.text);
        Assert.Equal("English", CLocalisationManager.ActiveLanguage);

        Click(settings.basicSettingsButton);
        Assert.Equal("French", CLocalisationManager.ActiveLanguage);
        Assert.Equal("French", COptionsManager.Instance.SelectedLanguage);
        EngineHost.PressKey(KeyCode.Escape);
        EngineHost.Frame();
        Assert.Equal("Attention", WinControls.MessageBox.Shown.Last().Title);
        Assert.Equal("Oui", WinControls.MessageBox.Shown.Last().Commands[0].Label);
    }
}
