/*
 * Moves a horde marker across the map from a start point to a target point, flipping its sprite to
 * face the way it travels and laying a trail of dots behind it. Initialise or InitialiseTargeted
 * fixes the endpoints and passes control to SetupHorde, which sets the speed and starts movement.
 * Update then advances a 0-to-1 interpolation factor by game time each frame. For ape hordes,
 * Update also tracks the containing country through UpdateContainerCountry and checks the ape
 * count once per disease turn, recycling the horde when the count is zero. On arrival the game is
 * told and the object is recycled.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;


public class HordeObject : VehicleObject, IUnitySerializable
{
    /// <summary>
    /// Upper bound on trail dots produced for one frame's segment; CalculateLinearDots stops
    /// filling hordeDots at this count.
    /// </summary>
    private const int hordeDotsMax = 200;
    public UISprite hordeSprite;                    // Instance ref

    private float lastRate;                         // Some local speed tracking
    private float randSpeed = 1;
    private bool moving;
    private long totalZombies;
    private long totalApes;
    /// <summary>
    /// Starts at -1 so the first moving Update always runs an ape population check, whatever the
    /// current disease turn is.
    /// </summary>
    private int lastPopCheckTurn = -1;
    /// <summary>
    /// Not reset by SetupHorde, so the last flip carries over when a recycled object is set up
    /// again.
    /// </summary>
    bool facingRight = true;
    private IGame game;

    // These are not serialized
    private Vector3 lastPosLocal;
    private bool lastPosSet;
    /// <summary>
    /// Reused buffer for the trail dots; only the first count entries returned by
    /// CalculateLinearDots are valid.
    /// </summary>
    private readonly Vector2[] hordeDots = new Vector2[hordeDotsMax];

    /// ---------------------------------------------------------------------
    public override void Initialise(Vehicle vehicle, CountryView source, CountryView destination, Color color, Color colorRef)
    {
        base.Initialise(vehicle, source, destination, color, colorRef);

		// Parenting under the visible map parent makes transform.localPosition, used for trail
		// dots in Update, relative to that map object.
		this.transform.parent = CInterfaceManager.Instance.VisibleMapParent.transform;

		mStartPos = source.transform.position;
		mTargetPos = destination.transform.position;
		mStartPos.z = -1;
		mTargetPos.z = -1;

        if (hordeSprite == null)
        {
            // Looks up the child named "Sprite" only when no sprite was assigned.
            hordeSprite = transform.FindChild("Sprite").GetComponent<UISprite>();     
        }
        hordeSprite.color = color;
		hordeSprite.depth = 20;

        this.SetupHorde(vehicle, source, destination, color, colorRef);

        this.game = CGameManager.game;
    }

    // Used by Targetted Abilities
    public override void InitialiseTargeted(Vehicle vehicle, CountryView source, CountryView destination, 
                                            Color color, Color colorRef, Vector3? startPos = null, Vector3? endPos = null)
    {
        base.InitialiseTargeted(vehicle, source, destination, color, colorRef, startPos, endPos);
        // Optional explicit endpoints override the country positions; a null argument falls back
        // to that country's transform position.
        mStartPos = startPos == null ? source.transform.position : startPos.Value;
        mTargetPos = endPos == null ? destination.transform.position : endPos.Value;
        mStartPos.z = -1;
        mTargetPos.z = -1;
        this.game = CGameManager.game;
        this.SetupHorde(vehicle, source, destination, color, colorRef);
    }

    // Called from Initialise() and InitialiseTargeted() to setup Horde data
    void SetupHorde(Vehicle vehicle, CountryView source, CountryView destination, Color color, Color colorRef)
    {
        moving = false;
        mfFactor = 0.0f;
        diseased = true;

        if ((vehicle.subType != Vehicle.EVehicleSubType.ApeHorde) && (vehicle.subType != Vehicle.EVehicleSubType.ApeHordeNoColony))
        {
            mTargetPos.z = -1;
        }

        mfDistance = Vector3.Distance(mStartPos, mTargetPos);
        transform.position = mStartPos;

        // d2 is always the negative of d1, so d1 > d2 means the target lies to the right; a purely
        // vertical path (d1 == d2) leaves the facing unchanged.
        float d1 = Vector3.Dot(mTargetPos - mStartPos, Vector3.right);
        float d2 = Vector3.Dot(mTargetPos - mStartPos, Vector3.left);

        // Targeted hordes keep whatever flip they already have.
        if (vehicle.subType != Vehicle.EVehicleSubType.Targeted)
        {
            if (!facingRight && d1 > d2)
            {
                facingRight = true;
                hordeSprite.flip = UIBasicSprite.Flip.Nothing;
            }
            else if (facingRight && d1 < d2)
            {
                facingRight = false;
                hordeSprite.flip = UIBasicSprite.Flip.Horizontally;
            }
        }

        randSpeed = 0.1f;
        // With randSpeed at 0.1, a hordeSpeed of 5 gives a factor speed of 0.5; Update recomputes
        // this each frame, adding the water multiplier off land.
        mfFactorSpeed = mpVehicle.hordeSpeed * randSpeed;

        totalApes = 0;
        totalApes += mpVehicle.apes;

        hordeSprite.enabled = true;
        gameObject.SetActive(true);
        enabled = true;
        moving = true;
    }

    // Rasterise the line between two points into horde dots
    //
    private int CalculateLinearDots(Vector2 from, Vector3 to)
    {
        // Clearing first leaves entries past the returned count at zero instead of holding dots
        // from an earlier frame.
        Array.Clear(hordeDots, 0, hordeDotsMax);

        float x0 = from.x;
        float x1 = to.x;
        float y0 = from.y;
        float y1 = to.y;

        // Find if line is mostly vertical
        bool steep = Mathf.Abs(y1 - y0) > Mathf.Abs(x1 - x0);
        float temp;
        if (steep)
        {
            temp = x0;
            x0 = y0;
            y0 = temp;
            temp = x1;
            x1 = y1;
            y1 = temp;
        }

        // Swapping the ends means dots always run from the smaller major-axis coordinate,
        // whichever direction the horde is moving.
        if (x0 > x1)
        {
            temp = x0;
            x0 = x1;
            x1 = temp;
            temp = y0;
            y0 = y1;
            y1 = temp;
        }

        // a and b differences
        float deltax = x1 - x0;
        float deltay = Mathf.Abs(y1 - y0);

        // Initialise the error.
        float error = deltax / 2.0f;

        // Initialise the y value
        float y = y0;

        // Y step
        int ystep = (y0 < y1) ? 1 : -1;

        // Interpolate through the points
        int count = 0;
        for (float x = x0; count < hordeDotsMax && x <= x1; ++x, ++count)
        {
            hordeDots[count].x = steep ? y : x;
            hordeDots[count].y = steep ? x : y;
            error -= deltay;

            if (error >= 0.0f)
            {
                continue;
            }
            y += ystep;
            error += deltax;
        }

        // Equal endpoints still produce one dot.
        return count;
    }

    private void UpdateContainerCountry(Country c)
    {
        if (mpVehicle.currentCountry != c)
        {
            // An ape horde leaving a country that has no colony clears that country's colony
            // position.
            if (mpVehicle.subType == Vehicle.EVehicleSubType.ApeHorde && mpVehicle.currentCountry != null && !mpVehicle.currentCountry.HasApeColony())
            {
                mpVehicle.currentCountry.apeColonyPosition = null;
            }

            // NOTE enter order important!
            game.HordeCountryChange(this, c);
            
            if (c != null)
            {
                mpVehicle.currentCountry = c;
            }
            else
            {                
                if (mpVehicle.currentCountry != null)
                {
                    // Entering water keeps the last land country in lastHordeCountry.
                    mpVehicle.lastHordeCountry = mpVehicle.currentCountry;
                }

				mpVehicle.currentCountry = null;
            }
        }

        // Runs on every call, so an ape horde in a country without a colony keeps updating that
        // country's colony position to its own current position.
        if (mpVehicle.subType == Vehicle.EVehicleSubType.ApeHorde && mpVehicle.currentCountry != null && !mpVehicle.currentCountry.HasApeColony())
        {
            mpVehicle.currentCountry.apeColonyPosition = transform.position;
        }
    }

    private void CheckApeHordePopulation()
    {
        if (mpVehicle.currentCountry != null)
        {
            Country country = mpVehicle.currentCountry;

            totalApes = 0;
            // Use vehicles native prob first, else check localData
            if (mpVehicle.apes > 0)
            {
                var disease               = World.Instance.disease;
                // Takes the larger of the vehicle's own ape count and the country's infected ape
                // population, each truncated to int; for example, 40 and 55 give 55.
                totalApes                += Mathf.Max((int)mpVehicle.apes, (int)disease.GetOrCreateLocalDisease(country).mData.apeInfectedPopulation);
            }
            

            // If the vehicle's own ape count is not above zero, totalApes stays 0, so the horde is
            // reported as gone and recycled.
            if (totalApes == 0)
            {
                var disease = World.Instance.disease;
                Debug.Log("COUNTRY: " + country.id + " APES: " + disease.GetOrCreateLocalDisease(country).mData.apeInfectedPopulation);

				// The cast to UnityEngine.Object uses Unity's overloaded truth test, which also
				// treats a destroyed game object as false.
				if ((UnityEngine.Object)game)
				{
					game.VehicleDisappeared(mpVehicle);
				}

				Recycle();

            }
        }
    }

    // ---------------------------------------------------------------------
    void Update ()
    {
        // Nothing moves while the horde is stopped, while no game object exists, or while game
        // speed is zero.
        if (!moving || !(UnityEngine.Object)CGameManager.game || CGameManager.game.ActualSpeed == 0)
        {
            return;
        }

		CountryView mycountry = DotsSystem.Instance.GetCountryAt(transform.position);

		if (mycountry != null)
		{
			mfFactorSpeed = randSpeed * mpVehicle.hordeSpeed;

			if (mpVehicle.subType == Vehicle.EVehicleSubType.ApeHorde || mpVehicle.subType == Vehicle.EVehicleSubType.ApeHordeNoColony)
			{
				UpdateContainerCountry(mycountry.GetCountry());
            }
            else
            {
                mpVehicle.currentCountry = mycountry.GetCountry();
            }
		}
		else
		{
			// Off land (no country at the position), the speed is scaled by hordeWaterSpeed.
			mfFactorSpeed = randSpeed * mpVehicle.hordeSpeed * mpVehicle.hordeWaterSpeed;

			if (mpVehicle.subType == Vehicle.EVehicleSubType.ApeHorde || mpVehicle.subType == Vehicle.EVehicleSubType.ApeHordeNoColony)
			{
				UpdateContainerCountry(null);
            }
            else
            {
                mpVehicle.currentCountry = null;
            }
		}



		if (mpVehicle.subType == Vehicle.EVehicleSubType.ApeHorde || mpVehicle.subType == Vehicle.EVehicleSubType.ApeHordeNoColony)
		{
			if (World.Instance.DiseaseTurn != lastPopCheckTurn)
			{
				lastPopCheckTurn = World.Instance.DiseaseTurn;
				CheckApeHordePopulation();
			}
		}

		mpVehicle.currentPosition = transform.position;




        // The arrived flag is set at the end of one Update and handled at the start of the next,
        // so the horde is drawn at its final position for one frame before recycling.
        if (arrived)
        {
            arrived = false;

			if (mpVehicle.subType == Vehicle.EVehicleSubType.ApeHorde || mpVehicle.subType == Vehicle.EVehicleSubType.ApeHordeNoColony)
			{
				// Ape hordes are moved into the destination country before the game is told they
				// arrived.
				UpdateContainerCountry(mpVehicle.destination);
			}

            game.VehicleArrived(mpVehicle, mTargetPos);
			Recycle(); 
            return;
        }

        float delta = (mfFactorSpeed * BASE_SPEED_MULTIPLIER) * game.DeltaGameTime;

// Adding 0.01 to the distance keeps the division finite when start and target coincide. For
// example, a delta of 0.5 over a distance of 9.99 adds 0.05 per frame, which is about 20 frames to
// arrive.
mfFactor += (delta/(this.mfDistance+0.01f));

        transform.position = Vector3.Lerp(mStartPos, mTargetPos, mfFactor);

        

        if (mpVehicle.subType != Vehicle.EVehicleSubType.ApeHorde && mpVehicle.subType != Vehicle.EVehicleSubType.ApeHordeNoColony)    // Not an ape horde. They need a forced position, but can be left once theyve reached it.
        {
            // Non-ape hordes also count as arrived as soon as they stand in a country whose name
            // matches the destination, even before the factor reaches 1.
            arrived = mpVehicle.currentCountry != null ? (mpVehicle.currentCountry.name == destination.name ? true : mfFactor >= 1.0f) : mfFactor >= 1.0f;
            mfFactor = arrived ? 1 : mfFactor;
        }
        else
        {
            if (mfFactor >= 1)        // Ape hordes will always stop moving and have their targetpos set the same as their last pos (So they can be sent elsewhere)
            {
                mfFactor = 1;
                arrived = true;
            }
        }


		if (diseaseColor != Color.white)
        {
            if (lastPosSet)
            {
                // Draws the segment from this frame's local position back to the previous one.
                int totalRecorded = CalculateLinearDots(transform.localPosition, lastPosLocal);
                DotsSystem.Instance.AddLinearDots(hordeDots, totalRecorded);
            }
		}



        // No previous point is recorded until the factor passes 0.01, so the very start of the
        // path draws no trail.
        lastPosSet = mfFactor > 0.01f;
        lastPosLocal = transform.localPosition;
    }

    public override void Recycle()
    {
        base.Recycle();

        enabled = false;
        hordeSprite.enabled = false;
        // Clearing lastPosSet stops a reused object from drawing a trail line from where it was
        // last recycled.
        lastPosSet = false;
        FinishRecycle();
    }

    /// ---------------------------------------------------------------------
    void OnDrawGizmos()
    {
        // Debug
        //
        Gizmos.DrawLine(mStartPos, mTargetPos);
    }

    /// ---------------------------------------------------------------------
    public override void Unity_Serialize(int depth)
    {
        // Only these fields and the sprite reference are written; movement state is not.
        // Unity_Deserialize must read the values back in the same order, with the same Align and
        // the same depth limit.
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(this.min);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(this.max);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32((int)this.meType);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32((int)this.meSType);
        // The depth limit stops nested serialization below depth 7.
        if (depth <= 7)
        {
            this.diseaseColor.Unity_Serialize(depth + 1);
        }

        UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
        if (depth <= 7)
        {
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject((object)this.hordeSprite);
        }
    }

    /// ---------------------------------------------------------------------
    public override void Unity_Deserialize(int depth)
    {
        this.min = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        this.max = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        this.meType = (Vehicle.EVehicleType)UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        this.meSType = (Vehicle.EVehicleSubType)UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        if (depth <= 7)
        {
            this.diseaseColor.Unity_Deserialize(depth + 1);
        }

        UnityEngine.Serialization.SerializedStateReader.Instance.Align();
        if (depth <= 7)
        {
            this.hordeSprite = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UISprite;
        } 
    }

    /// ---------------------------------------------------------------------
    public override void Unity_RemapPPtrs(int depth)
    {
        // Swaps the sprite reference for the instance the remapper maps it to.
        if ((object)hordeSprite != null)
        {
            this.hordeSprite = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance((object)this.hordeSprite) as UISprite;
        }
    }
}
