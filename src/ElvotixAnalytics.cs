using System;
using Windows.Globalization;
using Windows.System.UserProfile;
using UnityEngine;

/// <summary>
/// Track user activity, compare that to other Elvotix games easily so we can have a better idea of how long people play our games, 
/// what features are being used most often etc. 
/// 
/// Logs screen change events and other events to the analytics server.
/// </summary>
public class ElvotixAnalytics : MonoBehaviour
{
    /// <summary>
    /// Every request is this prefix plus the checksummed query string built in the log methods.
    /// </summary>
    String baseURL = "http://t.tracking.example/1/1?";
    public static ElvotixAnalytics Instance;
    [HideInInspector]
    String screenRes;
    String clientID;
    void Awake()
    {
        // Only the first instance survives scene loads; later copies are destroyed before they can
        // replace Instance.
        if (Instance)
        {
            DestroyImmediate(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);
        Instance = this;
    }
    // Use this for initialization
    void Start()
    {
        // Captured once at Start, so a later resolution change is not reported.
        screenRes = "" + Screen.width + "x" + Screen.height;
        clientID = SystemInfo.deviceUniqueIdentifier;
    }

    /// <summary>
    /// Each char contributes only its low 8 bits; uint arithmetic wraps modulo 2^32 rather than
    /// throwing.
    /// </summary>
    uint CRC(string s)
    {
        uint crc = 2166136293u;
        foreach (char c in s)
            crc = ((byte)c ^ crc) * 16777875u;
        return crc;
    }
    //Logs a screen change event
    public void LogScreen(String title)
    {

        //unix timestamp
        System.DateTime epochStart = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
        System.DateTime dtNow = System.DateTime.UtcNow;
        System.TimeSpan timeSpan = dtNow.Subtract(epochStart);
        // Whole seconds since the Unix epoch; a fraction is truncated, so 90.7 seconds gives 90.
        int now = (int)timeSpan.TotalSeconds;

        // Language tag of the user's preferred language
        string ln = "";
        // Throws if the user has no preferred language.
        var globalCulture = GlobalizationPreferences.Languages[0];
        Language culture = new Language(globalCulture);
        ln = culture.LanguageTag;

        string url = "tv=2";
        url += "&uid=" + WWW.EscapeURL(clientID);
        // sid is the send time in seconds.
        url += "&sid=" + WWW.EscapeURL(now.ToString());
        // version of the game
        url += "&v=" + WWW.EscapeURL(Main.Instance.appVersion);
        // current platform (windows phone etc)
        url += "&p=" + WWW.EscapeURL(Application.platform.ToString());
        // operating system version
        url += "&pp=" + WWW.EscapeURL(SystemInfo.operatingSystem);
        // device model
        url += "&d=" + WWW.EscapeURL(SystemInfo.deviceModel.ToString() + " Mem: " + SystemInfo.systemMemorySize.ToString());
        // device timezone
        url += "&tz=" + WWW.EscapeURL(DateTimeOffset.Now.Offset.Hours.ToString());
        // device resolution
        url += "&res=" + WWW.EscapeURL(screenRes);
        // device language. 
        url += "&ln=" + WWW.EscapeURL(ln);

        // title of the screen page that was accessed. 
        url += "&e=" + WWW.EscapeURL(title);

        //CRC adds some verification and integrity of the data
        uint crc = CRC(url);
        // any change to the data will cause a different CRC
        url += "&cs=" + WWW.EscapeURL(crc.ToString());

        // The prefix is added after hashing, so it is not part of the checksum.
        url = baseURL + url;
        // The request starts when the WWW is created; its response is never read.
        var getRequest = new WWW(url);
    }

    //Logs an event with its category and action
    public void LogEvent(string category, String action)
    {
        //unix timestamp
        System.DateTime epochStart = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
        System.DateTime dtNow = System.DateTime.UtcNow;
        System.TimeSpan timeSpan = dtNow.Subtract(epochStart);
        int now = (int)timeSpan.TotalSeconds;

        // Language tag of the user's preferred language
        string ln = "";
        var globalCulture = GlobalizationPreferences.Languages[0];
        Language culture = new Language(globalCulture);
        ln = culture.LanguageTag;

        string url = "tv=2";
        url += "&uid=" + WWW.EscapeURL(clientID);
        url += "&sid=" + WWW.EscapeURL(now.ToString());
        // version of the game
        url += "&v=" + WWW.EscapeURL(Main.Instance.appVersion);
        // current platform (windows phone etc)
        url += "&p=" + WWW.EscapeURL(Application.platform.ToString());
        // unity version
        url += "&pp=" + WWW.EscapeURL(Application.unityVersion);
        // device model 
        url += "&d=" + WWW.EscapeURL(SystemInfo.deviceModel.ToString());
        // device timezone
        url += "&tz=" + WWW.EscapeURL(DateTimeOffset.Now.Offset.Hours.ToString());
        // device resolution
        url += "&res=" + WWW.EscapeURL(screenRes);
        // device language. 
        url += "&ln=" + WWW.EscapeURL(ln);

        // Event Category 
        url += "&e=" + WWW.EscapeURL(category);
        // which event was triggered in the category
        url += "&ed=" + WWW.EscapeURL(action);

        //CRC adds some verification and integrity of the data
        uint crc = CRC(url);
        // any change to the data will cause a different CRC 
        url += "&cs=" + WWW.EscapeURL(crc.ToString());

        // full url which is then sent as a web request containing all the information
        url = baseURL + url;
        // Sent the same way as LogScreen, with category and action in place of a screen title.
        var getRequest = new WWW(url);
    }



}
