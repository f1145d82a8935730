/*
 * Paints infection dots into a 512x307 texture shown by the dots UITexture, and maps world points
 * to countries by sampling a color-keyed map texture. AddCountryDot, AddBoatDot and AddLinearDots
 * write single pixels and raise a dirty flag. Update then uploads them with one Apply per frame
 * while Run is true and saving is false. Awake fills a table from color hashes to country names,
 * and whichever of Update or GetCountryAt runs first resolves each name to a CountryView through
 * CInterfaceManager. SetDiseaseDotsColor swaps the dot palette, SetInfectionTexture restores a
 * saved image, and CleanUp stops drawing and drops the cached lookups and Instance.
 */
using MapReduce.NET.Collections;
using UnityEngine;
using System.Collections.Generic;


public class DotsSystem : MonoBehaviour
{

    public bool clearOnce = false;

    /// <summary>
    /// Writable texture the dots are drawn into. CreateAndClearTexture rebuilds it and assigns it
    /// to dots.mainTexture.
    /// </summary>
    private Texture2D dotsTexture;

    /// <summary>
    /// Map in which each country is a flat color. GetCountryAt reads it with GetPixel, so it must
    /// be CPU-readable and its colors must match the table built in Awake exactly.
    /// </summary>
    public Texture2D countryKeyTexture;

    public UITexture dots;

    /// <summary>
    /// Flat color used by AddBoatDot and AddLinearDots; SetDiseaseDotsColor replaces it.
    /// </summary>
    public Color infection;

    public float factor;

    /// <summary>
    /// Recomputed on each GetCountryAt call as countryKeyTexture.height * factor; for example,
    /// height 300 and factor 0.1 give 30.
    /// </summary>
    public int offset;

    /// <summary>
    /// Set in Awake and cleared in CleanUp.
    /// </summary>
    public static DotsSystem Instance;

    public List<Vector3> countryDots = new List<Vector3>();

    public ClearFinished OnClearFinished;

    private Camera _staticGameCamera;

    public Camera staticGameCamera
    {
        get
        {
            // Unity's == null also treats a destroyed camera as null, so the hierarchy path is
            // searched again in that case; otherwise the first result is cached.
            if (_staticGameCamera == null)
            {
                _staticGameCamera = GameObject.Find("GameRoot/Playfield Root/Infection/StaticViewCam").GetComponent<Camera>();
            }

            return _staticGameCamera;
        }
    }

    /// <summary>
    /// Boat and linear coordinates are shifted by (640, 384) and divided by this value. A span of
    /// 1280x768 maps to 512x307.2, so the world origin lands on pixel (256, 153).
    /// </summary>
    private const float textureSizeDivisor = 2.5f;

    public const int dotsTextureWidth = 512;

    public const int dotsTextureHeight = 307;

    public float boatDotSpacing;

    /// <summary>
    /// While true, every drawing method and Update return early, so the texture is left untouched
    /// during a save.
    /// </summary>
    public static bool saving = false;

    private static bool _run = false;

    public static bool Run
    {
        get { return _run; }
        // Mirrors the flag into InfectionParticleSystem.run. CleanUp bypasses this setter and sets
        // the two flags differently.
        set
        {
            _run = value;
            InfectionParticleSystem.run = value;
        }
    }

    /// <summary>
    /// False until countryViewDictionary has been filled from colorToCountry; CleanUp resets it so
    /// the lookup is rebuilt.
    /// </summary>
    private bool countryViewIsReady = false;

    /// <summary>
    /// Keys are Color.GetHashCode values. A sampled pixel finds a country only if its channels hash
    /// identically to the listed color.
    /// </summary>
    private readonly CustomDictionary<int, string> colorToCountry = new CustomDictionary<int, string>();

    /// <summary>
    /// Same keys as colorToCountry, mapped to the CountryView for each country name.
    /// </summary>
    private readonly CustomDictionary<int, CountryView> countryViewDictionary = new CustomDictionary<int, CountryView>();

    /// <summary>
    /// Dirty flag: set by every draw call and cleared by Update after Apply.
    /// </summary>
    private bool newDotsToDraw;

    /// <summary>
    /// Cycles through 0..3 so consecutive country dots take successive palette entries.
    /// </summary>
    private int lastColorIdx = 0;

