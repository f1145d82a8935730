using UnityEngine;

// The game's options screen as its scene lays it out: each button and toggle on the part of the
// screen it shows on, with its caption.
public static class OptionsScreen
{
    public static void Lay(OptionsScreenController screen)
    {
        Put(screen.options, screen.settingsButton, "Settings");
        Put(screen.options, screen.saveAndQuitButton, "Save and Quit");
        Put(screen.options, screen.closeOptionsButton, null);
        Put(screen.settings, screen.soundToggle, "Sound");
        Put(screen.settings, screen.musicToggle, "Music");
        Put(screen.settings, screen.autoPauseToggle, "Auto Pause");
        Put(screen.settings, screen.extraPopupsToggle, "Extra Popups");
        Put(screen.settings, screen.closeSettingsButton, null);
        Put(screen.saveAndQuit, screen.yesButton, "Yes");
        Put(screen.saveAndQuit, screen.noButton, "No");
        Put(screen.saveAndQuit, screen.closeSaveAndQuitButton, null);
    }

    static void Put(UIWidget part, Component control, string caption)
    {
        control.transform.SetParent(part.transform, false);
        if (caption != null)
        {
            GameObject label = new GameObject("Label");
            label.transform.SetParent(control.transform, false);
            label.AddComponent<UILabel>().text = caption;
        }
    }
}
