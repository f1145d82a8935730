/*
 * Connects the running simulation to the game scene's map and HUD. The simulation calls its public
 * methods to place bubbles, vehicles, forts, labs and colonies, to queue popups and news, and to
 * have the HUD and country views refresh. Scene objects are found lazily: GameView,
 * VisibleMapParent and CountryViewDictionary run CheckRefs, which searches under "GameRoot" only
 * while the static getRefs flag is set, and ReleaseReferences sets that flag again after dropping
 * the old scene's objects. Bubbles and vehicles are pooled and parented back to this object when
 * recycled, while forts, labs and colonies are instantiated from the inactive templates and kept
 * in per-country dictionaries. Popups are shown one at a time from a queue, and the game stays
 * paused until each one is closed.
 */
using System.Collections.Generic;
using MapReduce.NET.Collections;
using UnityEngine;

/// <summary>
/// The hub between the running game and the game scene: it puts the game's bubbles, vehicles,
/// forts, labs and colonies on the map, queues popups and news for the HUD, and tells the HUD and
/// the country views when to refresh. It lives beside Main and keeps the (inactive) templates of
/// the map's objects; the game scene's HUD, "VisibleMap", spline renderer and country views are
/// looked up under "GameRoot" once that scene has loaded (getRefs asks for a new look-up).
/// </summary>
public class CInterfaceManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake; if more than one instance wakes, the last one wins.
    /// </summary>
    public static CInterfaceManager Instance;
    /// <summary>
    /// While true, the next access through a reference property searches the scene again; it stays
    /// true until a "GameRoot" is actually found.
    /// </summary>
    public static bool getRefs;

    public PlaneObject planeTemplate;
    public BoatObject boatTemplate;
    public HordeObject hordeTemplate;
    public DroneObject droneTemplate;
    /// <summary>
    /// A bubble template per type (its type field says which); the first serves the types without
    /// one.
    /// </summary>
    public BonusObject[] bonusTemplates = new BonusObject[0];
    public FortObject fortTemplate;
    public ApeLabObject apeLabTemplate;
    public ApeColonyObject apeColonyTemplate;

    public Color colorInfected = new Color(0.77f, 0.015f, 0.015f);
    public Color colorNecroa = new Color(0.43f, 0.16f, 0.18f);
    public Color colorNeurax = new Color(0.93f, 0.31f, 0.1f);
    public Color colorSimian = new Color(0.95f, 0.81f, 0.19f);
    public Color zComBorderColor = new Color(0.2f, 0.45f, 0.8f);

    /// <summary>
    /// The plague that the HUD and the country views show; UpdateCountryViews does nothing while
    /// this is null.
    /// </summary>
    public Disease mpDisease;
    /// <summary>
    /// A bubble took this frame's tap; no other bubble may.
    /// </summary>
    public bool mbBubbleClick;
    public bool newSpeedRunHighScore;
    public int lastSpeedRunHighScore;
    /// <summary>
    /// Set by StartTargeting and used by SetSplineRenderer as the fixed start of the aiming line.
    /// </summary>
    public Vector3 splineStartPosition;
    /// <summary>
    /// Keyed by country id; SpawnForts uses it to skip countries that already have a fort.
    /// </summary>
    public Dictionary<string, FortObject> fortsMap = new Dictionary<string, FortObject>();
    public Dictionary<string, ApeLabObject> labMap = new Dictionary<string, ApeLabObject>();

    public CountryView SelectedCountry { get; set; }
    /// <summary>
    /// The country an ability is being aimed from, while the HUD is in a targeting mode.
    /// </summary>
    public CountryView targetBubbleStartCountryView { get; set; }

    /// <summary>
    /// The bubble whose ability is being aimed; TargetBubbleCancel clears it.
    /// </summary>
    internal BonusObject targetBubble;

    GameViewController gameView;
    GameObject visibleMapParent;
    SplineLineApproximater splineRenderer;
    /// <summary>
    /// Keyed by CountryView.countryID and rebuilt on every scene look-up.
    /// </summary>
    readonly CustomDictionary<string, CountryView> countryViews = new CustomDictionary<string, CountryView>();
    /// <summary>
    /// Keyed by "source:destination", so each direction of a pair has its own entry.
    /// </summary>
    readonly Dictionary<string, RouteBoat> routes = new Dictionary<string, RouteBoat>();
    readonly Dictionary<string, ApeColonyObject> colonyMap = new Dictionary<string, ApeColonyObject>();
    /// <summary>
    /// Bubbles currently on the map, searched by bonusID; RecycleObject removes them.
    /// </summary>
    readonly List<BonusObject> bubbles = new List<BonusObject>();
    /// <summary>
    /// Tap positions waiting for a bubble of the same country and type; SpawnBonuses uses each one
    /// once.
    /// </summary>
    readonly List<ForcedBubble> forcedBubbles = new List<ForcedBubble>();
    /// <summary>
    /// Markers that follow the map zoom; LateUpdate and AddScaleObject set their scale factor.
    /// </summary>
    readonly List<ScaleObject> scaleObjects = new List<ScaleObject>();
    readonly Queue<PopupMessage> popups = new Queue<PopupMessage>();
    /// <summary>
    /// The bubble tapped on screen, held until the game confirms the click in ClickBonus.
    /// </summary>
    BonusObject clickedBubble;
    /// <summary>
    /// True from ShowNextPopup until OnPopupClosed; it blocks both the next popup and bubble taps.
    /// </summary>
    bool popupShowing;
    bool portsVisible;
    /// <summary>
    /// The camera's orthographic size when first seen; 0 means it has not been captured yet, which
    /// ReleaseReferences restores for the next scene.
    /// </summary>
    float baseZoom;
    float appliedZoom;

    /// <summary>
    /// The three reference properties run CheckRefs first, so a pending look-up happens on first
    /// use after the scene loads.
    /// </summary>
    public GameViewController GameView
    {
        get
        {
            CheckRefs();
            return gameView;
        }
    }

    public GameObject VisibleMapParent
    {
        get
        {
            CheckRefs();
            return visibleMapParent;
        }
    }

    public CustomDictionary<string, CountryView> CountryViewDictionary
    {
        get
        {
            CheckRefs();
            return countryViews;
        }
    }

    void Awake()
    {
        Instance = this;
        // Templates live in this object's hierarchy and must not show on the map themselves, so
        // every assigned one is switched off; null slots are skipped.
        List<Component> templates = new List<Component> { planeTemplate, boatTemplate, hordeTemplate, droneTemplate, fortTemplate, apeLabTemplate, apeColonyTemplate };
        templates.AddRange(bonusTemplates);
        foreach (Component template in templates)
        {
            if (template != null)
            {
                template.gameObject.SetActive(false);
            }
        }
    }

    void Update()
    {
        // Retries the scene look-up every frame until GameRoot appears.
        CheckRefs();
        // Only one popup is shown at a time, and only once the HUD exists to show it.
        if (!popupShowing && popups.Count > 0 && gameView != null)
        {
            ShowNextPopup();
        }
    }

    /// <summary>
    /// Markers are rescaled when the map camera zooms away from the size it started at.
    /// </summary>
    void LateUpdate()
    {
        // Clearing this in LateUpdate means a bubble click blocks the others only for the rest of
        // the frame in which it happened.
        mbBubbleClick = false;
        // Reads the field rather than GameView, so this step never starts a scene search.
        Camera camera = gameView == null ? null : gameView.panZoomGameViewCamera;
        if (camera == null)
        {
            return;
        }
        if (baseZoom <= 0f)
        {
            // The first size seen becomes the baseline for scaling, so markers start at full
            // scale.
            baseZoom = appliedZoom = camera.orthographicSize;
        }
        if (camera.orthographicSize != appliedZoom)
        {
            appliedZoom = camera.orthographicSize;
            foreach (ScaleObject scaleObject in scaleObjects)
            {
                // The factor is the current size over the baseline, capped at 1: from a baseline
                // of 10, zooming in to 5 gives 0.5, and zooming out to 20 gives 1, never more.
                scaleObject.SetScaleFactor(Mathf.Clamp01(appliedZoom / baseZoom));
            }
        }
    }

    void CheckRefs()
    {
        if (!getRefs)
        {
            return;
        }
        // Until GameRoot exists nothing is changed and getRefs stays set, so the look-up is tried
        // again on a later call.
        GameObject root = GameObject.Find("GameRoot");
        if (root == null)
        {
            return;
        }
        gameView = FindUnder<GameViewController>(root);
        splineRenderer = FindUnder<SplineLineApproximater>(root);
        visibleMapParent = GameObject.Find("VisibleMap");
        countryViews.Clear();
        // Inactive children are included; a view without an ID is keyed by its GameObject's name,
        // and a duplicate ID keeps the later view.
        foreach (CountryView view in root.GetComponentsInChildren<CountryView>(true))
        {
            if (string.IsNullOrEmpty(view.countryID))
            {
                view.countryID = view.name;
            }
            countryViews[view.countryID] = view;
        }
        getRefs = false;
    }

    static T FindUnder<T>(GameObject root) where T : Component
    {
        // Includes inactive objects and returns the first match found, or null when there is none.
        T[] found = root.GetComponentsInChildren<T>(true);
        return found.Length > 0 ? found[0] : null;
    }

    /// <summary>
    /// A new game's interface starts empty.
    /// </summary>
    public void Initialise()
    {
        CleanUp();
    }

    public void CleanUp()
    {
        // Resets the queues, the targeting state and the static HUD flags; the bubble list and the
        // map objects are left as they are.
        popups.Clear();
        popupShowing = false;
        forcedBubbles.Clear();
        targetBubble = null;
        clickedBubble = null;
        targetBubbleStartCountryView = null;
        SelectedCountry = null;
        mpDisease = null;
        GameViewController.runUpdate = false;
        GameViewController.simianEnabled = false;
    }

    /// <summary>
    /// Before the game scene goes, the pooled bubbles and vehicles come back here (the pools outlive
    /// it) and the scene's objects are let go.
    /// </summary>
    public void ReleaseReferences()
    {
        // Iterates a copy because RecycleObject removes each bubble from the list.
        foreach (BonusObject bubble in bubbles.ToArray())
        {
            RecycleObject(bubble);
            bubble.inUse = false;
        }
        foreach (Dictionary<Vehicle.EVehicleSubType, List<VehicleObject>> byType in VehicleObject.vehicleItems.Values)
        {
            foreach (List<VehicleObject> pool in byType.Values)
            {
                foreach (VehicleObject vehicle in pool)
                {
                    if (vehicle.gameObject.activeSelf)
                    {
                        vehicle.Recycle();
                    }
                    // Every pooled vehicle, active or not, is parented here so it stays when the
                    // scene goes.
                    vehicle.transform.parent = transform;
                }
            }
        }
        gameView = null;
        visibleMapParent = null;
        splineRenderer = null;
        countryViews.Clear();
        routes.Clear();
        fortsMap.Clear();
        labMap.Clear();
        colonyMap.Clear();
        scaleObjects.Clear();
        // The next scene's camera size becomes the new scale baseline.
        baseZoom = 0f;
        // Asks for a fresh look-up once the next GameRoot exists.
        getRefs = true;
    }

    /// <summary>
    /// The game is set up for the local player: their plague drives the HUD and the views.
    /// </summary>
    public void SetupOfflineGame()
    {
        // Must be set before UpdateInterface, since the country views are skipped while mpDisease
        // is null.
        mpDisease = CNetworkManager.network.localPlayer.disease;
        GameView.SetupAbilities();
        UpdateInterface();
    }

    /// <summary>
    /// The game has started (or resumed): the HUD takes input unless it is a replay.
    /// </summary>
    public void SetupGameHUD(bool isReplay)
    {
        GameView.SetGUIandInputStateActive(!isReplay);
        GameView.RefreshUIData();
    }

    /// <summary>
    /// A loaded game's labs and colonies are put back on its countries.
    /// </summary>
    public void IntialiseCountryViews()
    {
        // Reading CountryViewDictionary.Count runs CheckRefs, so the entries walked below are the
        // current scene's views.
        for (int i = 0; i < CountryViewDictionary.Count; i++)
        {
            countryViews.entries[i].value.ResetView();
        }
        foreach (Country country in World.Instance.countries)
        {
            if (country.needsLoadedLabSetup)
            {
                // Each flag is cleared before its object is rebuilt, so every loaded lab or colony
                // is set up only once.
                country.needsLoadedLabSetup = false;
                SetLab(country, country.loadedLabState);
            }
            if (country.needsLoadedColonySetup)
            {
                country.needsLoadedColonySetup = false;
                UpdateApeColonies(new Country[] { country });
            }
        }
    }

    public CountryView GetCountryView(string countryID)
    {
        // Returns null for an ID with no view in the current scene.
        return CountryViewDictionary.ContainsKey(countryID) ? countryViews[countryID] : null;
    }

    public void UpdateInterface()
    {
        GameView.RefreshUIData();
        UpdateCountryViews();
    }

    public void PostEventUpdate()
    {
        GameView.RefreshUIData();
    }

    void UpdateCountryViews()
    {
        if (mpDisease == null)
        {
            return;
        }
        for (int i = 0; i < CountryViewDictionary.Count; i++)
        {
            // The port setting is passed along, so a port toggle only takes effect when the views
            // are redrawn.
            countryViews.entries[i].value.UpdateView(mpDisease, portsVisible);
        }
    }

    public void SetPortRendererState(bool state)
    {
        portsVisible = state;
        UpdateCountryViews();
    }

    public void SetGameSpeed(int speed)
    {
        CGameManager.game.SetSpeed(speed);
    }

    /// <summary>
    /// The HUD stops and the end-game screen opens, configured for a win or a loss.
    /// </summary>
    public void EndGame(bool won, Disease winner)
    {
        // Clears any aiming line and targeting mode before the HUD stops taking input.
        TargetBubbleCancel();
        GameViewController.runUpdate = false;
        GameView.SetGUIandInputStateActive(false);
        GameView.endGameScreen.SetActive(true);
        GameView.endGameScreen.GetComponent<EndGameMenuController>().Configure(won);
    }

    internal Color GetDiseaseColour(Disease disease)
    {
        switch (disease.diseaseType)
        {
            case Disease.EDiseaseType.NEURAX:
                return colorNeurax;
            case Disease.EDiseaseType.NECROA:
                return colorNecroa;
            case Disease.EDiseaseType.SIMIAN_FLU:
                return colorSimian;
            default:
                // Types without a colour of their own use the infected colour.
                return colorInfected;
        }
    }

    #region Popups and news

    public void QueuePopups(List<PopupMessage> messages)
    {
        foreach (PopupMessage message in messages)
        {
            // Popups are kept in arrival order; Update shows the next one when the screen is free.
            popups.Enqueue(message);
        }
    }

    /// <summary>
    /// One popup at a time; the game waits while it shows.
    /// </summary>
    void ShowNextPopup()
    {
        PopupMessage message = popups.Dequeue();
        Texture2D customIcon = null;
        Scenario scenario = CGameManager.game.CurrentLoadedScenario;
        if (scenario != null && scenario.customIcons != null)
        {
            // A scenario may map an icon key to its own texture; when it has none, customIcon
            // stays null.
            scenario.customIcons.TryGetValue(message.icon, out customIcon);
        }
        PopUpMessageBox box = gameView.popupBox;
        box.SetMessage(message.Title, message.Body, message.icon, customIcon);
        // The close callback is what releases the pause and lets Update show the next popup.
        box.OnClose = OnPopupClosed;
        box.Show(false, true, true);
        popupShowing = true;
        // The pausePopup flag marks this pause as coming from a popup, and OnPopupClosed clears it
        // along with the pause.
        CGameManager.pausePopup = true;
        CGameManager.SetPaused(true, false);
    }

    void OnPopupClosed()
    {
        popupShowing = false;
        CGameManager.pausePopup = false;
        CGameManager.SetPaused(false, false);
    }

    public void AddNews(IGame.NewsItem[] items)
    {
        GameView.AddNews(items, false);
    }

    public void AddArchiveNews(IGame.NewsItem[] items)
    {
        GameView.AddNews(items, true);
    }

    #endregion

    #region Bubbles

    public BonusObject GetBonusTemplate(BonusIcon.EBonusIconType type)
    {
        foreach (BonusObject template in bonusTemplates)
        {
            // Returns the first template with a matching type.
            if (template.type == type)
            {
                return template;
            }
        }
        // The fallback needs bonusTemplates to hold at least one entry.
        return bonusTemplates[0];
    }

    /// <summary>
    /// Each bubble appears in its country, where the player tapped if a forced position waits for
    /// it, else at a random place inside.
    /// </summary>
    public void SpawnBonuses(BonusIcon[] bonusIcons)
    {
        foreach (BonusIcon bonusIcon in bonusIcons)
        {
            // A forced position matches only the same Country object and bubble type; with several
            // matches, the earliest one added is used and then removed.
            ForcedBubble forced = forcedBubbles.Find(f => f.country == bonusIcon.country && f.type == bonusIcon.type);
            Vector3? position = null;
            if (forced != null)
            {
                forcedBubbles.Remove(forced);
                position = forced.position;
            }
            BonusObject bubble = BonusObject.CreateBonus(bonusIcon.type);
            bubble.gameObject.SetActive(true);
            // A null position leaves the placement to the bubble.
            bubble.Initialise(bonusIcon, GetCountryView(bonusIcon.country.id), position);
            bubbles.Add(bubble);
        }
    }

    public void AddForcedPositionBubble(Country country, Vector3 position, BonusIcon.EBonusIconType type)
    {
        forcedBubbles.Add(new ForcedBubble { country = country, position = position, type = type });
    }

    public bool CanClickBubble()
    {
        // A tap counts only if no bubble took one this frame, no popup is open and the HUD is not
        // aiming.
        return !mbBubbleClick && !popupShowing && GameView.HudInterfaceMode == EHudMode.Normal;
    }

    public void RegisterBubbleClick(BonusObject bubble)
    {
        clickedBubble = bubble;
    }

    /// <summary>
    /// The game took the click: a target bubble starts aiming its ability from where it is, any
    /// other bubble pops.
    /// </summary>
    public void ClickBonus(BonusIcon bonusIcon)
    {
        // The bubble tapped on screen is preferred when its ID matches; otherwise the bubble is
        // looked up by ID. The pending tap is dropped in either case.
        BonusObject bubble = clickedBubble != null && clickedBubble.bonusID == bonusIcon.id ? clickedBubble : FindBubble(bonusIcon.id);
        clickedBubble = null;
        if (bubble != null)
        {
            switch (bonusIcon.type)
            {
                case BonusIcon.EBonusIconType.NEURAX:
                    // Aiming starts at the bubble's own position, with the bubble's country as the
                    // origin view.
                    StartTargeting(bubble.mpCountry, bubble.transform.position, EHudMode.Neurax, bubble);
                    break;
                case BonusIcon.EBonusIconType.NECROAHORDE:
                    StartTargeting(bubble.mpCountry, bubble.transform.position, EHudMode.SendHorde, bubble);
                    break;
                case BonusIcon.EBonusIconType.APEHORDE:
                    StartTargeting(bubble.mpCountry, bubble.transform.position, EHudMode.SendApeHorde, bubble);
                    break;
                default:
                    // A bubble that is already ending is not popped a second time.
                    if (!bubble.IsEnding())
                    {
                        bubble.DoBubblePop();
                    }
                    break;
            }
        }
        GameView.RefreshUIData();
    }

    public void StartHideBonus(BonusIcon bonusIcon)
    {
        BonusObject bubble = FindBubble(bonusIcon.id);
        // Bubbles already on their way out are left alone.
        if (bubble != null && !bubble.IsEnding())
        {
            bubble.DoHide();
        }
    }

    public void HideBonusOfType(BonusIcon.EBonusIconType type)
    {
        // Iterates a copy so the bubble list may change while the loop runs.
        foreach (BonusObject bubble in bubbles.ToArray())
        {
            if (bubble.type == type && !bubble.IsEnding())
            {
                bubble.DoHideImmediate();
            }
        }
    }

    /// <summary>
    /// A faded bubble goes back to wait here, inactive, for its next use.
    /// </summary>
    public void RecycleObject(BonusObject bubble)
    {
        bubbles.Remove(bubble);
        // Parenting the bubble here keeps it out of the map's hierarchy while it waits to be
        // reused.
        bubble.transform.parent = transform;
        bubble.gameObject.SetActive(false);
    }

    BonusObject FindBubble(int bonusID)
    {
        return bubbles.Find(b => b.bonusID == bonusID);
    }

    internal void StartTargeting(CountryView from, Vector3 position, EHudMode mode, BonusObject bubble)
    {
        targetBubble = bubble;
        targetBubbleStartCountryView = from;
        splineStartPosition = position;
        // The mode is set last, once the target fields that the HUD and the line read are already
        // in place.
        GameView.HudInterfaceMode = mode;
    }

    /// <summary>
    /// Aiming stops: the line goes, the HUD is back to selecting, and an unused target bubble can be
    /// tapped again.
    /// </summary>
    public void TargetBubbleCancel()
    {
        // Only a live bubble is made tappable again; an ending bubble is just dropped.
        if (targetBubble != null && !targetBubble.IsEnding())
        {
            targetBubble.ForgetBubbleClick();
        }
        targetBubble = null;
        targetBubbleStartCountryView = null;
        // Uses the fields rather than the properties, so this also works after ReleaseReferences
        // has cleared them, and it never starts a look-up.
        if (splineRenderer != null)
        {
            splineRenderer.gameObject.SetActive(false);
        }
        if (gameView != null)
        {
            gameView.HudInterfaceMode = EHudMode.Normal;
        }
    }

    /// <summary>
    /// Draws the aiming line from the target's start to the given point, arched as the mode wants.
    /// </summary>
    public void SetSplineRenderer(Vector3 to, Color color, bool straight)
    {
        if (splineRenderer == null)
        {
            return;
        }
        // The line's style follows the HUD's current targeting mode.
        splineRenderer.SetLineType(GameView.HudInterfaceMode);
        if (straight)
        {
            splineRenderer.StartLine(splineStartPosition, to, color);
        }
        else
        {
            splineRenderer.StartCurve(splineStartPosition, to, color);
        }
    }

    #endregion

    #region Map objects

    public void AddRoute(string source, string destination, RouteBoat route)
    {
        // Overwrites any route already stored for the same ordered pair; for example, "A:B" and
        // "B:A" are separate entries.
        routes[source + ":" + destination] = route;
    }

    public RouteBoat GetRoute(string source, string destination)
    {
        RouteBoat route;
        return routes.TryGetValue(source + ":" + destination, out route) ? route : null;
    }

    public VehicleObject GetVehiclePrefab(Vehicle vehicle)
    {
        switch (vehicle.type)
        {
            case Vehicle.EVehicleType.Boat:
                return boatTemplate;
            case Vehicle.EVehicleType.Horde:
                return hordeTemplate;
            case Vehicle.EVehicleType.Drone:
                return droneTemplate;
            default:
                // Airplanes, and any type not listed above, use the plane template.
                return planeTemplate;
        }
    }

    public void SpawnVehicles(Vehicle[] vehicles)
    {
        foreach (Vehicle vehicle in vehicles)
        {
            SpawnVehicle(vehicle);
        }
    }

    /// <summary>
    /// A vehicle carrying infected, zombies or apes takes its plague's colour. Vehicles with set
    /// end points (aimed abilities, drones) start there.
    /// </summary>
    public void SpawnVehicle(Vehicle vehicle)
    {
        CountryView source = GetCountryView(vehicle.source.id);
        CountryView destination = GetCountryView(vehicle.destination.id);
        Color color = Color.white;
        // A vehicle carrying none of these stays white.
        if (vehicle.infected > 0 || vehicle.zombies > 0 || vehicle.apes > 0)
        {
            // A vehicle without its own disease takes the world's disease colour.
            color = GetDiseaseColour(vehicle.actingDisease ?? World.Instance.disease);
        }
        VehicleObject vehicleObject = VehicleObject.CreateVehicle(vehicle);
        // A set source position makes the vehicle use its given start and end points instead of
        // the country views.
        if (vehicle.sourcePosition.HasValue)
        {
            vehicleObject.InitialiseTargeted(vehicle, source, destination, color, color, vehicle.sourcePosition, vehicle.destinationPosition);
        }
        else
        {
            vehicleObject.Initialise(vehicle, source, destination, color, color);
        }
        // Registered so the vehicle scales with the map zoom from the moment it appears.
        AddScaleObject(vehicleObject);
    }

    public void RemoveVehicle(Vehicle vehicle)
    {
        Dictionary<Vehicle.EVehicleSubType, List<VehicleObject>> byType;
        List<VehicleObject> pool;
        // Vehicles are pooled by type and then by sub-type; if either pool is missing, nothing
        // happens.
        if (VehicleObject.vehicleItems.TryGetValue(vehicle.type, out byType) && byType.TryGetValue(vehicle.subType, out pool))
        {
            // Only an active pooled object that carries this exact Vehicle is recycled.
            VehicleObject vehicleObject = pool.Find(v => v.mpVehicle == vehicle && v.gameObject.activeSelf);
            if (vehicleObject != null)
            {
                vehicleObject.Recycle();
            }
        }
    }

    /// <summary>
    /// A drone's strike shows at once on the colonies it destroyed and on the HUD.
    /// </summary>
    public void DroneAttackEffect(bool attackDone, Vehicle drone)
    {
        if (attackDone)
        {
            // Only the colonies the world reports as changed are redrawn.
            UpdateApeColonies(World.Instance.GetUpdatedColonies());
            GameView.RefreshUIData();
        }
    }

    public void SpawnForts(Country[] countries)
    {
        foreach (Country country in countries)
        {
            if (!fortsMap.ContainsKey(country.id))
            {
                SpawnFort(GetCountryView(country.id));
            }
        }
    }

    public void SpawnFort(CountryView view)
    {
        FortObject fort = Instantiate(fortTemplate);
        fort.gameObject.SetActive(true);
        // The fort starts standing only when its country's data says FORT_ALIVE.
        fort.Initialise(view.GetCountry().mData.fortState == EFortState.FORT_ALIVE, view);
        // Keyed by the view's countryID, which replaces any fort already stored under that ID.
        fortsMap[view.countryID] = fort;
        AddScaleObject(fort);
    }

    public void DestroyForts(Country[] countries)
    {
        foreach (Country country in countries)
        {
            FortObject fort;
            if (fortsMap.TryGetValue(country.id, out fort))
            {
                // A standing fort is switched to destroyed; a country without one gets a fort
                // created from its current data instead.
                fort.SetState(false);
            }
            else
            {
                SpawnFort(GetCountryView(country.id));
            }
        }
    }

    public void UpdateApeLabs(Country[] countries)
    {
        foreach (Country country in countries)
        {
            SetLab(country, country.mData.apeLabStatus);
        }
    }

    void SetLab(Country country, EApeLabState state)
    {
        ApeLabObject lab;
        if (labMap.TryGetValue(country.id, out lab))
        {
            // The lab leaves the map, but it still gets the NONE state so it can react to it.
            if (state == EApeLabState.APE_LAB_NONE)
            {
                labMap.Remove(country.id);
            }
            lab.SetState(state);
        }
        else if (state != EApeLabState.APE_LAB_NONE)
        {
            // A new lab is created only for a state other than NONE.
            lab = Instantiate(apeLabTemplate);
            lab.gameObject.SetActive(true);
            lab.InitialiseLab(state, GetCountryView(country.id));
            labMap[country.id] = lab;
            AddScaleObject(lab);
        }
    }

    public void UpdateApeColonies(Country[] countries)
    {
        foreach (Country country in countries)
        {
            ApeColonyObject colony;
            if (colonyMap.TryGetValue(country.id, out colony))
            {
                if (country.apeColonyState == EApeColonyState.APE_COLONY_NONE)
                {
                    colonyMap.Remove(country.id);
                    // A colony whose state drops to NONE leaves the dictionary and removes itself.
                    colony.Remove();
                }
                else
                {
                    // The colony is attached to the current view again before its state is
                    // updated.
                    GetCountryView(country.id).AttachColony(colony);
                    colony.SetState(country.apeColonyState);
                }
            }
            else if (country.apeColonyState != EApeColonyState.APE_COLONY_NONE)
            {
                colony = Instantiate(apeColonyTemplate);
                colony.gameObject.SetActive(true);
                colony.Initialise(country.apeColonyState, GetCountryView(country.id));
                colonyMap[country.id] = colony;
                AddScaleObject(colony);
            }
        }
    }

    void AddScaleObject(ScaleObject scaleObject)
    {
        // A marker is listed only once, however often it is added.
        if (!scaleObjects.Contains(scaleObject))
        {
            scaleObjects.Add(scaleObject);
        }
        // A marker added after the map has zoomed takes the current factor at once: a baseline of
        // 10 and a size of 8 give 0.8.
        if (baseZoom > 0f && appliedZoom != baseZoom)
        {
            scaleObject.SetScaleFactor(Mathf.Clamp01(appliedZoom / baseZoom));
        }
    }

    public void RemoveScaleObject(ScaleObject scaleObject)
    {
        // The marker no longer follows the zoom.
        scaleObjects.Remove(scaleObject);
    }

    #endregion
}