    /// <summary>
    /// Default four-shade palette for country dots; SetDiseaseDotsColor replaces it.
    /// </summary>
    private Color[] infectionColorRange = new Color[4]
	{
		new Color(0.43f, 0.015f, 0.015f, 1f),
		new Color(0.63f, 0.019f, 0.019f, 1f),
		new Color(0.72f, 0.1f, 0.1f, 1f),
		new Color(0.81f, 0.32f, 0.32f, 1f)
	};

    /// <summary>
    /// Chooses both the four-shade palette and the flat infection color for the disease type; any
    /// type not listed falls to default. Pixels already drawn keep their old colors.
    /// </summary>
    public void SetDiseaseDotsColor(global::Disease.EDiseaseType t)
    {



        switch (t)
        {
            case Disease.EDiseaseType.NEURAX:
                {
                    infectionColorRange = new Color[4]
					{
						new Color(0.74f, 0.2f, 0.02f, 1f),
						new Color(0.67f, 0.22f, 0.08f, 1f),
						new Color(0.93f, 0.31f, 0.1f, 1f),
						new Color(0.74f, 0.25f, 0.08f, 1f)
					};
                    infection = CInterfaceManager.Instance.colorNeurax;
                    break;
                }
            case Disease.EDiseaseType.NECROA:
                {
                    infectionColorRange = new Color[4]
					{
						new Color(0.43f, 0.16f, 0.18f, 1f),
						new Color(0.23f, 0.08f, 0.07f, 1f),
						new Color(0.26f, 0.2f, 0.14f, 1f),
						new Color(0.07f, 0.08f, 0.03f, 1f)
					};
                    infection = CInterfaceManager.Instance.colorNecroa;
                    break;
                }
            case Disease.EDiseaseType.SIMIAN_FLU:
                {
                    infectionColorRange = new Color[4]
					{
						new Color(0.95f, 0.81f, 0.19f, 1f),
						new Color(0.9f, 0.84f, 0.29f, 1f),
						new Color(0.68f, 0.65f, 0.29f, 1f),
						new Color(0.64f, 0.61f, 0.29f, 1f)
					};
                    infection = CInterfaceManager.Instance.colorSimian;
                    break;
                }
            default:
                {
                    infectionColorRange = new Color[4]
					{
						new Color(0.77f, 0.015f, 0.015f, 1f),
						new Color(0.63f, 0.019f, 0.019f, 1f),
						new Color(0.72f, 0.1f, 0.1f, 1f),
						new Color(0.81f, 0.32f, 0.32f, 1f)
					};
                    infection = CInterfaceManager.Instance.colorInfected;
                    break;
                }
        }

    }

