// Stands in for the WinControls plug-in's IsolatedStorage: copies between the roaming folder (Roaming/ under Application.persistentDataPath) and the local one (persistentDataPath itself).
using System.IO;
using UnityEngine;

namespace WinControls
{
    public class IsolatedStorage
    {
        public static void CopyFileFromRoamingToLocal(string fileName, bool overwrite, bool onlyIfNewer)
        {
            Copy(Path.Combine(RoamingFolder, fileName), Path.Combine(Application.persistentDataPath, fileName), overwrite, onlyIfNewer);
        }

        public static void CopyFileFromLocalToRoaming(string fileName, bool overwrite, bool onlyIfNewer)
        {
            Copy(Path.Combine(Application.persistentDataPath, fileName), Path.Combine(RoamingFolder, fileName), overwrite, onlyIfNewer);
        }

        static string RoamingFolder
        {
            get { return Path.Combine(Application.persistentDataPath, "Roaming"); }
        }

        /// <summary>
        /// A missing source copies nothing; a destination written after the source is kept when onlyIfNewer.
        /// </summary>
        static void Copy(string source, string destination, bool overwrite, bool onlyIfNewer)
        {
            if (!File.Exists(source))
            {
                return;
            }
            if (File.Exists(destination) && (!overwrite || (onlyIfNewer && File.GetLastWriteTimeUtc(destination) >= File.GetLastWriteTimeUtc(source))))
            {
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(destination));
            File.Copy(source, destination, true);
        }
    }
}
