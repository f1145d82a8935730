/*
 * Checks that settings changed in the main menu or the in-game options screen reach the audio,
 * localisation, pause state and plague data, and that they survive a restart. StartProgram
 * rebuilds the persistent scene on a reset engine. Without restart it picks a new temporary data
 * folder; with restart it reuses the one kept in dataPath, so a restart must follow a first start
 * in the same test. OpenSettings turns on AutoWire only while the controller is added. Click sends
 * OnClick through UICamera and then runs a frame.
 */
using System;
using System.IO;
using System.Linq;
using DarkTonic.MasterAudio;
using UnityEngine;
using Xunit;

public class OptionsTests : IDisposable
{
    /// <summary>
    /// Set on every start without restart and read on every start, so the two calls in one test
    /// share a folder.
    /// </summary>
    static string dataPath;

    // The persistent scene as the player builds it, as far as the options need: the data files,
    // localisation, the mixer's SFX bus, the music playlist and the options; a restart keeps the
    // data folder (and so PlayerPrefs).
    static COptionsManager StartProgram(bool restart = false)
    {
        EngineHost.Reset();
        if (!restart)
        {
            // A new GUID folder for each first start keeps saved preferences from carrying over
            // between tests.
            dataPath = Path.Combine(Path.GetTempPath(), "options-tests-" + Guid.NewGuid());
        }
        EngineHost.PersistentDataPath = dataPath;
        // Cleared before the new COptionsManager is added, so Instance afterwards refers to this
        // start's manager.
        COptionsManager.Instance = null;
        TestResources.Load();
        MasterAudio.CreateMasterAudio();
        MasterAudio.CreateBus("SFX", true);
        MasterAudio.CreatePlaylist(new MasterAudio.Playlist { playlistName = "Music" }, true);
        MasterAudio.AddSongToPlaylist("Music", new AudioClip { name = "menumusic", length = 1000f }, true, 1f, 1f);
        new GameObject("GameMusicPlayListController").AddComponent<PlaylistController>().startPlaylistName = "Music";
        EngineHost.Frame();
        CLocalisationManager.Initialise();
        // AFreshInstallHasEverythingOnInTheSystemLanguage sets GAME_LANGUAGE only around
        // StartProgram and expects French afterwards.
        CLocalisationManager.ActiveLanguage = Application.systemLanguage.ToString();
        COptionsManager options = new GameObject("COptionsManager").AddComponent<COptionsManager>();
        // A frame runs after the manager is added so its start-up has happened when the caller
        // reads it.
        EngineHost.Frame();
        return options;
    }

    // The main menu's settings screen with every reference wired, opened.
    static MainMenuSettingsController OpenSettings()
    {
        // AutoWire is on only while this controller is added, so objects made later are not wired.
        EngineHost.AutoWire = true;
        MainMenuSettingsController settings = new GameObject("Settings").AddComponent<MainMenuSettingsController>();
        EngineHost.AutoWire = false;
        EngineHost.Frame();
        return settings;
    }

    // A tap on a button or toggle.
    static void Click(Component control)
    {
        UICamera.Notify(control.gameObject, "OnClick", null);
        EngineHost.Frame();
    }

    // The language is the localisation's, shared by every test: back to English.
    public void Dispose()
    {
        CLocalisationManager.ActiveLanguage = "English";
    }