    private void Awake()
    {
        // Clearing first keeps a second Awake from adding the same keys again.
        if (colorToCountry != null && colorToCountry.Count > 0)
        {
            colorToCountry.Clear();
        }

        // This is a color hash table used to mask zones
        // NEVER CHANGE IT
        colorToCountry.Add(new Color(160f / 255f, 0, 1f).GetHashCode(), "afghanistan");
        colorToCountry.Add(new Color(130f / 255f, 1f, 0f).GetHashCode(), "algeria");
        colorToCountry.Add(new Color(60f / 255f, 1f, 0f).GetHashCode(), "angola");
        colorToCountry.Add(new Color(90f / 255f, 0f, 0f).GetHashCode(), "argentina");
        colorToCountry.Add(new Color(80f / 255f, 0f, 1f).GetHashCode(), "australia");
        colorToCountry.Add(new Color(160f / 255f, 1f, 0f).GetHashCode(), "balcan_states");
        colorToCountry.Add(new Color(180f / 255f, 1f, 0f).GetHashCode(), "baltic_states");
        colorToCountry.Add(new Color(100f / 255f, 0f, 0f).GetHashCode(), "bolivia");
        colorToCountry.Add(new Color(40f / 255f, 1f, 0f).GetHashCode(), "botswana");
        colorToCountry.Add(new Color(135f / 255f, 0f, 0f).GetHashCode(), "brazil");
        colorToCountry.Add(new Color(195f / 255f, 0f, 0f).GetHashCode(), "central_america_upper");
        colorToCountry.Add(new Color(255f / 255f, 0f, 0f).GetHashCode(), "canada");
        colorToCountry.Add(new Color(175f / 255f, 0f, 0f).GetHashCode(), "caribbean");
        colorToCountry.Add(new Color(80f / 255f, 1f, 0f).GetHashCode(), "central_africa");
        colorToCountry.Add(new Color(220f / 255f, 0f, 1f).GetHashCode(), "central_asia");
        colorToCountry.Add(new Color(215f / 255f, 1f, 0f).GetHashCode(), "central_european_states");
        colorToCountry.Add(new Color(230f / 255f, 0f, 1f).GetHashCode(), "china");
        colorToCountry.Add(new Color(155f / 255f, 0f, 0f).GetHashCode(), "south_america_upper");
        colorToCountry.Add(new Color(70f / 255f, 1f, 0f).GetHashCode(), "east_africa");
        colorToCountry.Add(new Color(100f / 255f, 1f, 0f).GetHashCode(), "egypt");
        colorToCountry.Add(new Color(30f / 255f, 0f, 0f).GetHashCode(), "finland");
        colorToCountry.Add(new Color(255f / 255f, 1f, 0f).GetHashCode(), "france");
        colorToCountry.Add(new Color(20f / 255f, 0f, 0f).GetHashCode(), "germany");
        colorToCountry.Add(new Color(80f / 255f, 0f, 0f).GetHashCode(), "greenland");
        colorToCountry.Add(new Color(70f / 255f, 0f, 0f).GetHashCode(), "iceland");
        colorToCountry.Add(new Color(100f / 255f, 0f, 1f).GetHashCode(), "india");
        colorToCountry.Add(new Color(130f / 255f, 0f, 1f).GetHashCode(), "indonesia");
        colorToCountry.Add(new Color(180f / 255f, 0f, 1f).GetHashCode(), "iran");
        colorToCountry.Add(new Color(170f / 255f, 0f, 1f).GetHashCode(), "iraq");
        colorToCountry.Add(new Color(205f / 255f, 1f, 0f).GetHashCode(), "italy");
        colorToCountry.Add(new Color(200f / 255f, 0f, 1f).GetHashCode(), "japan");
        colorToCountry.Add(new Color(240f / 255f, 0f, 1f).GetHashCode(), "kazakhstan");
        colorToCountry.Add(new Color(210f / 255f, 0f, 1f).GetHashCode(), "koreas");
        colorToCountry.Add(new Color(110f / 255f, 1f, 0f).GetHashCode(), "libya");
        colorToCountry.Add(new Color(20f / 255f, 1f, 0f).GetHashCode(), "madagascar");
        colorToCountry.Add(new Color(215f / 255f, 0f, 0f).GetHashCode(), "mexico");
        colorToCountry.Add(new Color(190f / 255f, 0f, 1f).GetHashCode(), "middle_east");
        colorToCountry.Add(new Color(140f / 255f, 1f, 0f).GetHashCode(), "morroco");
        colorToCountry.Add(new Color(110f / 255f, 0f, 1f).GetHashCode(), "papua");
        colorToCountry.Add(new Color(60f / 255f, 0f, 1f).GetHashCode(), "new_zealand");
        colorToCountry.Add(new Color(50f / 255f, 0f, 0f).GetHashCode(), "norway");
        colorToCountry.Add(new Color(90f / 255f, 0f, 1f).GetHashCode(), "pakistan");
        colorToCountry.Add(new Color(115f / 255f, 0f, 0f).GetHashCode(), "peru");
        colorToCountry.Add(new Color(120f / 255f, 0f, 1f).GetHashCode(), "philipines");
        colorToCountry.Add(new Color(190f / 255f, 1f, 0f).GetHashCode(), "poland");
        colorToCountry.Add(new Color(255f / 255f, 0f, 1f).GetHashCode(), "russia");
        colorToCountry.Add(new Color(140f / 255f, 0f, 1f).GetHashCode(), "south_east_asia");
        colorToCountry.Add(new Color(150f / 255f, 0f, 1f).GetHashCode(), "soudi_arabia");
        colorToCountry.Add(new Color(30 / 255f, 1f, 0f).GetHashCode(), "south_africa");
        colorToCountry.Add(new Color(225f / 255f, 1f, 0f).GetHashCode(), "spain");
        colorToCountry.Add(new Color(90f / 255f, 1f, 0f).GetHashCode(), "sudan");
        colorToCountry.Add(new Color(40f / 255f, 0f, 0f).GetHashCode(), "sweden");
        colorToCountry.Add(new Color(150f / 255f, 1f, 0f).GetHashCode(), "turkey");
        colorToCountry.Add(new Color(60f / 255f, 0f, 0f).GetHashCode(), "united_kingdom");
        colorToCountry.Add(new Color(235f / 255f, 0f, 0f).GetHashCode(), "usa");
        colorToCountry.Add(new Color(170f / 255f, 1, 0f).GetHashCode(), "ukraine");
        colorToCountry.Add(new Color(120f / 255f, 1f, 0f).GetHashCode(), "western_africa");
        colorToCountry.Add(new Color(50f / 255f, 1f, 0f).GetHashCode(), "zimbabwe");

        // Instance is published only after the table is filled.
        Instance = this;
        // Cleared so the UI does not show a stale texture before the new blank one is assigned.
        dots.mainTexture = null;
        CreateAndClearTexture();
    }

