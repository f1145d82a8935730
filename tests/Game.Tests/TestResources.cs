/*
 * Each file under EngineHost.ResourcesPath, in all subfolders, becomes a TextAsset of its text,
 * keyed by its path relative to that folder.
 */
using System.IO;
using System.Linq;
using UnityEngine;

// The persistent scene's EncodedResources, filled from Resources/ as the player fills it.
static class TestResources
{
    internal static EncodedResources Load()
    {
        EncodedResources encoded = new GameObject("EncodedResources").AddComponent<EncodedResources>();
        // Backslashes become forward slashes, so Data\World\countryorder is stored as
        // Data/World/countryorder.
        encoded.resources = Directory.GetFiles(EngineHost.ResourcesPath, "*", SearchOption.AllDirectories)
            .Select(f => new EncodedResources.Resource { path = Path.GetRelativePath(EngineHost.ResourcesPath, f).Replace('\\', '/'), asset = new TextAsset(File.ReadAllText(f)) })
            .ToArray();
        return encoded;
    }
}
