/*
 * Models a unit (airplane, boat, horde or drone) that carries infected people, zombies or apes
 * from one country to another. Instances are pooled: Create reuses the oldest entry in the static
 * recycle list, resets its fields and gives it a new id, and Destroy puts the vehicle back in the
 * list. A typical vehicle's life is Create, then set type and subType, then SetRoute and an Add
 * method, then Destroy. For the two ape-horde subtypes, the currentCountry setter keeps each
 * country's apeHordeMoving flag in step with where the horde is.
 */
using System.Collections.Generic;
using UnityEngine;

public class Vehicle
{
	public enum EVehicleSubType
	{
		Normal = 0,
		Cure = 1,
		Neurax = 2,
		Fort = 3,
		MiniFort = 4,
		ApeHorde = 5,
		ApeLabPlane = 6,
		ApeHordeNoColony = 7,
		Targeted = 8
	}

	public enum EVehicleType
	{
		Airplane = 0,
		Boat = 1,
		Horde = 2,
		Drone = 3
	}

	public const float BASE_SPEED_MULTIPLIER = 0.07042254f;

	public int id;

	/// <summary>
	/// Range limit for both range checks, measured in the x-y plane only.
	/// </summary>
	private float droneRadius = 0.14f;

	public EVehicleType type;

	public Disease actingDisease;

	public EVehicleSubType subType;

	public int infected;

	public int zombies;

	public long apes;

	public float apesEnteringDead;

	public float apesHordeRatio;

	public long apesStashed;

	public int infectedTotal;

	public long apeTotal;

	/// <summary>
	/// Shared by the constructor and Create: after ResetCounter(5), the next vehicle made or reused
	/// gets id 6.
	/// </summary>
	private static int idCounter;

	/// <summary>
	/// Destroy appends to this list and Create takes index 0, so the earliest destroyed vehicle is
	/// reused first.
	/// </summary>
	public static List<Vehicle> recycle = new List<Vehicle>();

	public Vector3? currentPosition;

	public Vector3? sourcePosition;

	public Vector3? destinationPosition;

	public float delay;

	private Country _currentCountry;

	public Country source;

	public Country destination;

	public Country lastHordeCountry;

	public float travelStart;

	public float circleRadius;

	public float droneAttackTimer;

	public Country currentCountry
	{
		get
		{
			return _currentCountry;
		}
		// For ape hordes, this clears the flag on the old country and sets it on the new one.
		// subType must therefore be set before this is assigned, or the flag is not kept.
		set
		{
			if (subType == EVehicleSubType.ApeHorde || subType == EVehicleSubType.ApeHordeNoColony)
			{
				if (_currentCountry != null)
				{
					_currentCountry.mData.apeHordeMoving = false;
				}
				if (value != null)
				{
					value.mData.apeHordeMoving = true;
				}
			}
			_currentCountry = value;
		}
	}

	public float hordeSpeed
	{
		get
		{
			// At most one branch adds to speedCount, so the division is by 1. A vehicle with no apes
			// or zombies returns 0.
			float speed = 0f;
			int speedCount = 0;
			if (subType == EVehicleSubType.ApeHorde || subType == EVehicleSubType.ApeHordeNoColony)
			{
				if (apes > 0)
				{
					speed = World.Instance.disease.mData.apeHordeSpeed * IGame.IOSTimeMapping;
					speedCount++;
				}
			}
			else if (zombies > 0)
			{
				speedCount++;
				speed = World.Instance.disease.mData.hordeSpeed;
			}
			if (speedCount > 0)
			{
				return speed / speedCount;
			}
			return 0f;
		}
	}

	/// <summary>
	/// Both branches read the same hordeWaterSpeed, and unlike hordeSpeed the ape value is not
	/// scaled by IOSTimeMapping.
	/// </summary>
	public float hordeWaterSpeed
	{
		get
		{
			float speed = 0f;
			int speedCount = 0;
			if (subType == EVehicleSubType.ApeHorde || subType == EVehicleSubType.ApeHordeNoColony)
			{
				if (apes > 0)
				{
					speedCount++;
					speed = World.Instance.disease.mData.hordeWaterSpeed;
				}
			}
			else if (zombies > 0)
			{
				speedCount++;
				speed = World.Instance.disease.mData.hordeWaterSpeed;
			}
			if (speedCount > 0)
			{
				return speed / speedCount;
			}
			return 0f;
		}
	}