    private void Update()
    {
        // Nothing is initialised or uploaded while saving or stopped.
        if (saving || !_run)
        {
            return;
        }

        // Resets texture if null
        if (dots.mainTexture == null)
        {
            // CleanUp nulls mainTexture, so the first running frame afterwards starts from a blank
            // texture.
            CreateAndClearTexture();
        }

        // Readies country dictionary
        if (!countryViewIsReady)
        {
            // Walks the raw entry array; slots whose key is 0 are skipped as unused.
            for (int i = 0; i < colorToCountry.entries.Length; i++)
            {
                CustomDictionary<int, string>.DictionaryEntry entry = colorToCountry.entries[i];
                if (entry.key != 0)
                {
                    CountryView cView = CInterfaceManager.Instance.GetCountryView(entry.value);
                    countryViewDictionary[entry.key] = cView;
                }
            }

            countryViewIsReady = true;
        }

        if (newDotsToDraw)
        {
            // All SetPixel writes since the last frame are uploaded in this single Apply.
            dotsTexture.Apply();
            newDotsToDraw = false;
        }
    }

    /// <summary>
    /// Projects the world point through the static camera, remaps the camera pixel rect onto
    /// key-texture pixels, samples that pixel and returns the CountryView for its color hash. It
    /// returns null when the color is not in the table. The lookup cache is built here too, so this
    /// works before the first Update.
    /// </summary>
    public CountryView GetCountryAt(Vector2 worldPoint)
    {

        if (!countryViewIsReady)
        {
            for (int i = 0; i < colorToCountry.entries.Length; i++)
            {
                CustomDictionary<int, string>.DictionaryEntry entry = colorToCountry.entries[i];
                if (entry.key != 0)
                {
                    CountryView cView = CInterfaceManager.Instance.GetCountryView(entry.value);
                    countryViewDictionary[entry.key] = cView;
                }
            }
            countryViewIsReady = true;
        }

        offset = (int)(countryKeyTexture.height * factor);

        var point = staticGameCamera.WorldToScreenPoint(worldPoint);


        // Example: a 1024-wide pixel rect and a 512-wide key texture turn screen x 512 into
        // texture x 256.
        point.x = CUtils.Remap(point.x, staticGameCamera.pixelRect.min.x, staticGameCamera.pixelRect.max.x, 0, countryKeyTexture.width);
        point.y = CUtils.Remap(point.y, staticGameCamera.pixelRect.min.y, staticGameCamera.pixelRect.max.y, 0, countryKeyTexture.height);


        // The casts truncate toward zero, so fractional coordinates fall to the lower texel.
        var pointColor = countryKeyTexture.GetPixel((int)point.x, (int)point.y);
        var hash = pointColor.GetHashCode();
        if (!colorToCountry.ContainsKey(hash))
        {
            return null;
        }

        var countryName = countryViewDictionary[hash];

        return countryName;
    }

    /// <summary>
    /// Remaps screen x to 0..512 and y to 0..270.16, then shifts y by 18. Dots therefore fill rows
    /// 18 to about 288 of the 307-row texture.
    /// </summary>
    public void AddCountryDot(Vector3 worldPos)
    {
        if (saving)
        {
            return;
        }

        var point = staticGameCamera.WorldToScreenPoint(worldPos);
        
        point.x = CUtils.Remap(point.x, staticGameCamera.pixelRect.min.x, staticGameCamera.pixelRect.max.x, 0, 512);
        point.y = CUtils.Remap(point.y, staticGameCamera.pixelRect.min.y, staticGameCamera.pixelRect.max.y, 0, 270.16f);

        // HACK - moved the dots the last 18px up 
        point.y = point.y + 18;

        // Starting from 0, successive dots use indices 1, 2, 3, 0, 1 and so on.
        lastColorIdx = lastColorIdx + 1 > 3 ? 0 : lastColorIdx + 1;

        dotsTexture.SetPixel((int)point.x, (int)point.y, infectionColorRange[lastColorIdx]);
        newDotsToDraw = true;


        // optimization - don't draw immediately
    }

