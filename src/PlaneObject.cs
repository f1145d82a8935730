/*
 * Moves a plane sprite in a straight line between two countries, taking each country's airport
 * position when it has one. Initialise or InitialiseTargeted fixes the endpoints, then SetupPlane
 * sets scale, speed and heading by vehicle subtype and activates the object. Update advances a
 * 0-to-1 progress factor by game time and moves the sprite. It keeps the shadow on the side of
 * travel and, when diseaseColor is not white, leaves a dotted trail between frames. On arrival it
 * reports to the game manager and recycles, which resets sprites, colour and trail state.
 */
using UnityEngine;
using System;

public class PlaneObject : VehicleObject
{
	/// <summary>
	/// Rasterised trail points are written into this one reused buffer; segments longer than 200
	/// steps are cut short.
	/// </summary>
	private const int planeDotsMax = 200;
	private readonly Vector2[] planeDots = new Vector2[planeDotsMax];
	
	public UISprite planeSprite;
	public UISprite shadowSprite;

	private static float mfRadTofDeg = (float)(180.0 / Mathf.PI);
	private float  mfRotation;
	
	
	private static float scaleCureVehicle = 1.2f;
	private static float scaleNeuraxVehicle = 2.0f;
	private static float scaleFortVehicle = 1.0f;
	private static float scaleMiniFortVehicle = 0.6f;
	private static float scaleApeLabVehicle = 1.2f;
	/// <summary>
	/// Static, so all planes share it; SetupPlane writes it and uses it at once, so each plane's
	/// speed is fixed at setup.
	/// </summary>
	private static float speedModifier = 71;
	private static float speedNormal = 71;
	private static float speedCureVehicle = 60;
	private static float speedNeuraxVehicle = 40;
	private static float speedFortVehicle = 35;
	private static float speedApeLabVehicle = 35;
	
	private float baseScale = 1.0f;

	Vector3 lastPosLocal;
	bool lastPosSet = false;

	public override void Initialise(Vehicle vehicle, CountryView source, CountryView destination, Color color, Color colorRef)
	{
		base.Initialise(vehicle, source, destination, color, colorRef);
		
		// Set correct parent already (so transform calculations work as expected).
		transform.parent = CInterfaceManager.Instance.VisibleMapParent.transform;
		
		Vector3 offset = new Vector3(0.0f,0.0f,-0.2f);
		mStartPos = (source.mpAirport == null ? source.transform.position : source.mpAirport.transform.position) + offset;
		mTargetPos = (destination.mpAirport == null ? destination.transform.position : destination.mpAirport.transform.position) + offset;
		
		// Pushes the target 0.03 units past the destination along the direction of travel.
		mTargetPos = mTargetPos + Vector3.Normalize(mTargetPos - mStartPos)*0.03f;

		SetupPlane(vehicle, source, destination, color, colorRef);
	}

	public override void InitialiseTargeted(Vehicle vehicle, CountryView source, CountryView destination, Color color, 
	                                        Color colorRef, Vector3? startPos=null, Vector3? endPos=null)
	{
		base.InitialiseTargeted(vehicle, source, destination, color, colorRef, startPos, endPos);

		Vector3 offset = new Vector3(0.0f,0.0f,-0.2f);

		// An explicit position replaces the airport lookup, but still gets the same z offset.
		if (startPos != null)
			mStartPos = startPos.Value + offset;
		else
			mStartPos = (source.mpAirport == null ? source.transform.position : source.mpAirport.transform.position) + offset;

		if (endPos != null)
			mTargetPos = endPos.Value + offset;
		else
			mTargetPos = (destination.mpAirport == null ? destination.transform.position : destination.mpAirport.transform.position) + offset;

		mTargetPos = mTargetPos + Vector3.Normalize(mTargetPos - mStartPos)*0.03f;

		SetupPlane(vehicle, source, destination, color, colorRef);
	}
	
