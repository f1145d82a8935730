/*
 * Base for map vehicle views, holding a static pool and the route state that subclasses share.
 * CreateVehicle reuses the first idle object in the pool list for the vehicle's type and subtype,
 * or creates one from a prefab and adds it, and either way marks it in use. Initialise copies the
 * vehicle's type data and chooses a disease colour. Recycle detaches the object from scaling and
 * stops its coroutines, and FinishRecycle deactivates it and frees it for reuse.
 */
using System.Collections.Generic;
using UnityEngine;

public class VehicleObject : ScaleObject
{
    #region Vars

    //Speed multiplier to be multiplied to the vehicle speed
    public static float BASE_SPEED_MULTIPLIER
    {
        get { return 0.07042254f; } 
    }

    public Vehicle mpVehicle;
    public Country source;
    public Country destination;
    public Vehicle.EVehicleType meType;
    public Vehicle.EVehicleSubType meSType;
    protected bool arrived = false;
    protected Vector3 mStartPos;
    protected Vector3 mTargetPos;
    protected float mfFactor = 0.0f;
    protected float mfFactorSpeed;
    protected float mfDistance;
    protected bool diseased = false;
    public Color diseaseColor;
    /// <summary>
    /// Used only to give each new instance a distinct name; it is never decremented.
    /// </summary>
    private static int totalVehicleCount = 0;
    /// <summary>
    /// Pool flag: true from CreateVehicle until FinishRecycle.
    /// </summary>
    private bool inUse = false;
    #endregion

    #region Initialisation
    public virtual void Initialise(Vehicle vehicle, CountryView source, CountryView destination, Color color, Color colorRef)
    {
        diseased = false;

        mpVehicle = vehicle;
        meType = vehicle.type;
        meSType = vehicle.subType;

        // White means not diseased, and BoatObject checks it before laying dots; infected or
        // zombie cargo switches it to the local player's infected colour.
        diseaseColor = Color.white;
        //If there are infected
        if (mpVehicle.infectedTotal > 0 && mpVehicle.infected > 0)
        {
            IGame.DiseaseColourSet set = CGameManager.game.GetColourSet(CNetworkManager.network.localPlayer.disease, 0);
            diseaseColor = set.infectedColour;
        }
        //If there are zombies
        if (mpVehicle.zombies > 0)
        {
            IGame.DiseaseColourSet set = CGameManager.game.GetColourSet(CNetworkManager.network.localPlayer.disease, 0);
            diseaseColor = set.infectedColour;
        }


        this.source = source.GetCountry();
        this.destination = destination.GetCountry();
    }
    /// <summary>
    /// The start and end positions are not used here and are only passed on as far as Initialise.
    /// </summary>
    public virtual void InitialiseTargeted(Vehicle vehicle, CountryView source, CountryView destination, Color color, Color colorRef, Vector3? startPos = null, Vector3? endPos = null)
    {
        Initialise(vehicle, source, destination, color, colorRef);
    }
    public static VehicleObject CreateVehicle(Vehicle v)
    {
        VehicleObject emp = null;

        // if it doesn't add it
        if (!vehicleItems.ContainsKey(v.type))
        {
            vehicleItems[v.type] = new Dictionary<Vehicle.EVehicleSubType, List<VehicleObject>>();
        }

        if (!vehicleItems[v.type].ContainsKey(v.subType))
        {
            vehicleItems[v.type][v.subType] = new List<VehicleObject>();
        }

        // The first object with inUse false is reused, whatever state it was left in.
        emp = vehicleItems[v.type][v.subType].Find(x => x.inUse==false);

        if (emp != null)
        {
            emp.gameObject.SetActive(true);
            emp.inUse = true;

        }
        else
        {
            emp = Instantiate(CInterfaceManager.Instance.GetVehiclePrefab(v));
            emp.inUse = true;

            // Names look like "Vehicle 3 - [type]", using the running count before it is
            // incremented.
            emp.name = "Vehicle " + totalVehicleCount + " - [" + v.type + "]";
            totalVehicleCount++;

            vehicleItems[v.type][v.subType].Add(emp);
        }

        return emp;

    }

    public virtual void Recycle()
    {
        // This does not deactivate the object; subclasses call FinishRecycle for that, as
        // BoatObject does.
        CInterfaceManager.Instance.RemoveScaleObject(this);

        // Stop all local running coroutines
        StopAllCoroutines();
    }

    protected virtual void FinishRecycle()
    {
        gameObject.SetActive(false);
        inUse = false;
    }

    #endregion

    /// <summary>
    /// Static pool keyed by vehicle type and then subtype; the lists only grow, and objects are
    /// reused rather than destroyed.
    /// </summary>
    public static Dictionary<Vehicle.EVehicleType, Dictionary<Vehicle.EVehicleSubType, List<VehicleObject>>> vehicleItems = new
                                Dictionary<Vehicle.EVehicleType, Dictionary<Vehicle.EVehicleSubType, List<VehicleObject>>>();

    public VehicleObject()
    {
    }

    protected internal VehicleObject(System.UIntPtr dummy) : base(dummy)
    {
    }
}