    [Fact]
    public void SettingsChangedInTheMenuAreKeptAfterARestart()
    {
        StartProgram();
        MainMenuSettingsController settings = OpenSettings();
        Click(settings.musicToggle);
        Click(settings.autoPauseToggle);

        // Turning music off shows as a playlist volume of 0.
        Assert.Equal(0f, PlaylistController.InstanceByName("GameMusicPlayListController", true).PlaylistVolume);
        Assert.False(COptionsManager.Instance.AutoPause);

        // restart: true reuses dataPath, so this start reads the preferences the two clicks above
        // wrote.
        COptionsManager options = StartProgram(restart: true);
        settings = OpenSettings();
        Assert.Equal(0f, PlaylistController.InstanceByName("GameMusicPlayListController", true).PlaylistVolume);
        Assert.False(options.AutoPause);
        // The order is sound, music, auto-pause, extra popups; only the two clicked toggles read
        // false.
        Assert.Equal(new[] { true, false, false, true }, new[] { settings.soundToggle.value, settings.musicToggle.value, settings.autoPauseToggle.value, settings.extraPopupsToggle.value });
    }

    [Fact]
    public void AChosenLanguageAppliesOnceConfirmed()
    {
        StartProgram();
        MainMenuSettingsController settings = OpenSettings();
        Click(settings.moreSettingsButton);
        // One step of nextLanguage from English lands on French. The label changes at once, but
        // the active language stays English.
        Click(settings.nextLanguage);

        Assert.Equal("Français", settings.currentLanguageName.text);
        Assert.Equal("English", CLocalisationManager.ActiveLanguage);

        Click(settings.basicSettingsButton);
        // Leaving the detailed view and pressing Escape stores French as the selected language and
        // raises a message box already in French.
        EngineHost.PressKey(KeyCode.Escape);
        EngineHost.Frame();
        Assert.Equal("French", COptionsManager.Instance.SelectedLanguage);
        Assert.Equal("Attention", WinControls.MessageBox.Shown.Last().Title);
        Assert.Equal("Oui", WinControls.MessageBox.Shown.Last().Commands[0].Label);
    }

    [Fact]
    public void AFreshInstallHasEverythingOnInTheSystemLanguage()
    {
        Environment.SetEnvironmentVariable("GAME_LANGUAGE", "French");
        try
        {
            StartProgram();
        }
        finally
        {
            // Cleared in finally so later tests do not start in French even if StartProgram
            // throws.
            Environment.SetEnvironmentVariable("GAME_LANGUAGE", null);
        }
        MainMenuSettingsController settings = OpenSettings();
        Click(settings.moreSettingsButton);

        // With a new data folder and no saved preferences, every toggle reads true.
        Assert.Equal(new[] { true, true, true, true }, new[] { settings.soundToggle.value, settings.musicToggle.value, settings.autoPauseToggle.value, settings.extraPopupsToggle.value });
        Assert.Equal(1f, MasterAudio.GrabBusByName("SFX").volume);
        Assert.Equal(1f, PlaylistController.InstanceByName("GameMusicPlayListController", true).PlaylistVolume);
        Assert.Equal("Français", settings.currentLanguageName.text);
        Assert.Equal("Oui", CLocalisationManager.GetText("Yes"));
    }

    // In a game: the options pause it, extra popups reach the plague, and closing them resumes it.
    [Fact]
    public void InGameOptionsReachTheGame()
    {
        StandardGame game = InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        GameObject screen = new GameObject("OptionsScreen");
        screen.SetActive(false);
        screen.AddComponent<UIPanel>();
        EngineHost.AutoWire = true;
        OptionsScreenController options = screen.AddComponent<OptionsScreenController>();
        EngineHost.AutoWire = false;
        options.Show();
        // Half a second lets the screen finish showing before the pause is checked.
        EngineHost.RunFor(0.5f);
        Assert.True(game.IsPaused);

        Click(options.settingsButton);
        Click(options.extraPopupsToggle);
        // The extra-popups toggle writes through to the local player's disease data.
        Assert.False(CNetworkManager.network.localPlayer.disease.mData.showExtraPopups);

        Click(options.closeSettingsButton);
        Click(options.closeOptionsButton);
        // After both close clicks, this time lets the screen hide, which leaves it inactive and
        // the game unpaused.
        EngineHost.RunFor(0.5f);
        Assert.False(screen.activeSelf);
        Assert.False(game.IsPaused);
    }
}
