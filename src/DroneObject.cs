/*
 * Places a drone at a point in its source country, then each Update grows its circle over the
 * first second of game time and orbits the drone around a pivot. Every half second it rechecks
 * whether any ape horde or colony is in range, and swaps between the attack and search radius
 * sprites. When the vehicle's timer runs low the circle shrinks and the drone and shadow hide. The
 * next Update then reports arrival and recycles the object. Initialise must run first, since it
 * sets the timers, scales and sprite references that Update reads.
 */
using System.Collections;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using UnityEngine;

public class DroneObject : VehicleObject, IUnitySerializable
{
	private float rotationSpeed = -100f;

	public GameObject pivotObject;

	public GameObject innerScaleObject;

	public GameObject inactiveRadiusObject;

	public GameObject attackRadiusObject;

	public GameObject drone;

	public GameObject shadow;

	public UISprite attackRadiusSprite;

	public UISprite searchRadiusSprite;

	private float mfRotation;

	private float timeLeft;

	private float time;

	private float maxDist;

	private float maxTime;

	private bool isAttacking;

	private float lastAttackCheck;

	public override void Initialise(Vehicle vehicle, CountryView source, CountryView destination, Color color, Color colorRef)
	{
		base.Initialise(vehicle, source, destination, color, colorRef);
		// Clearing the position makes the check below always pick a new start point.
		vehicle.sourcePosition = null;
		if (!vehicle.sourcePosition.HasValue)
		{
			Country country = source.GetCountry();
			if (country == null)
			{
				country = vehicle.source;
			}
			// Starts at the ape colony when there is one with a known position, otherwise at a
			// random point inside the country.
			if (country.HasApeColony() && country.apeColonyPosition.HasValue)
			{
				vehicle.sourcePosition = country.apeColonyPosition;
			}
			else
			{
				vehicle.sourcePosition = source.GetRandomWorldPositionInsideCountry();
			}
		}
		base.transform.parent = CInterfaceManager.Instance.VisibleMapParent.transform;
		vehicle.currentPosition = vehicle.sourcePosition;
		base.transform.position = vehicle.sourcePosition.Value;
		MasterAudio.PlaySound("drone_fly");
		base.enabled = true;
		mfFactor = 0f;
		shadow.SetActive(value: true);
		drone.SetActive(value: true);
		timeLeft = vehicle.droneAttackTimer;
		time = 0f;
		maxTime = 1f;
		// The radius is capped at 1, so a product of 0.4 gives 0.4 but 2.5 gives 1.
		maxDist = Mathf.Min(mpVehicle.circleRadius * VehicleObject.BASE_SPEED_MULTIPLIER, 1f);
		Vector3 localScale = new Vector3(maxDist, maxDist, 1f);
		rotationSpeed = 40f;
		attackRadiusObject.transform.localScale = localScale;
		inactiveRadiusObject.transform.localScale = localScale;
		searchRadiusSprite = inactiveRadiusObject.GetComponent<UISprite>();
		attackRadiusSprite = attackRadiusObject.GetComponent<UISprite>();
		base.gameObject.SetActive(value: true);
		// Runs one Update at once so scale and orbit are set before the next frame, unless the
		// game is paused.
		Update();
	}

	/// <summary>
	/// Checks the current country first, then every country but the vehicle's source. A country
	/// counts only if its local disease has living apes and a horde or colony is in range, and the
	/// first hit returns.
	/// </summary>
	public bool AnyTargetInRange()
	{
		LocalDisease localDisease = mpVehicle.currentCountry.GetLocalDisease(mpVehicle.actingDisease);
		if (localDisease.mData.apeTotalAlivePopulation > 0f && mpVehicle.CheckHordeInRange(mpVehicle.currentCountry, out var _))
		{
			return true;
		}
		if (localDisease.mData.apeTotalAlivePopulation > 0f && mpVehicle.CheckColonyInRange(mpVehicle.currentCountry))
		{
			return true;
		}
		for (int i = 0; i < World.Instance.countries.Count; i++)
		{
			Country country = World.Instance.countries[i];
			if (country != mpVehicle.source)
			{
				LocalDisease localDisease2 = country.GetLocalDisease(mpVehicle.actingDisease);
				if (localDisease2.mData.apeTotalAlivePopulation > 0f && mpVehicle.CheckHordeInRange(country, out var _))
				{
					return true;
				}
				if (localDisease2.mData.apeTotalAlivePopulation > 0f && mpVehicle.CheckColonyInRange(country))
				{
					return true;
				}
			}
		}
		return false;
	}

