using UnityEngine;

// The rating request that the end screen's summary opens after the first win: hidden under the UI
// root beside the game's screens (the end screen itself closes as its summary opens), with its text
// and its two buttons.
public static class RatePopup
{
    public static GameObject Build(Transform ui)
    {
        bool wire = EngineHost.AutoWire;
        EngineHost.AutoWire = false;
        GameObject popup = Scenes.Child(ui.gameObject, "AskRatePopup");
        popup.SetActive(false);
        popup.AddComponent<UIPanel>();
        AskRatePopup rate = popup.AddComponent<AskRatePopup>();
        rate.rateUsAskLabel = Scenes.Child(popup, "RateUsAskLabel").AddComponent<UILabel>();
        rate.rateNowPopupButton = Button(popup, "RateNowButton", "Rate now");
        rate.rateLaterPopupButton = Button(popup, "RateLaterButton", "Later");
        EngineHost.AutoWire = wire;
        return popup;
    }

    static UIButton Button(GameObject popup, string name, string caption)
    {
        GameObject button = Scenes.Child(popup, name);
        Scenes.Child(button, "Label").AddComponent<UILabel>().text = caption;
        return button.AddComponent<UIButton>();
    }
}
