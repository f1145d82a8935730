using System;
using UnityEngine;

/// <summary>
/// A country on the map. Its object is named after the country's id; it carries the airport,
/// seaport and fort location markers, the forts, labs and colonies attached to it, its infection
/// dots, its overlay colour and, while selected, its border.
/// </summary>
public class CountryView : MonoBehaviour
{
    public enum EOverlayState
    {
        DESELECTED,
        SELECTED
    }

    public string countryID;
    public PortObject mpAirport;
    public PortObject[] mpSeaport;
    public GameObject mpFortLocation;
    /// <summary>
    /// How far from the view's position, in the map's units, random points inside the country are
    /// looked for.
    /// </summary>
    public float radius = 20f;
    public Color selectedBorderColor = new Color(1f, 0.8f, 0.2f);

    Country country;
    World countryWorld;

    /// <summary>
    /// The country of the running world with this view's id, or null before a world exists.
    /// </summary>
    public Country GetCountry()
    {
        if (countryWorld != World.Instance)
        {
            countryWorld = World.Instance;
            country = countryWorld == null ? null : countryWorld.GetCountry(countryID);
        }
        return country;
    }

    /// <summary>
    /// A selected country shows its border; deselected, the border goes back to its fort's, if any.
    /// </summary>
    public void SetSelected(EOverlayState state)
    {
        BorderRenderer border = BorderRenderer.Instance;
        if (border == null || border.borderVectorLines == null || !border.borderVectorLines.ContainsKey(countryID))
        {
            return;
        }
        if (state == EOverlayState.SELECTED)
        {
            border.SetBorder(countryID, true, selectedBorderColor);
        }
        else
        {
            Country c = GetCountry();
            bool fort = c != null && c.mData.fortState == EFortState.FORT_ALIVE;
            border.SetBorder(countryID, fort, Color.white, fort);
        }
    }

    /// <summary>
    /// Tints the country's polygon with the plague's colour, as strong as its share of infected,
    /// dead and zombies (or of infected apes while the ape view is on).
    /// </summary>
    public void ForceOverlayUpdate()
    {
        Country c = GetCountry();
        Disease disease = CInterfaceManager.Instance.mpDisease;
        BorderRenderer border = BorderRenderer.Instance;
        GameObject polygon;
        if (c == null || disease == null || border == null || border.visualCountryPolygons == null || !border.visualCountryPolygons.TryGetValue(countryID, out polygon))
        {
            return;
        }
        float share;
        Color colour;
        if (GameViewController.simianEnabled)
        {
            share = c.GetLocalDisease(disease).mData.apeInfectedPopulation / (float)Math.Max(1L, c.mData.apeOriginalPopulation);
            colour = CInterfaceManager.Instance.colorSimian;
        }
        else
        {
            share = (c.totalInfected + c.totalDead + c.totalZombie) / (float)Math.Max(1L, c.mData.originalPopulation);
            colour = CInterfaceManager.Instance.GetDiseaseColour(disease);
        }
        colour.a = Mathf.Clamp01(share) * border.CountryOverlayBias;
        polygon.GetComponent<Renderer>().material.SetColor("_Color", colour);
    }

    /// <summary>
    /// A turn's changes: open or closed ports, more infection dots, the overlay.
    /// </summary>
    internal void UpdateView(Disease disease, bool portsVisible)
    {
        Country c = GetCountry();
        if (c == null)
        {
            return;
        }
        if (mpAirport != null)
        {
            mpAirport.gameObject.SetActive(portsVisible && c.mData.hasAirport);
            mpAirport.SetState(c.mData.airportStatus);
        }
        if (mpSeaport != null)
        {
            foreach (PortObject port in mpSeaport)
            {
                port.gameObject.SetActive(portsVisible && c.mData.hasPorts);
                port.SetState(c.mData.portStatus);
            }
        }
        if (c.totalInfected + c.totalDead + c.totalZombie > 0)
        {
            GetInfectionSystem(true).UpdateSystem(c.GetLocalDisease(disease), 1);
        }
        ForceOverlayUpdate();
    }

    public InfectionParticleSystem GetInfectionSystem(bool create)
    {
        InfectionParticleSystem system = GetComponent<InfectionParticleSystem>();
        if (system == null && create)
        {
            system = gameObject.AddComponent<InfectionParticleSystem>();
        }
        return system;
    }

    /// <summary>
    /// New infection arriving at a point shows as a dot there.
    /// </summary>
    public void AddSpreadWave(Vector3 position, int diseaseID)
    {
        InfectionParticleSystem system = GetInfectionSystem(true);
        if (InfectionParticleSystem.run && DotsSystem.Instance != null)
        {
            DotsSystem.Instance.AddCountryDot(position);
            system.dotsDrawn++;
        }
    }

    /// <summary>
    /// A random point within radius of the view that lies on the country's touch polygon, when
    /// the map has one; the view's own position when ten tries miss.
    /// </summary>
    public Vector3 GetRandomWorldPositionInsideCountry()
    {
        Collider area = null;
        BorderRenderer border = BorderRenderer.Instance;
        GameObject polygon;
        if (border != null && border.touchPolygons != null && border.touchPolygons.TryGetValue(countryID, out polygon))
        {
            area = polygon.GetComponent<Collider>();
        }
        for (int i = 0; i < 10; i++)
        {
            Vector2 offset = UnityEngine.Random.insideUnitCircle * radius;
            Vector3 position = transform.TransformPoint(new Vector3(offset.x, offset.y, 0f));
            RaycastHit hit;
            if (area == null || area.Raycast(new Ray(position + Vector3.back * 100f, Vector3.forward), out hit, 1000f))
            {
                return position;
            }
        }
        return transform.position;
    }

    public void AttachFort(FortObject fort)
    {
        Attach(fort.transform, mpFortLocation != null ? mpFortLocation.transform.position : transform.position);
    }

    public void AttachLab(ApeLabObject lab)
    {
        Attach(lab.transform, transform.position);
    }

    public void AttachColony(ApeColonyObject colony)
    {
        Country c = GetCountry();
        Attach(colony.transform, c != null && c.apeColonyPosition.HasValue ? c.apeColonyPosition.Value : transform.position);
    }

    void Attach(Transform marker, Vector3 position)
    {
        marker.parent = transform;
        marker.position = position;
        marker.localScale = Vector3.one;
    }

    /// <summary>
    /// A save keeps how many infection dots the view had painted; loading paints them again.
    /// </summary>
    public string Serialize(bool forNetworking)
    {
        InfectionParticleSystem system = GetInfectionSystem(false);
        return (system == null ? 0 : system.dotsDrawn).ToString();
    }

    public void Unserialize(string data)
    {
        int dots = int.Parse(data);
        if (dots > 0 && DotsSystem.Instance != null)
        {
            GetInfectionSystem(true).PaintDots(dots);
        }
    }

    /// <summary>
    /// A new game starts with no dots.
    /// </summary>
    internal void ResetView()
    {
        InfectionParticleSystem system = GetInfectionSystem(false);
        if (system != null)
        {
            system.dotsDrawn = 0;
        }
    }
}
