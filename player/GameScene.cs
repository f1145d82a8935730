/*
 * Builds the game scene and the map-object templates in code, out of named child objects. Build
 * and BuildTemplates each turn EngineHost.AutoWire off while they run and put back the caller's
 * value at the end. Only Wired turns it on, around a single AddComponent, so only the components
 * made through Wired get their references filled with named children. Build lays out the map first
 * (scaled playfield, cameras, border renderer, land, country views, then sea routes between the
 * views' seaports), then the far-off UI root, the dots system, the aim line and the HUD with its
 * screens. CountryKey paints the dots system's key texture later, in its own Start, from the
 * outlines gathered while the country views were built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using MapReduce.NET.Collections;
using UnityEngine;

// Builds in code the "game" scene that LoadingScreenController loads, and the templates of the map's
// objects that the interface manager beside Main keeps (see README.md).
public static class GameScene
{
    // NGUI's layer: the UI camera's taps meet only colliders on it.
    const int UILayer = 5;
    // The UI sits away from the map, so the map camera's rays never meet a widget.
    static readonly Vector3 UIPosition = new Vector3(5000f, 0f, 0f);
    // The map's units: the SVG's x from -640 to 640 and y from -384 to 384, seen whole at the start.
    const float MapHalfHeight = 384f;
    // The playfield is scaled as NGUI's UIRoot scales a 768 high screen, to a world 2 units high:
    // the units the vehicles' speeds and the drone's radius are set for.
    const float MapScale = 1f / MapHalfHeight;

    // The interface manager's templates of bubbles, vehicles, forts, labs and colonies (it keeps
    // them inactive).
    public static void BuildTemplates(CInterfaceManager manager)
    {
        bool wire = EngineHost.AutoWire;
        EngineHost.AutoWire = false;
        Transform t = manager.transform;
        // The plane gets two sprites (Sprite, ShadowSprite); the ship and the horde get one each.
        // Every vehicle also gets a Label holding its caption.
        manager.planeTemplate = Vehicle<PlaneObject>(t, "Plane", "Sprite", "ShadowSprite");
        manager.boatTemplate = Vehicle<BoatObject>(t, "Ship", "Sprite");
        manager.hordeTemplate = Vehicle<HordeObject>(t, "Horde", "Sprite");
        // The drone's tree is DroneTemplate > Pivot > InnerScale > Drone and Shadow, with the two
        // radius sprites and the label hanging directly off the root.
        DroneObject drone = Add<DroneObject>(t, "DroneTemplate");
        drone.pivotObject = Node(drone.transform, "Pivot");
        drone.innerScaleObject = Node(drone.pivotObject.transform, "InnerScale");
        drone.drone = Add<UISprite>(drone.innerScaleObject.transform, "Drone").gameObject;
        drone.shadow = Add<UISprite>(drone.innerScaleObject.transform, "Shadow").gameObject;
        drone.inactiveRadiusObject = Add<UISprite>(drone.transform, "SearchRadius").gameObject;
        drone.attackRadiusObject = Add<UISprite>(drone.transform, "AttackRadius").gameObject;
        Add<UILabel>(drone.transform, "Label").text = "Drone";
        manager.droneTemplate = drone;
        List<BonusObject> bubbles = new List<BonusObject>();
        // One bubble template for each value of EBonusIconType, in the order Enum.GetValues
        // returns them.
        foreach (BonusIcon.EBonusIconType type in Enum.GetValues(typeof(BonusIcon.EBonusIconType)))
        {
            bubbles.Add(Bubble(t, type));
        }
        manager.bonusTemplates = bubbles.ToArray();
        // States adds On and Off sprites before the fort's own fields are set.
        FortObject fort = States(Add<FortObject>(t, "FortTemplate"));
        fort.min = 0.5f;
        fort.max = 1f;
        manager.fortTemplate = fort;
        ApeLabObject lab = States(Add<ApeLabObject>(t, "ApeLabTemplate"));
        // Each lab state is a sprite carrying its own caption, so the visible text tells which
        // state object is active.
        lab.activeState = Caption(Add<UISprite>(lab.transform, "Active"), "Ape lab").gameObject;
        lab.inactiveState = Caption(Add<UISprite>(lab.transform, "Inactive"), "Ape lab (inactive)").gameObject;
        lab.destroyedState = Caption(Add<UISprite>(lab.transform, "Destroyed"), "Ape lab destroyed").gameObject;
        lab.attackedObject = Caption(Add<UISprite>(lab.transform, "Attacked"), "Ape lab attacked").gameObject;
        manager.apeLabTemplate = lab;
        ApeColonyObject colony = States(Add<ApeColonyObject>(t, "ApeColonyTemplate"));
        colony.activeObject = Caption(Add<UISprite>(colony.transform, "Active"), "Ape colony").gameObject;
        colony.destroyedObject = Caption(Add<UISprite>(colony.transform, "Destroyed"), "Ape colony destroyed").gameObject;
        manager.apeColonyTemplate = colony;
        EngineHost.AutoWire = wire;
    }

    // A bubble of the type: its art, a square to tap in front of the map, and the appear and pop
    // tweens its base tweens copy.
    static BonusObject Bubble(Transform parent, BonusIcon.EBonusIconType type)
    {
        // Keeps the first letter and lower-cases the rest, with underscores turned into spaces. A
        // value named ABC_DEF gives "Abc def": the object is AbcdefBubble, the caption is "Abc def
        // bubble" and the sprite is bubble_abc_def.
        string name = type.ToString().Substring(0, 1) + type.ToString().Substring(1).ToLowerInvariant().Replace("_", " ");
        BonusObject bubble = Add<BonusObject>(parent, name.Replace(" ", "") + "Bubble");
        bubble.type = type;
        bubble.bubbleSoundFX = "bubble_appear";
        bubble.bubbleInteractFX = "bubble_click";
        bubble.bubblePopFX = "bubble_pop";
        bubble.bonusParent = Add<UISprite>(bubble.transform, "Art").gameObject;
        bubble.bonusParent.GetComponent<UISprite>().spriteName = "bubble_" + type.ToString().ToLowerInvariant();
        // Quad takes half the width, so this is a 24 by 24 square at local depth -2. The land quad
        // lies at depth 20, so this square sits nearer the map camera placed at -500.
        MeshCollider area = bubble.gameObject.AddComponent<MeshCollider>();
        area.sharedMesh = Quad(12f, -2f);
        bubble.bonusCollider = area;
        // The alpha tween sits on the art and the scale tween on the bubble root.
        bubble.baseAlpha = bubble.bonusParent.AddComponent<TweenAlpha>();
        bubble.baseScale = bubble.gameObject.AddComponent<TweenScale>();
        UIButton button = bubble.gameObject.AddComponent<UIButton>();
        // The handler looks up the BonusObject through UIButton.current, the button NGUI is
        // reporting, instead of capturing bubble. That way it acts on whichever object carries the
        // button, not only this template.
        EventDelegate.Add(button.onClick, delegate { UIButton.current.GetComponent<BonusObject>().OnMouseDown(); });
        Caption(button, name + " bubble");
        // In: alpha 0 to 1 and scale zero to one over 0.3 s. Out: alpha 1 to 0 and scale 1 to 1.5
        // over 0.5 s.
        bubble.inAnimation = Tweens(bubble.transform, "In", 0f, 1f, Vector3.zero, Vector3.one, 0.3f);
        bubble.outAnimation = Tweens(bubble.transform, "Out", 1f, 0f, Vector3.one, Vector3.one * 1.5f, 0.5f);
        return bubble;
    }

    /// <summary>
    /// A child node with an alpha tween and a scale tween of the same duration. Both start
    /// disabled, so nothing plays until they are enabled.
    /// </summary>
    static GameObject Tweens(Transform parent, string name, float fromAlpha, float toAlpha, Vector3 fromScale, Vector3 toScale, float duration)
    {
        GameObject go = Node(parent, name);
        TweenAlpha alpha = go.AddComponent<TweenAlpha>();
        alpha.from = fromAlpha;
        alpha.to = toAlpha;
        alpha.duration = duration;
        alpha.enabled = false;
        TweenScale scale = go.AddComponent<TweenScale>();
        scale.from = fromScale;
        scale.to = toScale;
        scale.duration = duration;
        scale.enabled = false;
        return go;
    }

    // A vehicle's art, named as the code finds it, and its name on the map.
    static T Vehicle<T>(Transform parent, string caption, params string[] sprites) where T : VehicleObject
    {
        // The template is named caption plus "Template", for example PlaneTemplate.
        T vehicle = Add<T>(parent, caption + "Template");
        foreach (string name in sprites)
        {
            Add<UISprite>(vehicle.transform, name);
        }
        Add<UILabel>(vehicle.transform, "Label").text = caption;
        return vehicle;
    }

    /// <summary>
    /// Generic, so callers keep the concrete type and can go on to set its own fields.
    /// </summary>
    static T States<T>(T marker) where T : MapObject
    {
        marker.stateOn = Add<UISprite>(marker.transform, "On").gameObject;
        marker.stateOff = Add<UISprite>(marker.transform, "Off").gameObject;
        return marker;
    }

    // The game scene: GameRoot with the map (borders, country views, ports, sea routes, cameras,
    // infection dots) and the UI (HUD and the game's screens).
    public static void Build()
    {
        bool wire = EngineHost.AutoWire;
        EngineHost.AutoWire = false;
        GameObject root = new GameObject("GameRoot");
        Transform playfield = Node(root.transform, "Playfield Root").transform;
        // With MapScale 1/384, the SVG's y range of -384 to 384 becomes -1 to 1 in world units.
        // For example, y = 192 lands at 0.5.
        playfield.localScale = Vector3.one * MapScale;
        Camera mapCamera = MapCamera(playfield, "PanZoomCam");
        // The tag lets Camera.main find this camera, and Drag's swipe projects bubbles through
        // Camera.main. The UI camera is not tagged.
        mapCamera.gameObject.tag = "MainCamera";
        // The static camera lives under its own Infection node and starts disabled. It frames the
        // same whole-map view as PanZoomCam.
        Camera staticCamera = MapCamera(Node(playfield, "Infection").transform, "StaticViewCam");
        staticCamera.enabled = false;

        BorderRenderer border = Add<BorderRenderer>(playfield, "BorderRenderer");
        border.CountryBorderRoot = Node(border.transform, "CountryBorderRoot");
        // The material uses NGUI's Unlit/Transparent Colored shader, looked up by name.
        border.countryPolygonColorMaterial = new Material(Shader.Find("Unlit/Transparent Colored"));
        border.panZoomGameViewCamera = mapCamera;
        border.staticGameCamera = staticCamera;

        // The land under the countries: taps that miss every country end on it.
        MeshCollider land = Add<MeshCollider>(playfield, "VisibleMap");
        // Half-width 700 gives a 1400-unit square, wider than the SVG's 1280. It sits at depth 20,
        // behind the countries.
        land.sharedMesh = Quad(700f, 20f);
        land.gameObject.AddComponent<UIPanel>();
        // CountryViews fills this list with every outline, and CountryKey later reads it.
        List<KeyValuePair<string, List<Vector2>>> outlines = new List<KeyValuePair<string, List<Vector2>>>();
        // The countries' labs and colonies show under panel Countries.
        WorldMapController countries = Add<WorldMapController>(playfield, "Countries");
        countries.gameObject.AddComponent<UIPanel>();
        // Keyed by country id. SeaRoutes reads the seaports from it, and its Count sizes the world
        // screen's tables.
        Dictionary<string, CountryView> views = CountryViews(border, countries.transform, outlines);
        // Must run after CountryViews, because boat waypoints copy the seaports' world positions
        // as they stand now.
        SeaRoutes(Node(playfield, "Routes").transform, views);

        Transform ui = Node(root.transform, "UI Root").transform;
        // Node copies the parent's layer, so every object built under UI Root through Node or Add
        // inherits layer 5.
        ui.gameObject.layer = UILayer;
        ui.position = UIPosition;
        ui.gameObject.AddComponent<UIRoot>();
        Camera uiCamera = Add<Camera>(ui, "UICamera");
        uiCamera.orthographic = true;
        // Half the screen height makes one UI unit one pixel. A 768-pixel-high screen gives size
        // 384, spanning -384 to 384.
        uiCamera.orthographicSize = Screen.height / 2f;
        // Puts the UI camera 100 units in front of the UI plane.
        uiCamera.transform.localPosition = new Vector3(0f, 0f, -100f);
        uiCamera.gameObject.AddComponent<UICamera>();
        // A screen-sized widget with a collider, at depth -10 so it sits below the other widgets.
        UIWidget background = Add<UIWidget>(ui, "DragTouchBackground");
        background.SetDimensions(Screen.width, Screen.height);
        background.depth = -10;
        background.gameObject.AddComponent<BoxCollider>();

        DotsSystem dots = Add<DotsSystem>(root.transform, "DotsSystem");
        dots.dots = Add<UITexture>(ui, "InfectionDots");
        // Sized by DotsSystem's own constants. It stays blank until CountryKey.Start fills it.
        dots.countryKeyTexture = new Texture2D(DotsSystem.dotsTextureWidth, DotsSystem.dotsTextureHeight);
        CountryKey key = dots.gameObject.AddComponent<CountryKey>();
        key.outlines = outlines;
        key.map = playfield;
        // 25 map units times MapScale twice, about 0.00017.
        dots.boatDotSpacing = 25f * MapScale * MapScale;
        // For "screen": how many of the dots texture's pixels are painted, counted once a second.
        dots.dots.gameObject.AddComponent<UIPanel>();
        // Both locals are captured by the lambda and persist between calls. counted starts at -1,
        // so the first call with a texture counts at once.
        int painted = 0;
        float counted = -1f;
        dots.dots.gameObject.AddComponent<ScreenText>().Live(dots.dots, () =>
        {
            Texture2D texture = dots.dots.mainTexture as Texture2D;
            // GetPixels walks the whole texture, so the count is redone at most once a second;
            // between recounts the last number is returned. While there is no Texture2D, painted
            // keeps its last value, 0 at first.
            if (texture != null && Time.time >= counted + 1f)
            {
                counted = Time.time;
                painted = Array.FindAll(texture.GetPixels(), c => c.a > 0f).Length;
            }
            return painted + " pixels painted";
        });
        Add<DynamicSoundFX>(root.transform, "DynamicSoundFX");

        SplineLineApproximater aim = Add<SplineLineApproximater>(playfield, "AimLine");
        // The line material uses a shader looked up by the name Arrow.
        aim.gameObject.AddComponent<LineRenderer>().material = new Material(Shader.Find("Arrow"));
        Spline spline = aim.gameObject.AddComponent<Spline>();
        // The spline's nodes are added in order Start, Middle, End.
        foreach (string node in new[] { "Start", "Middle", "End" })
        {
            spline.splineNodesArray.Add(Add<SplineNode>(aim.transform, node));
        }

        // The country count becomes the number of rows in each infection-spread table.
        Hud(ui, mapCamera, views.Count);
        EngineHost.AutoWire = wire;
    }

    /// <summary>
    /// orthographicSize is MapHalfHeight times MapScale = 1, so the camera sees 2 world units high,
    /// the whole map. Local z -500 under the scaled playfield is about -1.3 in world units.
    /// </summary>
    static Camera MapCamera(Transform parent, string name)
    {
        Camera camera = Add<Camera>(parent, name);
        camera.orthographic = true;
        camera.orthographicSize = MapHalfHeight * MapScale;
        camera.transform.localPosition = new Vector3(0f, 0f, -500f);
        return camera;
    }

    // A view per country of the map, at the middle of its largest outline, with its airport,
    // seaport and fort markers there.
    static Dictionary<string, CountryView> CountryViews(BorderRenderer border, Transform parent, List<KeyValuePair<string, List<Vector2>>> outlines)
    {
        Dictionary<string, CountryView> views = new Dictionary<string, CountryView>();
        Dictionary<string, float> areas = new Dictionary<string, float>();
        XmlSerializer reader = new XmlSerializer(typeof(SVGReading.SVGFile));
        // Parses the encoded SVG resource with XmlSerializer into SVGFile groups and paths.
        SVGReading.SVGFile map = (SVGReading.SVGFile)reader.Deserialize(new StringReader(EncodedResources.Load("SVG/realmap_svg").text));
        foreach (SVGReading.SVGGroup group in map.groups)
        {
            // Only paths in the group with id layer1 become countries.
            if (group.id != "layer1")
            {
                continue;
            }
            foreach (SVGReading.SVGPath path in group.paths)
            {
                // Trims digits and dots from both ends of the path id, so "abc12" and "abc.3" both
                // become "abc". Several paths of one country, such as islands, then share a single
                // view.
                string id = path.id.Trim("0123456789.".ToCharArray());
                float area;
                List<Vector2> outline = border.GetVector2List(path.d, id, false);
                // Every outline is kept for the key texture, not only the largest one.
                outlines.Add(new KeyValuePair<string, List<Vector2>>(id, outline));
                Vector2 middle = Centroid(outline, out area);
                CountryView view;
                // The first path of an id creates the view with one airport, a one-element seaport
                // array and a fort location, and starts its best area at 0.
                if (!views.TryGetValue(id, out view))
                {
                    view = Add<CountryView>(parent, id);
                    view.countryID = id;
                    view.mpAirport = Port(view.transform, "Airport");
                    view.mpSeaport = new[] { Port(view.transform, "Seaport") };
                    view.mpFortLocation = Node(view.transform, "FortLocation");
                    views[id] = view;
                    areas[id] = 0f;
                }
                // The view moves to the centroid of the largest outline seen so far. With paths of
                // area 50 and then 200, it ends at the second path's centroid. Ties keep the
                // earlier path. The ports are children at local zero, so they move with the view.
                if (area > areas[id])
                {
                    areas[id] = area;
                    view.transform.localPosition = new Vector3(middle.x, middle.y, 0f);
                }
            }
        }
        return views;
    }

    // The map's country key, the texture DotsSystem finds a map position's country in: seen by the
    // static camera, each country's outlines filled in its key colour (DotsSystem's table, read once
    // it is awake).
    class CountryKey : MonoBehaviour
    {
        /// <summary>
        /// Build sets both fields when it adds the component, before Start runs.
        /// </summary>
        public List<KeyValuePair<string, List<Vector2>>> outlines;
        public Transform map;

        void Start()
        {
            DotsSystem dots = GetComponent<DotsSystem>();
            // Reads DotsSystem's private colorToCountry table by reflection. Its keys are Color
            // hash codes and its values are country ids.
            CustomDictionary<int, string> table = (CustomDictionary<int, string>)typeof(DotsSystem)
                .GetField("colorToCountry", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dots);
            Dictionary<string, Color> colours = new Dictionary<string, Color>();
            // Tries 1024 colours: 256 red levels ((i >> 2) / 255) times the four green and blue
            // combinations from the low two bits. For example, i = 6 gives red 1/255, green 1,
            // blue 0. Only colours the table knows are kept, keyed by country. If two colours name
            // one country, the later one wins.
            for (int i = 0; i < 1024; i++)
            {
                Color colour = new Color((i >> 2) / 255f, (i >> 1) & 1, i & 1);
                if (table.ContainsKey(colour.GetHashCode()))
                {
                    colours[table[colour.GetHashCode()]] = colour;
                }
            }
            Texture2D key = dots.countryKeyTexture;
            Rect rect = dots.staticGameCamera.pixelRect;
            foreach (KeyValuePair<string, List<Vector2>> outline in outlines)
            {
                Color colour;
                // Outlines of countries with no key colour are left unpainted.
                if (!colours.TryGetValue(outline.Key, out colour))
                {
                    continue;
                }
                List<Vector2> points = new List<Vector2>();
                foreach (Vector2 point in outline.Value)
                {
                    // Map point to world through the playfield, to screen through the static
                    // camera, then scaled from the camera's pixel rect to texture pixels. A point
                    // at the rect's centre lands at (width/2, height/2).
                    Vector3 screen = dots.staticGameCamera.WorldToScreenPoint(map.TransformPoint(point));
                    points.Add(new Vector2((screen.x - rect.xMin) / rect.width * key.width, (screen.y - rect.yMin) / rect.height * key.height));
                }
                // Even-odd scanline fill, sampling each row at its pixel centre y + 0.5.
                for (int y = 0; y < key.height; y++)
                {
                    List<float> crossings = new List<float>();
                    for (int i = 0; i < points.Count; i++)
                    {
                        Vector2 p = points[i], q = points[(i + 1) % points.Count];
                        // An edge counts only when its ends lie on opposite sides of the scanline.
                        // Horizontal edges therefore never add a crossing, and the modulo closes
                        // the outline back to its first point.
                        if ((p.y <= y + 0.5f) != (q.y <= y + 0.5f))
                        {
                            crossings.Add(p.x + (y + 0.5f - p.y) / (q.y - p.y) * (q.x - p.x));
                        }
                    }
                    crossings.Sort();
                    // Crossings pair up as inside spans. A pixel is filled when its centre x + 0.5
                    // lies in the span. Crossings at 2.3 and 5.0 run x from CeilToInt(1.8) = 2
                    // while x < 4.5, so pixels 2, 3 and 4 are filled.
                    for (int i = 0; i + 1 < crossings.Count; i += 2)
                    {
                        for (int x = Mathf.CeilToInt(crossings[i] - 0.5f); x < crossings[i + 1] - 0.5f; x++)
                        {
                            key.SetPixel(x, y, colour);
                        }
                    }
                }
            }
            // Apply uploads the SetPixel changes to the GPU copy of the texture.
            key.Apply();
        }
    }

    /// <summary>
    /// Shoelace formula: a sums the cross products and is twice the signed area, so the centroid is
    /// each sum over 3a. For the unit square (0,0),(1,0),(1,1),(0,1), a = 2 and both sums are 3,
    /// giving (0.5, 0.5) and area 1. Reversed winding flips the signs of the sums and of a
    /// together.
    /// </summary>
    static Vector2 Centroid(List<Vector2> points, out float area)
    {
        float a = 0f, x = 0f, y = 0f;
        for (int i = 0; i < points.Count; i++)
        {
            Vector2 p = points[i], q = points[(i + 1) % points.Count];
            float cross = p.x * q.y - q.x * p.y;
            a += cross;
            x += (p.x + q.x) * cross;
            y += (p.y + q.y) * cross;
        }
        area = Mathf.Abs(a / 2f);
        // A zero-area outline returns its first point; its area of 0 also never moves the view in
        // CountryViews.
        return a == 0f ? points[0] : new Vector2(x / (3f * a), y / (3f * a));
    }

    static PortObject Port(Transform parent, string name)
    {
        // Each port has Open and Closed sprites and starts inactive.
        PortObject port = Add<PortObject>(parent, name);
        port.on = Add<UISprite>(port.transform, "Open").gameObject;
        port.off = Add<UISprite>(port.transform, "Closed").gameObject;
        port.gameObject.SetActive(false);
        return port;
    }

    // A boat route for each sea route of the world's data, from seaport to seaport.
    static void SeaRoutes(Transform parent, Dictionary<string, CountryView> views)
    {
        // Builds the world from the countries, routes and country-order data files.
        World world = DataImporter.ImportWorld(CUtils.LoadData("World/countries"), CUtils.LoadData("World/routes"), CUtils.LoadData("World/countryorder"));
        foreach (Country country in world.countries)
        {
            foreach (TravelRoute route in country.seaRoutes)
            {
                // A route is taken only from its own source country's list, so each route yields
                // one boat. Both ends must have a country view.
                if (route.source != country || !views.ContainsKey(route.source.id) || !views.ContainsKey(route.destination.id))
                {
                    continue;
                }
                // The boat object is named source:destination.
                RouteBoat boat = Add<RouteBoat>(parent, route.source.id + ":" + route.destination.id);
                boat.Source = route.source.id;
                boat.Destination = route.destination.id;
                Vector3 from = views[route.source.id].mpSeaport[0].transform.position;
                Vector3 to = views[route.destination.id].mpSeaport[0].transform.position;
                // The middle waypoint is pushed sideways from the midpoint. Cross with forward
                // gives a vector perpendicular to the segment in the XY plane, as long as the
                // segment. From (0,0) to (1,0), the middle point is (0.5, -0.15).
                Vector3[] points = { from, (from + to) / 2f + Vector3.Cross(to - from, Vector3.forward) * 0.15f, to };
                Spline spline = boat.gameObject.AddComponent<Spline>();
                boat.mpWaypoints = new GameObject[points.Length];
                for (int i = 0; i < points.Length; i++)
                {
                    // Each waypoint is both a spline node and an entry of mpWaypoints, in order
                    // start, middle, end.
                    SplineNode node = Add<SplineNode>(boat.transform, "Waypoint" + i);
                    node.transform.position = points[i];
                    spline.splineNodesArray.Add(node);
                    boat.mpWaypoints[i] = node.gameObject;
                }
            }
        }
    }

    // The HUD and the game's screens, in UI units (one per screen pixel, the middle at 0,0).
    static void Hud(Transform ui, Camera mapCamera, int countries)
    {
        GameViewController hud = Add<GameViewController>(ui, "HUD");
        hud.gameObject.AddComponent<UIPanel>();
        Transform t = hud.transform;
        hud.panZoomGameViewCamera = mapCamera;
        // Positions are in UI pixels from the screen centre; (-560, 330) is toward the top left.
        hud.dnaLabel = Label(t, "DNAPoints", -560f, 330f);
        hud.dateLabel = Label(t, "Date", 0f, 330f);
        hud.countryLabel = Label(t, "CountryName", 0f, -300f);
        hud.hudBar = Add<HudBarObject>(t, "HudBar");
        hud.hudBar.transform.localPosition = new Vector3(0f, -330f, 0f);
        hud.hudBar.infected = Add<UISprite>(hud.hudBar.transform, "InfectedBar").gameObject;
        hud.hudBar.dead = Add<UISprite>(hud.hudBar.transform, "DeadBar").gameObject;
        hud.diseaseButton = Button(t, "DiseaseButton", "Disease", -560f, -320f);
        hud.worldButton = Button(t, "WorldButton", "World", 560f, -320f);
        hud.countryButton = Button(t, "CountryButton", "Country", -420f, -320f);
        hud.newsButton = Button(t, "NewsButton", "News", 420f, -320f);
        hud.newsTicker = Label(t, "NewsTicker", 0f, 290f).gameObject.AddComponent<NewsItemObject>();
        hud.newsTicker.speed = 0.15f;
        hud.newsHistory = NewsHistory(t);
        hud.popupBox = PopupBox(t);

        DateSpeedControl speed = Add<DateSpeedControl>(t, "DateSpeedControl");
        speed.transform.localPosition = new Vector3(560f, 330f, 0f);
        speed.dropDownButton = Button(speed.transform, "SpeedButton", "Speed", 0f, 0f);
        speed.speedControls = Add<UISprite>(speed.transform, "SpeedControls");
        speed.speedControls.gameObject.AddComponent<TweenPosition>().enabled = false;
        // Toggle puts every one of these in group 7, so pause, play and fast forward exclude each
        // other. They stack 60 pixels apart below the speed button.
        speed.pauseButton = Toggle(speed.speedControls.transform, "PauseButton", "Pause", -60f);
        speed.playButton = Toggle(speed.speedControls.transform, "PlayButton", "Play", -120f);
        speed.ffwdButton = Toggle(speed.speedControls.transform, "FastForwardButton", "Fast forward", -180f);

        foreach (EAbilityType type in Enum.GetValues(typeof(EAbilityType)))
        {
            // Wired fills the ability's references with named children, including button, which is
            // then renamed and captioned. Buttons are placed at x = -280 + 140 times the enum
            // value, so 0 gives -280 and 2 gives 0.
            AbilityButton ability = Wired<AbilityButton>(t, type + "Ability");
            ability.abilityType = type;
            ability.highlight = Node(ability.transform, "Highlight");
            ability.button.gameObject.AddComponent<BoxCollider>();
            ability.button.name = type + "Button";
            Caption(ability.button, type.ToString());
            ability.transform.localPosition = new Vector3(-280f + 140f * (int)type, -250f, 0f);
        }

        DiseaseScreenController disease = Panel<DiseaseScreenController>(ui, "DiseaseScreen");
        // Panel's wiring has already made TSAGrid; 30 wired hexes, named 0 to 29, go under it.
        for (int i = 0; i < 30; i++)
        {
            Wired<TechHex>(disease.TSAGrid.transform, i.ToString());
        }
        // The tab groups use 8 and 9, apart from the speed toggles' 7, so the three sets never
        // switch each other off.
        Group(8, disease.diseaseToggle, disease.transmissionToggle, disease.symptomsToggle, disease.abilitiesToggle, disease.closeToggle);
        WorldMenuController world = Panel<WorldMenuController>(ui, "WorldScreen");
        Group(9, world.worldToggle, world.cureToggle, world.dataToggle, world.closeToggle);
        Rows<InfectionSpreadRow>(world.infectionSpreadSummaryGrid.transform, "InfectionSpreadRow", countries);
        Rows<SimianInfectionSpreadRow>(world.simianInfectionSpreadSummaryGrid.transform, "SimianInfectionSpreadRow", countries);
        CountryInfoMenuController country = Panel<CountryInfoMenuController>(ui, "CountryScreen");
        // The row prefab is kept inactive.
        country.govActionRowPrefab = Wired<GovernmentActionObject>(country.transform, "GovernmentActionRow").gameObject;
        country.govActionRowPrefab.SetActive(false);
        // Ten sprites named Flask0 to Flask9.
        country.flaskSprites = Sprites(country.transform, "Flask", 10);
        EndGameMenuController endGame = Panel<EndGameMenuController>(ui, "EndGameScreen");
        // The end-game and world screens refer to each other's objects.
        endGame.worldMenu = world.gameObject;
        world.endGameMenu = endGame.gameObject;
        endGame.endGameSummary = Summary(endGame, ui, "summary", "EndGameSummary");
        endGame.scenarioEndGameSummary = Summary(endGame, ui, "scenario", "ScenarioEndGameSummary");
        endGame.speedRunEndGameSummary = Summary(endGame, ui, "speedRun", "SpeedRunEndGameSummary");
        endGame.bioHazards = Sprites(endGame.endGameSummary.transform, "BioHazard", 5);
        endGame.scenarioBioHazards = Sprites(endGame.scenarioEndGameSummary.transform, "BioHazard", 5);
        endGame.speedRunBioHazards = Sprites(endGame.speedRunEndGameSummary.transform, "BioHazard", 5);
        endGame.ratePopup = RatePopup.Build(ui);
        Caption(endGame.nextButton, "Next");
        Caption(endGame.summaryExitButton, "Exit");
        Caption(endGame.scenarioReplayToggle, "Replay");
        Caption(endGame.scenarioExitButton, "Exit");
        Caption(endGame.speedRunReplayToggle, "Replay");
        Caption(endGame.speedRunExitToggle, "Exit");
        OptionsScreenController options = Panel<OptionsScreenController>(ui, "OptionsScreen");
        // Runs after the links above, so only GameObject fields still empty get a named child.
        foreach (MonoBehaviour screen in new MonoBehaviour[] { disease, world, country, endGame, options })
        {
            Objects(screen);
        }
        ScreenText.Add(hud.gameObject, disease, world, country);
        foreach (GameObject bar in new[] { hud.hudBar.infected, hud.hudBar.dead })
        {
            // Declared inside the loop, so each lambda keeps its own bar. A localScale.x of 0.374
            // shows as 37%.
            Transform shown = bar.transform;
            hud.GetComponent<ScreenText>().Live(shown, () => shown.name + ": " + Mathf.RoundToInt(shown.localScale.x * 100f) + "%");
        }
        hud.diseaseScreen = disease.gameObject;
        hud.worldScreen = world.gameObject;
        hud.countryScreen = country.gameObject;
        hud.endGameScreen = endGame.gameObject;
        options.settingsButton.name = "GameSettingsButton";
        // Each options page takes its own buttons, so showing a page shows only its parts.
        Under(options.options, Caption(options.settingsButton, "Game settings"), Caption(options.saveAndQuitButton, "Save and quit"), options.closeOptionsButton);
        Under(options.settings, options.closeSettingsButton, Caption(options.soundToggle, "Sound"), Caption(options.musicToggle, "Music"),
            Caption(options.autoPauseToggle, "Auto pause"), Caption(options.extraPopupsToggle, "Extra popups"));
        Under(options.saveAndQuit, options.closeSaveAndQuitButton, Caption(options.yesButton, "Yes"), Caption(options.noButton, "No"));
        Label(options.saveAndQuit.transform, "Question", 0f, 60f).text = "Save the game and quit to the menu?";
        UIButton settings = Button(t, "SettingsButton", "Options", 600f, 250f);
        EventDelegate.Add(settings.onClick, delegate { options.Show(); });
    }

    // A screen of the game with its controller, closed at the start, wired as the editor wires it:
    // each component it refers to is a child named after the field, each toggle that closes says what.
    static T Panel<T>(Transform ui, string name) where T : MonoBehaviour
    {
        // The screen starts inactive. Wired is called after the UIPanel is added, so the wiring
        // sees a node that already has its panel.
        GameObject go = Node(ui, name);
        go.SetActive(false);
        go.AddComponent<UIPanel>();
        T screen = Wired<T>(go);
        // Each pie gets four zero slices. CInterfaceManager.Instance must already exist here to
        // supply two of the slice colours.
        foreach (WMG_Pie_Graph pie in go.GetComponentsInChildren<WMG_Pie_Graph>(true))
        {
            pie.gameObject.AddComponent<PlaguePieChart>();
            pie.sliceValues.AddRange(new float[4]);
            pie.sliceColors.AddRange(new[] { Color.grey, CInterfaceManager.Instance.colorInfected, Color.black, CInterfaceManager.Instance.colorNecroa });
        }
        foreach (UIWidgetContainer button in go.GetComponentsInChildren<UIWidgetContainer>(true))
        {
            if (button.name.StartsWith("close", StringComparison.OrdinalIgnoreCase))
            {
                // Strips "close", "Toggle" and "Button", then puts a space before each capital.
                // closeSettingsButton gives "Close settings", and closeToggle gives just "Close".
                string what = Regex.Replace(button.name.Substring(5).Replace("Toggle", "").Replace("Button", ""), "([A-Z])", " $1");
                Caption(button, "Close" + what.ToLowerInvariant());
            }
        }
        return screen;
    }

    // An end-game summary: it shows once the end-game panel hides, so its parts are beside it.
    static GameObject Summary(EndGameMenuController endGame, Transform ui, string prefix, string name)
    {
        // A sibling of the end-game panel under the UI root, inactive at the start.
        GameObject summary = Node(ui, name);
        summary.AddComponent<UIPanel>();
        summary.SetActive(false);
        foreach (FieldInfo field in typeof(EndGameMenuController).GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            // GameObject fields are not Components, so only component fields are moved. A field
            // like summaryExitButton moves under the summary whose prefix it starts with.
            Component part = field.GetValue(endGame) as Component;
            if (field.Name.StartsWith(prefix) && part != null)
            {
                part.transform.SetParent(summary.transform, false);
            }
        }
        return summary;
    }

    // The parts of one page of a screen.
    static void Under(Component page, params Component[] parts)
    {
        foreach (Component part in parts)
        {
            // worldPositionStays false keeps each part's local position under its new parent.
            part.transform.SetParent(page.transform, false);
        }
    }

    // Tabs: one of the toggles is on at a time.
    static void Group(int group, params UIToggle[] toggles)
    {
        foreach (UIToggle toggle in toggles)
        {
            // NGUI keeps one toggle on among toggles that share a group number.
            toggle.group = group;
        }
    }

    // Each object the component refers to and nothing set is a child named after the field.
    static void Objects(Component component)
    {
        foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            // The cast makes the test use Unity's == on GameObject, so a destroyed object also
            // counts as empty.
            if (field.FieldType == typeof(GameObject) && (GameObject)field.GetValue(component) == null)
            {
                field.SetValue(component, Node(component.transform, field.Name));
            }
        }
    }

    static UISprite[] Sprites(Transform parent, string name, int count)
    {
        UISprite[] sprites = new UISprite[count];
        for (int i = 0; i < count; i++)
        {
            // Sprites are named name plus an index counting from 0.
            sprites[i] = Add<UISprite>(parent, name + i);
        }
        return sprites;
    }

    static NewsHistory NewsHistory(Transform parent)
    {
        NewsHistory history = Wired<NewsHistory>(parent, "NewsHistory");
        history.visuals = Node(history.transform, "Visuals");
        history.visuals.AddComponent<UIPanel>();
        history.newsTemplate = Node(history.transform, "NewsRowPrefab");
        // Wired has already created these three; they move under Visuals so they show with it.
        foreach (Component part in new Component[] { history.closeButton, history.scrollView, history.newsGrid })
        {
            part.transform.SetParent(history.visuals.transform, false);
        }
        Caption(history.closeButton, "Close");
        // Twenty wired rows under the news grid.
        Rows<NewsHistoryObject>(history.newsGrid.transform, "NewsRowPrefab", 20);
        return history;
    }

    // A table's rows, wired as its row prefab is.
    static void Rows<T>(Transform table, string name, int count) where T : Component
    {
        for (int i = 0; i < count; i++)
        {
            // Every row carries the same name.
            Wired<T>(table, name);
        }
    }

    // The message box: the whole screen takes taps while it shows.
    static PopUpMessageBox PopupBox(Transform parent)
    {
        PopUpMessageBox box = Add<PopUpMessageBox>(parent, "PopUpMessageBox");
        box.gameObject.AddComponent<UIPanel>();
        // A screen-sized widget at depth 50 with a collider, above the HUD widgets.
        box.messageBox = Add<UIWidget>(box.transform, "MessageBox");
        box.messageBox.SetDimensions(Screen.width, Screen.height);
        box.messageBox.depth = 50;
        box.messageBox.gameObject.AddComponent<BoxCollider>();
        Transform t = box.messageBox.transform;
        box.title = Label(t, "PopupTitle", 0f, 120f);
        box.description = Label(t, "PopupText", 0f, 40f);
        box.image = Add<UISprite>(t, "PopupIcon");
        box.customImage = Add<UITexture>(t, "PopupCustomIcon");
        box.closeButton = Button(t, "PopupCloseButton", "OK", 0f, -120f);
        // Depth 51 keeps the OK button above the message box's own widget.
        box.closeButton.GetComponent<UIWidget>().depth = 51;
        box.overlaySprite = Add<UISprite>(box.transform, "Overlay");
        box.independentOverlaySprite = Add<UISprite>(box.transform, "IndependentOverlay");
        return box;
    }

    static UILabel Label(Transform parent, string name, float x, float y)
    {
        UILabel label = Add<UILabel>(parent, name);
        label.transform.localPosition = new Vector3(x, y, 0f);
        return label;
    }

    static UIButton Button(Transform parent, string name, string caption, float x, float y)
    {
        UISprite sprite = Add<UISprite>(parent, name);
        sprite.SetDimensions(100, 50);
        sprite.transform.localPosition = new Vector3(x, y, 0f);
        sprite.gameObject.AddComponent<BoxCollider>();
        // A 100 by 50 sprite with a collider, so the UI camera's rays can hit it.
        return Caption(sprite.gameObject.AddComponent<UIButton>(), caption);
    }

    static UIToggle Toggle(Transform parent, string name, string caption, float y)
    {
        UISprite sprite = Add<UISprite>(parent, name);
        sprite.SetDimensions(50, 50);
        sprite.transform.localPosition = new Vector3(0f, y, 0f);
        sprite.gameObject.AddComponent<BoxCollider>();
        UIToggle toggle = Caption(sprite.gameObject.AddComponent<UIToggle>(), caption);
        // Every toggle made here shares group 7.
        toggle.group = 7;
        return toggle;
    }

    // The text on a button.
    static T Caption<T>(T button, string text) where T : Component
    {
        // The caption is a child named Label, so Drag can find the control by its text.
        Add<UILabel>(button.transform, "Label").text = text;
        return button;
    }

    // A component wired as a scene wires it: each reference of a component type a child named after
    // the field (see EngineHost.AutoWire).
    static T Wired<T>(Transform parent, string name) where T : Component
    {
        return Wired<T>(Node(parent, name));
    }

    static T Wired<T>(GameObject go) where T : Component
    {
        // AutoWire is on only for this one AddComponent. It is left off afterwards, which is the
        // value Build and BuildTemplates hold while they run.
        EngineHost.AutoWire = true;
        T component = go.AddComponent<T>();
        EngineHost.AutoWire = false;
        return component;
    }

    // A square (or the map's backdrop) facing the camera at depth z, half as wide as given.
    static Mesh Quad(float half, float z)
    {
        Mesh mesh = new Mesh();
        // The four corners go counter-clockwise in XY at depth z, split into two triangles along
        // the 0-2 diagonal.
        mesh.vertices = new[] { new Vector3(-half, -half, z), new Vector3(half, -half, z), new Vector3(half, half, z), new Vector3(-half, half, z) };
        mesh.triangles = new[] { 0, 1, 2, 0, 2, 3 };
        // Recomputes the bounds from the new vertices.
        mesh.RecalculateBounds();
        return mesh;
    }

    static GameObject Node(Transform parent, string name)
    {
        GameObject go = new GameObject(name);
        // The layer is copied before parenting, which is how children of UI Root end up on the UI
        // layer.
        go.layer = parent.gameObject.layer;
        go.transform.SetParent(parent, false);
        return go;
    }

    static T Add<T>(Transform parent, string name) where T : Component
    {
        // The component lands on a fresh child named name, so lookups by name find it.
        return Node(parent, name).AddComponent<T>();
    }
}