	private void Update()
	{
		if (!CGameManager.game || CGameManager.game.ActualSpeed == 0)
		{
			return;
		}
		if (arrived)
		{
			arrived = false;
			CGameManager.game.VehicleArrived(mpVehicle);
			Recycle();
			return;
		}
		// For example, a circleRadius of 48 gives a target scale of 2.
		float targetScale = mpVehicle.circleRadius / 24f;
		bool targetInRange = isAttacking;
		// Limits the scan to once per 0.5 s of real time and keeps the previous result in between.
		if (Time.time - lastAttackCheck > 0.5f)
		{
			lastAttackCheck = Time.time;
			targetInRange = AnyTargetInRange();
		}
		if (targetInRange != isAttacking)
		{
			isAttacking = targetInRange;
			attackRadiusSprite.enabled = isAttacking;
			searchRadiusSprite.enabled = !isAttacking;
		}
		if (CGameManager.game.ActualSpeed == 0)
		{
			return;
		}
		timeLeft -= CGameManager.game.DeltaGameTime;
		Debug.Log("timeLeft on Drone: " + timeLeft);
		Debug.Log("time on Drone: " + time);
		time += CGameManager.game.DeltaGameTime;
		// The angle grows with game time, so at speed 40 it reaches 90 degrees after 2.25 s.
		pivotObject.transform.localRotation = Quaternion.Euler(0f, 0f, rotationSpeed * time);
		// Keeps the drone on the circle's edge: half the sprite width times the current inner
		// scale.
		drone.transform.localPosition = new Vector3(searchRadiusSprite.width * innerScaleObject.transform.localScale.x * 0.5f, drone.transform.localPosition.y, drone.transform.localPosition.z);
		if (timeLeft <= 0f)
		{
			arrived = true;
		}
		// With a target scale of 2, the circle is at 1 when time is 0.5. Once timeLeft drops below
		// 1 it shrinks, so a timeLeft of 0.25 gives 0.5.
		if (time < maxTime)
		{
			float growProgress = time / maxTime;
			innerScaleObject.transform.localScale = new Vector3(growProgress * targetScale, growProgress * targetScale, growProgress * targetScale);
		}
		else if (timeLeft < maxTime)
		{
			drone.SetActive(value: false);
			shadow.SetActive(value: false);
			float shrinkProgress = timeLeft / maxTime;
			innerScaleObject.transform.localScale = new Vector3(shrinkProgress * targetScale, shrinkProgress * targetScale, shrinkProgress * targetScale);
		}
		else if (innerScaleObject.transform.localScale.x != targetScale)
		{
			innerScaleObject.transform.localScale = new Vector3(targetScale, targetScale, targetScale);
		}
		attackRadiusObject.transform.localScale = innerScaleObject.transform.localScale;
	}

	public override void Recycle()
	{
		base.Recycle();
		shadow.SetActive(value: false);
		base.enabled = false;
		// Finishes at once rather than through the delayed DoRecycle.
		FinishRecycle();
	}

	protected virtual IEnumerator DoRecycle()
	{
		yield return new WaitForSeconds(2f);
		FinishRecycle();
	}

	public override void SetScaleFactor(float factor)
	{
		// Linear between min and max, so factor 0.5 with min 1 and max 3 gives 2.
		float scale = min + factor * (max - min);
		base.transform.localScale = Vector3.one * scale;
	}

	public void SetCirclePath()
	{
	}
}
