using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

// Builds in code the scenes' objects that the game's scripts use (see README.md).
public static class Scenes
{
    // The persistent scene, as far as its classes compile so far.
    public static void BuildPersistent()
    {
        AudioScene.Build();
        GameObject root = new GameObject("MainRoot");
        root.AddComponent<MainRoot>();
        EncodedResources encoded = new GameObject("EncodedResources").AddComponent<EncodedResources>();
        encoded.transform.SetParent(root.transform, false);
        encoded.resources = LoadResources();
    }

    // Every file under the Resources folder, with its path relative to it (extension kept).
    static EncodedResources.Resource[] LoadResources()
    {
        List<EncodedResources.Resource> resources = new List<EncodedResources.Resource>();
        if (Directory.Exists(EngineHost.ResourcesPath))
        {
            foreach (string file in Directory.GetFiles(EngineHost.ResourcesPath, "*", SearchOption.AllDirectories))
            {
                string path = Path.GetRelativePath(EngineHost.ResourcesPath, file).Replace('\\', '/');
                string withoutExtension = Path.ChangeExtension(path, null);
                resources.Add(new EncodedResources.Resource
                {
                    name = Path.GetFileNameWithoutExtension(file),
                    path = path,
                    asset = Resources.Load<TextAsset>(withoutExtension)
                });
            }
        }
        return resources.ToArray();
    }

    // Called by the engine stand-in when the code loads a level ("menu", "game").
    public static void Load(string name)
    {
        Debug.LogWarning("Scene '" + name + "' is not built yet.");
    }
}
