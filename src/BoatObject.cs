/*
 * Moves a pooled boat sprite along a spline route between two countries in game time. Initialise
 * finds the route in either direction, places the boat at its start and works out a factor speed;
 * if no route exists, it returns the boat to the pool. While the game runs, Update starts the
 * UpdateRoute coroutine whenever none is marked running. That coroutine advances the route factor,
 * moves and turns the sprite, drops trail dots for diseased boats and reports arrival at factor 1.
 * Recycle hides the sprite and hands the object back to the VehicleObject pool.
 */
using System.Collections;
using UnityEngine;

public class BoatObject : VehicleObject
{
    #region Vars
    protected float factorStart;
    protected float factorEnd;
    protected bool mbIsReverseRoute;
    protected RouteBoat mpRoute;

    public UISprite boatSprite;

    public bool debugScale = false;

    // Boats booleans
    public bool routeIsRunning = false;

    /// <summary>
    /// Base speed, before the shared multiplier and the route's distance factor are applied.
    /// </summary>
    float boatSpeed = 2.0f;
    #endregion


    #region Initialisation
    public override void Initialise(Vehicle vehicle, CountryView source, CountryView destination, Color color, Color colorRef)
    {
        base.Initialise(vehicle, source, destination, color, colorRef);

        enabled = true;

        // The child named Sprite is looked up only when no sprite was assigned beforehand.
        if (boatSprite == null)
            boatSprite = transform.FindChild("Sprite").GetComponent<UISprite>();

        boatSprite.enabled = true;

        boatSprite.color = color;

        mfFactor = 0.0f;

        ////Set self in right target country parent
        transform.parent = CInterfaceManager.Instance.VisibleMapParent.transform;

        // Get route, note there is 2 versions of each route as you could move along the route in any direction
        mpRoute = CInterfaceManager.Instance.GetRoute(vehicle.source.id, vehicle.destination.id);

        // A route is looked up by source then destination; if that fails, the reversed pair is
        // tried and travelled with the reverse flag set.
        if (mpRoute != null)
            mbIsReverseRoute = false;
        else
        {
            mpRoute = CInterfaceManager.Instance.GetRoute(vehicle.destination.id, vehicle.source.id);
            mbIsReverseRoute = true;
        }

        if (mpRoute == null)
        {
            FinishRecycle();
            return;
        }

        transform.position = mpRoute.GetPositionFromSpline(0.0f, mbIsReverseRoute);
        
        // note when checking positions ALWAYS work in the world space and not the local space !!!
        mStartPos = transform.position;
        lastDotPos = mStartPos;
        lastPos = mStartPos;
        // The starting heading points along +y until the first step gives a real direction.
        lastDir = new Vector3(0, 1, 0);

        mfDistance = mpRoute.Distance;
        // Progress per unit of game time: 2.0 × 0.07042254 ≈ 0.1408, times DistanceFactor; with a
        // distance factor of 1, the trip takes about 7.1 time units.
        mfFactorSpeed = boatSpeed * VehicleObject.BASE_SPEED_MULTIPLIER * mpRoute.DistanceFactor;

        gameObject.SetActive(true);
    }
    #endregion

    #region Public Methods
    void Update()
    {
        // The routeIsRunning flag keeps a second step from starting while one is still marked as
        // running.
        if (CGameManager.game != null && CGameManager.game.ActualSpeed != 0 && !routeIsRunning)
        {
            StartCoroutine(UpdateRoute());
        }

    }

    IEnumerator UpdateRoute()
    {
        routeIsRunning = true;

        // Progress scales with DeltaGameTime, so changes in game speed change how fast the boat
        // moves.
        mfFactor += mfFactorSpeed * CGameManager.game.DeltaGameTime;

        if (mpRoute == null)
        {
            Recycle();
            routeIsRunning = false;

            yield break;
        }

        if (mfFactor >= 1.0f)
        {
            mfFactor = 1.0f;
            CGameManager.game.VehicleArrived(mpVehicle);
            Recycle();
            routeIsRunning = false;

            yield return null;
        }

        Vector3 pos;
        if (mbIsReverseRoute == false)
        {
            pos = mpRoute.GetPositionFromSpline(mfFactor, false);
        }
        else
        {
            pos = mpRoute.GetPositionFromSpline(mfFactor, true);
        }

        // Every position from the spline is given a fixed depth of -1.
        pos.z = -1;
        transform.position = pos;

        if (diseaseColor != Color.white)
        {
            // A squared distance is compared to the spacing directly, so boatDotSpacing is in
            // squared world units.
            float dist = (pos - lastDotPos).sqrMagnitude;
            if (dist > DotsSystem.Instance.boatDotSpacing)
            {
                lastDotPos = pos;
                DotsSystem.Instance.AddBoatDot(transform.localPosition);
            }
        }


        // The direction points from the new position back to the previous one and feeds the look
        // rotation, with (1,1,0) as its up hint.
        Vector3 dir = (lastPos - pos);

        Quaternion rotateChange = new Quaternion();
        rotateChange.SetLookRotation(dir, new Vector3(1.0f, 1.0f, 0f));
        transform.rotation = rotateChange;

        lastDir = dir;
        lastPos = pos;

        // Clearing the flag here lets the next Update start another step.
        routeIsRunning = false;

        yield return null;
    }

    public override void Recycle()
    {
        // The base call removes the boat from the scaled objects and stops its coroutines before
        // the sprite is hidden.
        base.Recycle();

        // Stop all local running coroutines
        StopCoroutine(UpdateRoute());

        // disable and set inactive
        enabled = false;

        // disable the sprite
        boatSprite.enabled = false;

        FinishRecycle();
    }
    #endregion

    Vector3 lastPos;
    Vector3 lastDir;
    Vector3 lastDotPos;

}