    /// <summary>
    /// Skipped while saving. Otherwise it replaces any existing texture with an uncompressed ARGB32
    /// texture without mipmaps, in linear color space. It fills all 512*307 = 157,184 pixels with
    /// transparent black, uploads them and hands the result to the UI.
    /// </summary>
    private void CreateAndClearTexture()
    {
        if (saving)
        {
            return;
        }
        Destroy(dotsTexture);

        dotsTexture = new Texture2D(dotsTextureWidth, dotsTextureHeight, TextureFormat.ARGB32, false, true);
        // Clamp keeps bilinear filtering at one edge from sampling texels of the opposite edge.
        dotsTexture.wrapMode = TextureWrapMode.Clamp;

        dotsTexture.filterMode = FilterMode.Bilinear;

        for (int x = 0; x < dotsTextureWidth; x++)
        {
            for (int y = 0; y < dotsTextureHeight; y++)
            {
                dotsTexture.SetPixel(x, y, new Color(0, 0, 0, 0));
            }
        }

        dotsTexture.Apply();

        dots.mainTexture = dotsTexture;
    }

    /// <summary>
    /// Only x and y are used; z is ignored. See textureSizeDivisor for the mapping to pixels.
    /// </summary>
    public void AddBoatDot(Vector3 v)
    {
        if (saving)
        {
            return;
        }

        v.x += 640;
        v.y += 384;
        v.x /= textureSizeDivisor;
        v.y /= textureSizeDivisor;
        dotsTexture.SetPixel((int)v.x, (int)v.y, infection);
        newDotsToDraw = true;

        // optimization - don't draw immediately
    }

    /// <summary>
    /// Draws the first count points and raises the dirty flag once for the batch. The points are
    /// converted in place, so the caller's array holds pixel coordinates afterwards. count must not
    /// exceed v.Length.
    /// </summary>
    public void AddLinearDots(Vector2[] v, int count)
    {
        if (saving)
        {
            return;
        }

        for (int i = 0; i < count; i++)
        {
            v[i].x += 640;
            v[i].y += 384;
            v[i].x /= textureSizeDivisor;
            v[i].y /= textureSizeDivisor;
            dotsTexture.SetPixel((int)v[i].x, (int)v[i].y, infection);

        }

        newDotsToDraw = true;

        // optimization - don't draw immediately
    }

    public void SetInfectionTexture(Texture2D tex)
    {
        dots.mainTexture = null;
        dotsTexture = null;
        // Pixels are read before the texture is rebuilt. SetPixels needs exactly 512*307 of them.
        var pixels = tex.GetPixels();
        CreateAndClearTexture();
        dotsTexture.SetPixels(pixels);
        dotsTexture.Apply();
        dots.mainTexture = dotsTexture;
        // The new texture is also pushed into the draw call's material, and the widget is
        // refreshed so the restored image shows at once rather than on a later frame.
        dots.drawCall.dynamicMaterial.mainTexture = dotsTexture;

        dots.UpdateVisibility(true, true);
        dots.MarkAsChanged();
        dots.Update();

    }

    /// <summary>
    /// Stops dot uploads while leaving InfectionParticleSystem.run true, and clears the view cache
    /// so the next use rebuilds it. It also nulls Instance and installs ShutDownOnClear as the
    /// clear-finished callback.
    /// </summary>
    public void CleanUp()
    {
        InfectionParticleSystem.run = true;
        _run = false;
        OnClearFinished = new ClearFinished(ShutDownOnClear);
        dots.mainTexture = null;
        newDotsToDraw = false;
        
        countryViewIsReady = false;
        countryViewDictionary.Clear();
        Instance = null;
    }

    /// <summary>
    /// When invoked through OnClearFinished, it removes itself so the callback runs only once.
    /// </summary>
    private void ShutDownOnClear()
    {
        OnClearFinished = null;
    }

    public delegate void ClearFinished();

}
