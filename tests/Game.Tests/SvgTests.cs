/*
 * Checks how SVGObject.Open reads SVG text stored through EncodedResources. LoadEncoded resets the
 * engine host, registers one text asset under a path ending in ".txt", and runs a frame so the
 * component takes effect. Open is then called with the same path without the extension. A good
 * file yields its groups in document order with their paths' ids and "d" data; a missing asset
 * yields null, and malformed XML yields a file whose groups are null.
 */
using SVGReading;
using UnityEngine;
using Xunit;

public class SvgTests
{
    static void LoadEncoded(string path, string text)
    {
        // The reset clears resources from earlier tests, so only the asset given here can be
        // found.
        EngineHost.Reset();
        EncodedResources encoded = new GameObject("EncodedResources").AddComponent<EncodedResources>();
        encoded.resources = new[] { new EncodedResources.Resource { name = "map", path = path, asset = new TextAsset(text) } };
        // One frame lets the new component start before Open looks the asset up.
        EngineHost.Frame();
    }

    [Fact]
    public void OpenReadsTheGroupsAndPathsOfAnEncodedSvg()
    {
        LoadEncoded("SVG/map.txt", "<svg id=\"world\"><g id=\"FRA\"><path id=\"a\" d=\"M0 0 L1 1\"/><path d=\"M2 2\"/></g><g id=\"ESP\"/></svg>");

        SVGFile svg = SVGObject.Open("SVG/map");

        Assert.Equal("world", svg.id);
        // Groups keep document order; the empty ESP group still counts.
        Assert.Equal(new[] { "FRA", "ESP" }, System.Array.ConvertAll(svg.groups, g => g.id));
        Assert.Equal(2, svg.groups[0].paths.Length);
        Assert.Equal("a", svg.groups[0].paths[0].id);
        // The second path has no id, yet its "d" data is read.
        Assert.Equal("M2 2", svg.groups[0].paths[1].d);
    }

    [Fact]
    public void OpenGivesNullForAMissingAssetAndAnEmptyFileForBadXml()
    {
        LoadEncoded("SVG/broken.txt", "<svg><g>");

        // No asset was registered under this path.
        Assert.Null(SVGObject.Open("SVG/missing"));
        SVGFile broken = SVGObject.Open("SVG/broken");
        Assert.NotNull(broken);
        Assert.Null(broken.groups);
    }
}
