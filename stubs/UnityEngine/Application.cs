// Stand-in for UnityEngine.Application, RuntimePlatform and SystemLanguage: the running program, its folders and levels.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        WSAPlayerX86 = 18,
        WSAPlayerX64 = 19,
        WSAPlayerARM = 20
    }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch,
        English, Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic,
        Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian,
        Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese,
        ChineseSimplified, ChineseTraditional, Unknown
    }

    public static class Application
    {
        /// <summary>
        /// Always true; Unity gives false in the editor outside play mode.
        /// </summary>
        public static bool isPlaying { get { return true; } }
        public static bool runInBackground { get; set; }
        public static string unityVersion { get { return "5.3.0f1"; } }
        /// <summary>
        /// Fixed whatever machine runs it; Unity reports the platform it runs on.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.WSAPlayerX64; } }
        public static string loadedLevelName { get; internal set; } = "";
        public static string persistentDataPath { get { return EngineHost.PersistentDataPath; } }
        public static string dataPath { get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); } }

        // English unless the GAME_LANGUAGE setting names another SystemLanguage.
        public static SystemLanguage systemLanguage
        {
            get
            {
                SystemLanguage language;
                return Enum.TryParse(Environment.GetEnvironmentVariable("GAME_LANGUAGE"), true, out language) ? language : SystemLanguage.English;
            }
        }

        public static void LoadLevel(string name)
        {
            EngineHost.LoadLevel(name, false);
        }

        public static void LoadLevelAdditive(string name)
        {
            EngineHost.LoadLevel(name, true);
        }

        public static void Quit()
        {
            EngineHost.Quit();
        }

        public static void OpenURL(string url)
        {
            // Only prints the address; Unity opens it in the default browser.
            Console.WriteLine("OpenURL: " + url);
        }

        internal static void Reset()
        {
            loadedLevelName = "";
            runInBackground = false;
        }
    }
}