	private void SetupPlane(Vehicle vehicle, CountryView source, CountryView destination, Color pColor, Color colorRef)
	{
		this.enabled = true;
		
		if (planeSprite == null)
		{
			planeSprite = transform.FindChild("Sprite").GetComponent<UISprite>();
		}
		if (shadowSprite == null)
		{
			shadowSprite = transform.FindChild("ShadowSprite").GetComponent<UISprite>();
		}
		
		planeSprite.enabled = true;
		shadowSprite.enabled = true;
		mfFactor = 0.0f;
		planeSprite.color = pColor;
		
		switch(meSType){
		case Vehicle.EVehicleSubType.Cure:	
			baseScale = scaleCureVehicle;
			speedModifier = speedCureVehicle;
			break;
		case Vehicle.EVehicleSubType.Fort:	
			baseScale = scaleFortVehicle;
			speedModifier = speedFortVehicle;
			break;
		case Vehicle.EVehicleSubType.MiniFort:	
			baseScale = scaleMiniFortVehicle;
			speedModifier = speedFortVehicle;
			break;
		case Vehicle.EVehicleSubType.ApeLabPlane:	
			baseScale = scaleApeLabVehicle;
			speedModifier = speedApeLabVehicle;
			break;
		case Vehicle.EVehicleSubType.Neurax:	
			baseScale = scaleNeuraxVehicle;
			speedModifier = speedNeuraxVehicle;
			break;
		default:			
			// Ordinary planes get a random size between 0.8 and 1.0.
			baseScale = UnityEngine.Random.Range(0.8f, 1.0f);
			speedModifier = speedNormal;
			break;
		}
		
		mfDistance = Vector3.Distance(mStartPos, mTargetPos);
		// Adding 5 to the distance avoids division by zero and keeps short hops from being
		// instant; at distance 5 and speed 71 this is 0.54*71*BASE_SPEED_MULTIPLIER/10 per unit of
		// game time.
		mfFactorSpeed = (0.54f * speedModifier * BASE_SPEED_MULTIPLIER) / (mfDistance + 5.0f);
		
		Vector3 lDir = (mTargetPos - mStartPos);
		// Subtracting 90 makes zero rotation mean travel along +y; heading along +x gives -90.
		mfRotation = Mathf.Atan2(lDir.y, lDir.x) * mfRadTofDeg - 90.0f;
		transform.localEulerAngles = new Vector3(0.0f, 0.0f, mfRotation);
		
		transform.position = mStartPos;
		transform.localScale = new Vector3(0.5f, 0.5f, 1.0f) * baseScale;
		
		gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Steps a line one whole unit at a time along its longer axis and returns how many points were
	/// written.
	/// </summary>
	int CalculatePlaneDots(Vector2 from, Vector3 to)
	{
		Array.Clear(planeDots, 0, planeDotsMax);
		
		float lfX0 = from.x;
		float lfX1 = to.x;
		float lfY0 = from.y;
		float lfY1 = to.y;
		// For steep lines the axes are swapped so the loop still walks the longer axis.
		bool  lIsSteep = Mathf.Abs(lfY1 - lfY0) > Mathf.Abs(lfX1 - lfX0);
		if (lIsSteep)
		{
			float lftemp = lfX0;
			lfX0 = lfY0;
			lfY0 = lftemp;
			lftemp = lfX1;
			lfX1 = lfY1;
			lfY1 = lftemp;
		}
		
		if (lfX0 > lfX1)
		{
			float lftemp = lfX0;
			lfX0 = lfX1;
			lfX1 = lftemp;
			lftemp = lfY0;
			lfY0 = lfY1;
			lfY1 = lftemp;
		}
		
		float dx = lfX1 - lfX0;
		float dy = Mathf.Abs(lfY1 - lfY0);
		// Example from (0,0) to (3,1): dx=3, dy=1, and the accumulator starts at 1.5, giving
		// (0,0), (1,0), (2,1), (3,1), so 4 points.
		float deltaAccum = dx / 2;
		
		int sy = (lfY0 < lfY1 ? 1 : -1);
		float y = lfY0;
		
		int index;
		for (index = 0; index < planeDotsMax && lfX0 <= lfX1; lfX0 += 1, index++)
		{
			planeDots[index].x = (lIsSteep ? y : lfX0);
			planeDots[index].y = (lIsSteep ? lfX0 : y);
			deltaAccum -= dy;
			if (deltaAccum < 0)
			{
				y += sy;
				deltaAccum += dx;
			}
		}
		
		return index;
	}
	
	private void Update()
	{
		// Nothing moves while the game is missing or paused.
		if ((CGameManager.game == null) || CGameManager.game.ActualSpeed == 0)
		{
			return;
		}

		float lfFactor = mfFactorSpeed * CGameManager.game.DeltaGameTime;
		mfFactor += lfFactor;
		
		if (mfFactor >= 1.0f)
		{
			mfFactor = 1.0f;
			arrived = false;
			CGameManager.game.VehicleArrived(mpVehicle, mTargetPos);
			Recycle();
		}
		else
		{
			Vector3 pos = Vector3.Lerp(mStartPos, mTargetPos, mfFactor);
			// Taken before the move, so this is the step made this frame.
			Vector3 posShadow = pos - transform.position;
			// Depth is forced to -1 on every frame after the first.
			pos.z = -1;
			transform.position = pos;
			
			// The shadow sits left of the plane when the step's x is negative, otherwise right.
			shadowSprite.transform.localPosition = Vector3.Dot(posShadow, new Vector3(-1, 0, 0)) > Vector3.Dot(posShadow, new Vector3(1, 0, 0)) ? new Vector3(-10, -22, 0) : new Vector3(10, -22, 0);
			
			// No trail on the first frame after setup, since there is no previous position yet.
			if (diseaseColor != Color.white && lastPosSet)
			{
				// This is different from the actual lines. Bad plane just leaves a long path of dots behind it. 
				int numDots = CalculatePlaneDots(transform.localPosition, lastPosLocal);
				DotsSystem.Instance.AddLinearDots(planeDots, numDots);
			}
			
			lastPosSet = true;
			lastPosLocal = transform.localPosition;
		}
	}
	
	public override void Recycle() 
	{
		base.Recycle();
		
		planeSprite.enabled = false;
		planeSprite.color = Color.white;
		shadowSprite.enabled = false;

		diseaseColor = Color.white;

		this.enabled = false;
		FinishRecycle();
		
		// Cleared so the next flight does not join its trail to this flight's last position.
		lastPosSet = false;
	}
}
