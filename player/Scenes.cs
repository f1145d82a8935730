/*
 * Builds in code the persistent object tree the game's scripts look up, and answers level loads.
 * BuildPersistent needs EngineHost.ResourcesPath set first, because LoadResources scans that
 * folder. Load is installed by Program as EngineHost.SceneLoader and hands each level name to
 * MenuScene or GameScene. Child is the helper these builders and RatePopup use to make named
 * children.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

// Builds in code the scenes' objects that the game's scripts use (see README.md).
public static class Scenes
{
    // The persistent scene: audio, and under MainRoot the objects Main.Awake/Start, CGameManager and the menus reach.
    public static void BuildPersistent()
    {
        AudioScene.Build();
        GameObject root = new GameObject("MainRoot");
        root.AddComponent<MainRoot>();
        Child(root, "EncodedResources").AddComponent<EncodedResources>().resources = LoadResources();
        GameObject main = Child(root, "Main");
        Main game = main.AddComponent<Main>();
        // Saves and scores sit on the same object as Main and are assigned to it; CGameManager
        // gets them from Main.
        game.saves = main.AddComponent<SavesLocal>();
        game.scores = main.AddComponent<ScoresLocal>();
        StandardGame standard = main.AddComponent<StandardGame>();
        CInterfaceManager ui = main.AddComponent<CInterfaceManager>();
        // The colour sets below read the interface manager's colours, so they come after it is
        // added and its templates are built; each set holds one entry with only its infected
        // colour.
        GameScene.BuildTemplates(ui);
        standard.diseaseColourSets = ColourSet(ui.colorInfected);
        standard.zombieDiseaseColourSets = ColourSet(ui.colorNecroa);
        standard.neuraxDiseaseColourSets = ColourSet(ui.colorNeurax);
        standard.simianDiseaseColourSets = ColourSet(ui.colorSimian);
        Child(root, "COptionsManager").AddComponent<COptionsManager>();
        Child(root, "NullNetwork").AddComponent<NullNetwork>();
        // The Analytics component is handed the ElvotixAnalytics component made on a sibling
        // object in the same statement.
        Child(root, "Analytics").AddComponent<Analytics>().ga = Child(root, "ElvotixAnalytics").AddComponent<ElvotixAnalytics>();
        Child(root, "XAMLConnector").AddComponent<XAMLConnector>();
    }

    public static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        // Passing false keeps the child's local position, rotation and scale at their defaults
        // instead of adjusting them to hold its world placement under the parent.
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    static IGame.DiseaseColourSet[] ColourSet(Color infected)
    {
        return new IGame.DiseaseColourSet[] { new IGame.DiseaseColourSet { infectedColour = infected } };
    }

    // Every file under the Resources folder, with its path relative to it (extension kept).
    static EncodedResources.Resource[] LoadResources()
    {
        List<EncodedResources.Resource> resources = new List<EncodedResources.Resource>();
        // A missing Resources folder gives an empty array rather than failing.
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
        switch (name)
        {
            case "menu":
                MenuScene.Build();
                break;
            case "game":
                GameScene.Build();
                break;
            default:
                // Any other level name only logs a warning; nothing is built and the current
                // objects stay.
                Debug.LogWarning("Scene '" + name + "' is not built yet.");
                break;
        }
    }
}
