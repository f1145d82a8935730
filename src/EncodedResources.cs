/*
 * Serves text assets from a list of path-to-asset entries set up on a scene component. Awake
 * stores the component in the static Instance, and the static Load goes through it, so calling
 * Load before that Awake has run fails on a null Instance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class EncodedResources : MonoBehaviour
{
    public Resource[] resources;

    public static EncodedResources Instance;

    void Awake()
    {
        Instance = this;
    }
	
	public static TextAsset Load(string name, Type type = null)
	{
		if (type == typeof(TextAsset) || type == null)
		{
            return Instance.LoadTextAsset(name);
		}

		Debug.LogError("Trying to load something that isn't text from encoded resources: " + type + " name: " + name);
		
		return null;
	}

    /// <summary>
    /// Linear search where a path matches exactly or with ".txt" added; the first match wins.
    /// </summary>
    TextAsset LoadTextAsset(string name)
    {
        for (int r = 0; r < resources.Length; ++r)
        {
            if (resources[r].path == name || resources[r].path == name + ".txt")
            {
                return resources[r].asset;
            }
        }

        return null;
    }

    /// <summary>
    /// Lists immediate subfolder names under folder, once each, in no set order. For example,
    /// "Data" with path "Data/Levels/a.txt" yields "Levels", while files directly in Data are
    /// skipped.
    /// </summary>
    public string[] GetDirectories(string folder)
    {
        if (!folder.EndsWith("/"))
        {
            folder += "/";
        }

        HashSet<string> folders = new HashSet<string>();

        for (int r = 0; r < resources.Length; ++r)
        {
            if (resources[r].path.StartsWith(folder))
            {
                string shortPath = resources[r].path.Substring(folder.Length);

                int ind = shortPath.IndexOf("/");

                if (ind < 0)
                {
                    continue;
                }

                shortPath = shortPath.Substring(0, ind);

                folders.Add(shortPath);
            }
        }

        return new List<string>(folders).ToArray();
    }

    [Serializable]
    public class Resource
    {
        public string name;
        public TextAsset asset;
        public string path;
    }
}
