// Stand-in for UnityEngine.Resources and TextAsset: assets loaded from the files under EngineHost.ResourcesPath.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        byte[] data = new byte[0];

        public TextAsset()
        {
        }

        public TextAsset(string text)
        {
            data = Encoding.UTF8.GetBytes(text);
        }

        internal TextAsset(UIntPtr dummy)
        {
        }

        internal TextAsset(string name, byte[] data)
        {
            this.name = name;
            this.data = data;
        }

        public string text
        {
            get
            {
                int bom = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(data, bom, data.Length - bom);
            }
        }
    }

    public static class Resources
    {
        // The file at the path (relative to the Resources folder, without extension) with any extension.
        static string FindFile(string path)
        {
            string full = Path.Combine(EngineHost.ResourcesPath, path);
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir))
            {
                return null;
            }
            string stem = Path.GetFileName(full);
            foreach (string file in Directory.GetFiles(dir, stem + ".*"))
            {
                if (Path.GetFileNameWithoutExtension(file) == stem)
                {
                    return file;
                }
            }
            return null;
        }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Type type = systemTypeInstance ?? typeof(Object);
            string file = FindFile(path);
            if (file == null)
            {
                return null;
            }
            string name = Path.GetFileNameWithoutExtension(file);
            if (type.IsAssignableFrom(typeof(TextAsset)))
            {
                return new TextAsset(name, File.ReadAllBytes(file));
            }
            if (type.IsAssignableFrom(typeof(Texture2D)))
            {
                // The texture gets only the PNG's width and height, with every pixel left at the
                // default colour, unlike Unity, which loads the image itself.
                return Texture2D.FromFile(name, File.ReadAllBytes(file));
            }
            // A prefab asked for by one of its component types: a blank object holding one, kept out of play.
            if (typeof(Component).IsAssignableFrom(type) && file.EndsWith(".prefab"))
            {
                GameObject prefab = new GameObject(name);
                prefab.SetActive(false);
                return prefab.AddComponent(type);
            }
            return null;
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            return EngineHost.TypedArray(type, EngineHost.FindObjects(type, true));
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // This only runs a garbage collection and returns an operation that holds no state,
            // unlike Unity, which unloads unused assets over time.
            GC.Collect();
            return new AsyncOperation();
        }
    }

    public class AsyncOperation : YieldInstruction
    {
    }
}
