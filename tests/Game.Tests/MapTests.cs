/*
 * Checks that a tap on the game map selects the country under it through BorderRenderer's polygon
 * selection. BuildMap builds the renderer and points the HUD's orthographic camera at it. Tap
 * turns a world point into a screen point with that same camera and sends it as a touch, so test
 * coordinates are in map units. Each test starts a new game before BuildMap, which finds GameRoot
 * and reads the camera through CInterfaceManager.
 */
using UnityEngine;
using Xunit;

public class MapTests
{
    // The map of the game scene: BorderRenderer under GameRoot, seen by the HUD's pan-zoom camera
    // from in front, framing the whole map (x -640..640, y -384..384).
    internal static BorderRenderer BuildMap()
    {
        BorderRenderer map = new GameObject("BorderRenderer").AddComponent<BorderRenderer>();
        // GameObject.Find returns null when no active GameRoot exists, so this line needs a
        // started game.
        map.transform.parent = GameObject.Find("GameRoot").transform;
        map.CountryBorderRoot = new GameObject("CountryBorders");
        map.countryPolygonColorMaterial = new Material(Shader.Find("Unlit/Color"));
        Camera camera = CInterfaceManager.Instance.GameView.panZoomGameViewCamera;
        camera.orthographic = true;
        // An orthographic size of 384 shows 384 units above and below the centre, which is the y
        // range given in the comment above.
        camera.orthographicSize = 384;
        // At z -100 the camera sits in front of the map plane at z 0.
        camera.transform.position = new Vector3(0, 0, -100);
        map.panZoomGameViewCamera = camera;
        EngineHost.Frame();
        map.Initialize();
        map.SelectMode = BorderRenderer.CountrySelectMode.SelectPolygon;
        return map;
    }

    static void Tap(BorderRenderer map, float x, float y)
    {
        EngineHost.Touch(map.panZoomGameViewCamera.WorldToScreenPoint(new Vector3(x, y, 0)));
        // Two frames run after the touch so its effects are in place before the caller asserts.
        EngineHost.Frame();
        EngineHost.Frame();
    }

    [Fact]
    public void TappingACountryChoosesItAndOffersTheStartBubbleThere()
    {
        InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        BorderRenderer map = BuildMap();

        Tap(map, 10, 196);

        Assert.Equal("france", map.SelectedCountryKey);
        Assert.Equal("France", map.SelectedCountryName);
        Assert.Same(CInterfaceManager.Instance.GetCountryView("france"), CInterfaceManager.Instance.SelectedCountry);
        BonusObject bubble = System.Array.Find(Object.FindObjectsOfType<BonusObject>(), b => b.type == BonusIcon.EBonusIconType.NEXUS);
        // Only x and y are compared: the Vector3 position converts to a Vector2 and drops z.
        Assert.True(Vector2.Distance(new Vector2(10, 196), bubble.transform.position) < 0.1f);
    }

    [Fact]
    public void TapsOnTheSeaKeepTheChoiceAndEveryPartOfACountryIsThatCountry()
    {
        InterfaceTests.StartNewGame(Disease.EDiseaseType.BACTERIA);
        BorderRenderer map = BuildMap();
        Tap(map, 10, 196);

        // A tap on open sea at (0, -300) leaves France selected.
        Tap(map, 0, -300);
        Assert.Equal("france", map.SelectedCountryKey);

        // Alaska, drawn apart from the rest of the USA.
        Tap(map, -551, 269);
        Assert.Equal("usa", map.SelectedCountryKey);
        Assert.Same(CInterfaceManager.Instance.GetCountryView("usa"), CInterfaceManager.Instance.SelectedCountry);
    }
}
