// Stands in for the GoogleAnalyticsV4 plug-in: hits go through WWW to this machine's web address, so nowhere outside it.
using UnityEngine;

public class GoogleAnalyticsV4
{
    public static GoogleAnalyticsV4 instance = new GoogleAnalyticsV4();

    public string bundleVersion;

    public void LogScreen(string title)
    {
        new WWW("collect?v=1&t=screenview&av=" + WWW.EscapeURL(bundleVersion ?? "") + "&cd=" + WWW.EscapeURL(title));
    }

    public void LogEvent(string eventCategory, string eventAction, string eventLabel, long value)
    {
        new WWW("collect?v=1&t=event&av=" + WWW.EscapeURL(bundleVersion ?? "") + "&ec=" + WWW.EscapeURL(eventCategory)
            + "&ea=" + WWW.EscapeURL(eventAction) + "&el=" + WWW.EscapeURL(eventLabel) + "&ev=" + value);
    }
}
