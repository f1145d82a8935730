// Stands in for UnityEngine.WSA.Launcher: the address is printed, not opened.
namespace UnityEngine.WSA
{
    public class Launcher
    {
        public static void LaunchUri(string uri, bool showWarning)
        {
            Debug.Log("LaunchUri: " + uri);
        }
    }
}
