using UnityEngine;

public class Analytics : MonoBehaviour 
{
	public static Analytics Instance;
	public ElvotixAnalytics ga;
	
	private static string os;
	
	void Awake () { 
		Instance = this;

		#if UNITY_WP8
		os = "WP";
		#elif UNITY_WSA_8_1
		os = "WSA";
		#elif UNITY_IPHONE
		os = "iOS";
		#elif UNITY_ANDROID
		os = "Android";
		#else
		os = "Unknown";
		#endif

		// setup Google Analytics
		GoogleAnalyticsV4 googleAnalytics = GoogleAnalyticsV4.instance;
		googleAnalytics.bundleVersion = Main.Instance.appVersionFull;
	}
	
	public void OnApplicationQuit() {
		if (Instance != null && ga != null) {
			Instance.ga.LogEvent ("apptime", "minutes"+ (Time.realtimeSinceStartup/60f).ToString());
		}
	}
	
	public static void Event(string name) {
		Instance.ga.LogScreen (name);
		GoogleAnalyticsV4.instance.LogScreen (name);
	}
	
	public static void Event(string name, string param) {
		Instance.ga.LogEvent(name, param);
		GoogleAnalyticsV4.instance.LogEvent(name, param, "", 0);
	}
}