	public static void ResetCounter(int to = 0)
	{
		idCounter = to;
	}

	public static int GetCounter()
	{
		return idCounter;
	}

	private Vehicle()
	{
		// Each vehicle gets a random delay between 0 and 3.5.
		id = ++idCounter;
		delay = ModelUtils.FloatRand(0f, 3.5f);
	}

	protected internal Vehicle(System.UIntPtr dummy)
	{
	}

	public bool CheckColonyInRange(Country c)
	{
		if (c.HasApeColony() && c.apeColonyPosition.HasValue && currentPosition.HasValue)
		{
			Vector2 a = new Vector2(c.apeColonyPosition.Value.x, c.apeColonyPosition.Value.y);
			Vector2 b = new Vector2(currentPosition.Value.x, currentPosition.Value.y);
			// The Vector2 values become Vector3 with z = 0. A colony at (1, 1) and a vehicle at
			// (1.1, 1.1) are about 0.1414 apart, so this returns false.
			if (Vector3.Distance(a, b) < droneRadius)
			{
				return true;
			}
		}
		return false;
	}

	public bool CheckHordeInRange(Country c, out Vehicle horde)
	{
		// The horde is written out even when this returns false, and it may be null.
		horde = World.Instance.GetHordeFromCountry(c);
		if (horde != null && horde.currentPosition.HasValue && currentPosition.HasValue)
		{
			Vector2 a = new Vector2(horde.currentPosition.Value.x, horde.currentPosition.Value.y);
			Vector2 b = new Vector2(currentPosition.Value.x, currentPosition.Value.y);
			if (Vector3.Distance(a, b) < droneRadius)
			{
				return true;
			}
		}
		return false;
	}

	public void AddInfected(Disease d, int number)
	{
		infected = number;
		// The load is overwritten but the total adds up: loads of 10 and then 5 leave infected at
		// 5 and infectedTotal at 15.
		infectedTotal += number;
	}

	public void AddZombies(Disease d, int number)
	{
		zombies = number;
	}

	public void AddApes(Disease d, long number, float dead, float ratio)
	{
		apes = number;
		apesEnteringDead = dead;
		apesHordeRatio = ratio;
		// Each new ape load starts with nothing stashed.
		apesStashed = 0L;
		apeTotal += number;
	}

	public static Vehicle Create()
	{
		if (recycle.Count > 0)
		{
			Vehicle vehicle = recycle[0];
			recycle.RemoveAt(0);
			vehicle.currentPosition = null;
			vehicle.sourcePosition = null;
			vehicle.destinationPosition = null;
			vehicle.source = null;
			// This runs while subType still holds its old value, so the setter clears the old
			// country's flag.
			vehicle.currentCountry = null;
			vehicle.destination = null;
			vehicle.lastHordeCountry = null;
			vehicle.infected = 0;
			vehicle.zombies = 0;
			vehicle.apes = 0L;
			vehicle.apesHordeRatio = 0f;
			vehicle.apesEnteringDead = 0f;
			vehicle.apesStashed = 0L;
			vehicle.infectedTotal = 0;
			vehicle.apeTotal = 0L;
			vehicle.type = EVehicleType.Airplane;
			vehicle.subType = EVehicleSubType.Normal;
			vehicle.travelStart = 0f;
			vehicle.droneAttackTimer = 0f;
			vehicle.id = ++idCounter;
			vehicle.delay = ModelUtils.FloatRand(0f, 3.5f);
			return vehicle;
		}
		return new Vehicle();
	}

	public void Destroy()
	{
		// Clears the country's horde-moving flag before the vehicle goes into the pool.
		if (subType == EVehicleSubType.ApeHorde || subType == EVehicleSubType.ApeHordeNoColony)
		{
			currentCountry = null;
		}
		recycle.Add(this);
	}

	/// <summary>
	/// Only countries are set here; the position fields keep their earlier values.
	/// </summary>
	public void SetRoute(Country s, Country d)
	{
		currentCountry = s;
		source = s;
		destination = d;
	}

	public void SetRoute(Country s, Country d, Vector3 sourcePos, Vector3 endPos)
	{
		currentCountry = s;
		source = s;
		destination = d;
		// The vehicle starts at the source point.
		currentPosition = sourcePos;
		sourcePosition = sourcePos;
		destinationPosition = endPos;
	}
}
