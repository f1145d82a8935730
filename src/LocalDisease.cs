using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class LocalDisease
{
	public LocalDiseaseData mData;

	[System.NonSerialized]
	public Disease disease;
	private Country _country;

	public Country country
	{
		get
		{
			return _country;
		}
		set
		{
			_country = value;
			mData.originalPopulation = _country.mData.originalPopulation;
			// Recomputed whenever the country is assigned. For example, 1,000,000 original, 200
			// infected, 50 zombies and 30 dead give 999,720.
			mData.uninfectedPopulation = _country.mData.originalPopulation - (mData.allInfected + _country.totalZombie + _country.totalDead);
		}
	}

	public bool infectBonusShown;
	public bool deadBonusShown;

	[System.NonSerialized]
	public HashSet<string> actionsTaken = new HashSet<string>();

	public bool hasApeColonyBubble = false;

	public bool hasDrone = false;

	// Memory optimizations
	PathFindingDijkstra pathFinder;
	public bool applyDotLimiter = true;

	public long uninfected
	{
		get
		{
			// Needs country to be assigned first. Uses the same formula as the country setter.
			return country.mData.originalPopulation - (mData.allInfected + country.totalZombie + country.totalDead);
		}
	}

	public LocalDisease()
	{
		mData = new LocalDiseaseData()
		{
			borderStatusValue = 1,
			localZombieDecayMultiplier = 1f,
			apeColonyBubbleCounter = 65500,
		};
	}

	public void GameUpdate()
	{
		World world = World.Instance;
		
		// if super cure country, determine if disease has went global (unless cure is finished)
		mData.isSuperCureCountry = (disease.superCureCountry == country);

		// determine if bio nexus country
		mData.isNexus = (disease.nexus == country);

		LocalDiseaseExternal.LocalDiseaseUpdate(mData, country.mData, disease.mData);
		
		country.GameUpdate();
		
		// if this country ran out of human pop to infect, find a new one
		if (mData.allInfected < 1 && country.mData.currentPopulation > 0)
		{
			for (int i = 0; i < country.neighbours.Count; i++)
			{
				Country neighbour = country.neighbours[i];
				LocalDisease neighbourLocalDisease = disease.GetOrCreateLocalDisease(neighbour);

				if (neighbourLocalDisease.mData.allInfected >= 1
					&& LocalDiseaseExternal.LandTransfer(disease.mData, mData, country.mData, neighbourLocalDisease.mData, neighbour.mData, World.Instance.landRoutesMult))
				{
					country.TransferPopulation(IntRand(1, 10), Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED);
				}
			}
		}

		if (mData.isSuperCureCountry && !disease.mData.cureFlag)
		{
			// The post-increment compares the old value and runs on every tick, even when a later
			// test fails. After a reset to 0, the counter first passes on the 22nd tick. The plane
			// chance compares FloatRand(0, 1.3) with (infected + 2 × dead) / world population ×
			// priority / 100. For example, 10% infected, 5% dead and priority 50 give 0.2 × 0.5 =
			// 0.1.
			if (mData.turnsSinceBluePlane++ > 20 && disease.mData.globalAwareness > 0.5f && country.mData.publicOrder > 0.0f &&
				(FloatRand(0, 1.3f) < ((disease.mData.totalInfected + (disease.mData.totalDead*2.0f)) / world.totalPopulation) * (disease.mData.globalPriority / 100.0f)))
			{
				mData.turnsSinceBluePlane = 0;
				
				Country infectedCountry = disease.GetInfectedCountry(country);

				// create blue plane to airport country
				if (infectedCountry != null)
				{
					Vehicle vehicle = Vehicle.Create();
					vehicle.type = Vehicle.EVehicleType.Airplane;
					vehicle.subType = Vehicle.EVehicleSubType.Cure;
					vehicle.actingDisease = disease;
					vehicle.SetRoute(country, infectedCountry);
					world.AddVehicle(vehicle);
				}
			}
		}

		LocalDiseaseExternal.LocalDiseaseUpdateSecond(mData, country.mData, disease.mData);

		// Ape/Monkey disease in country
		if (disease.mData.diseaseType == Disease.EDiseaseType.SIMIAN_FLU)
		{
			// do ape activity spread just based on ape population
			if (country.HasApeColony())
			{
				mData.apeActivityLevel += 0.0001f;

				DrawApesFromNeighbours();

				// Runs after apes are drawn from neighbours, so migrated infected apes count
				// before the colony is removed.
				if (mData.apeInfectedPopulation < 1)
				{
					country.ChangeApeColonyStateF(EApeColonyState.APE_COLONY_NONE);
				}
			}

			// if this country ran out of healthyApe pop to infect, find a new one
			if (mData.apeInfectedPopulation < 1 && mData.apeHealthyPopulation > 0)
			{
				for (int i = 0; i < country.neighbours.Count; i++)
				{
					Country neighbour = country.neighbours[i];
					LocalDisease neighbourLocalDisease = neighbour.GetLocalDisease(disease);

					if (neighbourLocalDisease.mData.apeInfectedPopulation >= 1
						&& LocalDiseaseExternal.ApeTransfer(disease.mData, mData, country.mData, neighbourLocalDisease.mData, neighbour.mData))
					{
						country.TransferPopulation(IntRand(5, 15), Country.EPopulationType.APE_HEALTHY, disease, Country.EPopulationType.APE_INFECTED);
					}
				}
			}

			int isApeHordeMoving = (World.Instance.GetHordeFromCountry(country) != null) ? 1 : 0;

			LocalDiseaseExternal.LocalSimianUpdateSecond(mData, country.mData, disease.mData, isApeHordeMoving);

			int droneOrPlane = IntRand(0, 5);

			float countryOut = FloatRand(0.5f, 1.3f);

			// CreateDrone sets this and this class never clears it. Once set, both day counters
			// are zeroed on every later simian tick.
			if (hasDrone)
			{
				mData.daysSinceLocalDrone = 0;
				disease.mData.daysSinceGlobalDrone = 0;
			}
			
			// drone
			if (disease.mData.droneAttackFlag > 0 && mData.apeTotalAlivePopulation > 0 && country.mData.publicOrder > 0.15f)
			{
				float droneScale = (disease.mData.apeSurvival * 0.1f) + 0.1f;

				// compute scalar that represents how strong global priority is at this point
				float priorityScalar = (mData.apePriorityLevelLocal / 10.0f) + (mData.localPriority / 25.0f);

				// take into account ape horde activity level
				priorityScalar *= (country.mData.apeHordeMoving) ? 5.0f * (1.0f - ((disease.mData.apeSurvival * 0.5f))) : 1.0f;

				// take into account iape colony level
				priorityScalar *= (country.HasApeColony()) ? 3.0f * (1.0f - ((disease.mData.apeSurvival * 0.7f))) : 1.0f;

				// take into account public order
				priorityScalar *= country.mData.publicOrder;

				priorityScalar *= country.mData.importance;

				priorityScalar *= countryOut;

				priorityScalar *= mData.apePopMod;

				// The counter builds up over ticks. It is reset by this country's drone and halved
				// by any drone.
				mData.localDroneCounter += priorityScalar;

				// if country it big and full of ape troops, attack quickly
				if (droneOrPlane < 1 && mData.localDroneCounter >= disease.mData.droneThreshold &&
					(disease.mData.daysSinceGlobalDrone > Mathf.Clamp(130.0f - (mData.localPriority + (mData.localDroneCounter * 0.5f)), 12f, 70f)))
				{
					CreateDrone();
				}
			}

			// lab status

			float isSuccessfulLabSabotage = 0;

			// genome sequencing done
			if (disease.mData.genSysWorking > 0 && mData.apeStatusRampage == 0 && country.mData.hasApeLab)
			{
				// random lab counter adder
				float randomLab = 0;

				// Difficulty 0 uses IntRand(0, 1), difficulty above 2 uses IntRand(0, 3), and
				// difficulties 1 and 2 use IntRand(0, 2).
				if (disease.mData.difficulty == 0)
				{
					randomLab = IntRand(0, 1);
				}
				else if (disease.mData.difficulty > 2)
				{
					randomLab = IntRand(0, 3);
				}
				else
				{
					randomLab = IntRand(0, 2);
				}

				// The first matching branch wins, so the order matters. A master lab overrides
				// every other state, and an emptied country destroys the lab before any ape check
				// runs.
				if (mData.masterLabFlag > 0)
				{
					country.ChangeApeLabStateF(EApeLabState.APE_LAB_ACTIVE, false);
					
					LocalDiseaseExternal.LocalDiseaseApeLabUpdate(mData, country.mData, disease.mData, 1);
				}
				else if (country.mData.currentPopulation < 1)
				{
					country.mData.labDayCount = 0;

					// destroyByPeople
					country.ChangeApeLabStateF(EApeLabState.APE_LAB_DESTROYED, false);

					if (disease.mData.labDestroyDnaFlag > 0) {
						disease.evoPoints += 2;
					}
				}
				else if (country.mData.publicOrder < 0.001f)
				{
					country.ChangeApeLabStateF(EApeLabState.APE_LAB_INACTIVE, false);
					
					// capturedByPeople
					country.mData.labDayCount += randomLab;

					// Only the captured-by-people, captured-by-apes and destroyed-by-apes branches
					// set this flag. Only these branches can later send a lab plane.
					isSuccessfulLabSabotage = 1.0f;
				}
				else if (mData.apeHealthyPopulation < 1 && mData.apeInfectedPopulation > 0 && country.HasApeColony())
				{
					country.ChangeApeLabStateF(EApeLabState.APE_LAB_INACTIVE, false);
					
					// capturedByApes
					country.mData.labDayCount += randomLab;

					isSuccessfulLabSabotage = 1.0f;
				}
				else if ((mData.apeHealthyPopulation + mData.apeInfectedPopulation > 0) && country.mData.labDayCount < 10)
				{
					country.ChangeApeLabStateF(EApeLabState.APE_LAB_INACTIVE, false);

					// under construction
					country.mData.labDayCount += randomLab;
				}
				else if ((mData.apeHealthyPopulation + mData.apeInfectedPopulation) < 1)
				{
					country.ChangeApeLabStateF(EApeLabState.APE_LAB_INACTIVE, false);

					// destroyedByApes
					country.mData.labDayCount += randomLab;
					isSuccessfulLabSabotage = 1.0f;
				}
				else if ((mData.apeHealthyPopulation + mData.apeInfectedPopulation) > 0)
				{
					country.ChangeApeLabStateF(EApeLabState.APE_LAB_ACTIVE, false);

					LocalDiseaseExternal.LocalDiseaseApeLabUpdate(mData, country.mData, disease.mData, 0);
				}
				else
				{
					country.ChangeApeLabStateF(EApeLabState.APE_LAB_INACTIVE, false);
				}

				// Research and the plane chance need more than 15 lab days. The under-construction
				// branch stops adding days at 10, so only the sabotage branches can reach this.
				if (country.mData.apeLabStatus == EApeLabState.APE_LAB_INACTIVE && country.mData.labDayCount > 15)
				{
					// lab progress

					mData.localCureResearch += (disease.mData.labBaseResearch * FloatRand(0.1f, 1f) * 0.05f * Mathf.Clamp(country.mData.publicOrder * 2f, 0.1f, 1f));

					// chance for the world to notice
					if (IntRand(0, (int)Mathf.Max(1, (20.0f - (disease.mData.difficultyVariable / 2.0f) - (disease.mData.globalPriority / 10.0f)))) < 1)
					{
						if (isSuccessfulLabSabotage > 0 && mData.apeStatusRampage < 1)
						{
							// trigger country plane
							Country countryPlaneDest = disease.GetSuitableApeLabCountry();

							// rebuild lab or spawn plane
							if (countryPlaneDest != null)
							{
								Vehicle vehicle = Vehicle.Create();
								vehicle.type = Vehicle.EVehicleType.Airplane;
								vehicle.subType = Vehicle.EVehicleSubType.ApeLabPlane;
								vehicle.actingDisease = disease;
								vehicle.SetRoute(country, countryPlaneDest);

								World.Instance.AddVehicle(vehicle);
								World.Instance.TrackLabPlane(vehicle);

								country.ChangeApeLabStateF(EApeLabState.APE_LAB_NONE, false);
								// -1 restarts the lab day count after the lab leaves by plane.
								country.mData.labDayCount = -1;
							}
							else
							{
								mData.localCureResearch += (disease.mData.labBaseResearch * FloatRand(0.5f, 1f) * Mathf.Clamp(country.mData.publicOrder * 2f, 0.1f, 1f));
							}
						}
					}
				}
			} //end lab status

			// ape rampage
			if (mData.apeStatusRampage > 0)
			{
				LocalDiseaseExternal.LocalDiseaseApeRampageUpdate(mData, country.mData, disease.mData);

				// Mission 1 succeeds only once the lab day count falls below 1.
				if (mData.apeRampageMission == 1 && country.mData.labDayCount < 1)
				{
					// ape attack succesful
					mData.apeStatusRampage = 0;

					BorderRenderer.Instance.SetBorder(country.id, false, Color.clear, false);

					mData.apeRampageMission = 0;

					disease.mData.labCounter = 0;

					// increase global medical cure research
					if (country.mData.apeLabStatus == EApeLabState.APE_LAB_INACTIVE && disease.mData.difficulty > 1)
					{
						disease.mData.globalCureResearch *= 0.9f;
					}
					else if (disease.mData.difficulty < 1)
					{
						disease.mData.globalCureResearch *= 0.7f;
					}
					else if (disease.mData.difficulty < 2)
					{
						disease.mData.globalCureResearch *= 0.75f;
					}
					else
					{
						disease.mData.globalCureResearch *= 0.86f;
					}

					// remove lab status from country
					country.ChangeApeLabStateF(EApeLabState.APE_LAB_DESTROYED, false);
					
					World.Instance.AddAchievement(EAchievement.A_gosimianfaeces);

					// trigger apes to go nuts
					mData.apeActivityImpact += 0.3f + mData.localApeStrength;
					mData.masterLabFlag = 0;
					country.mData.labDayCount = 0;

					if (disease.mData.labDestroyDnaFlag > 0) {
						disease.evoPoints += 2;
					}
				}
				else if (mData.apeRampageMission == 2 && mData.apeHealthyPercent <= 0)
				{
					// ape attack kill all healthy apes
					mData.apeStatusRampage = 0;

					mData.apeRampageMission = 0;

					BorderRenderer.Instance.SetBorder(country.id, false, Color.clear, false);
				}
				else
				{
					// ape attack waiting to finish
					if ((++mData.apeRampageCounter == 10 && mData.apeRampageMission != 1) ||
						(mData.apeInfectedPopulation < 1 || mData.apeInfectedPopulation < mData.ApeInfectedToDeadRate))
					{
						// ape attack fail because not enogh SEEIA activity in country
						mData.apeStatusRampage = 0;

						mData.apeRampageMission = 0;

						mData.susceptibleH2D = 0;

						BorderRenderer.Instance.SetBorder(country.id, false, Color.clear, false);
					}
				}
			} // end ape rampage


			if (mData.I2DAdditional > 0)
			{
				// send infected people automatically to dead
				country.TransferPopulation(mData.I2DAdditional, Country.EPopulationType.INFECTED, disease, Country.EPopulationType.DEAD);
				mData.I2DAdditional = 0;
			}


			// infect people
			country.TransferPopulation(mData.HealthyToInfectedRate + mData.infectedPopulationOverride, Country.EPopulationType.HEALTHY_SUSCEPTIBLE, disease, Country.EPopulationType.INFECTED);
			
			// kill infected people
			double killInfect = mData.InfectedToDeadRate + mData.deadPopulationOverride;

			// The rate plus its override can be negative, so it is floored at 0 before the
			// transfer.
			if (killInfect < 0)
			{
				killInfect = 0;
			}

			double transferred = country.TransferPopulation(killInfect, Country.EPopulationType.INFECTED, disease, Country.EPopulationType.DEAD);

			// if infected killed, kill healthy ones
			country.TransferPopulation(transferred, Country.EPopulationType.HEALTHY_SUSCEPTIBLE, disease, Country.EPopulationType.DEAD);



			// kill healthy person
			country.TransferPopulation(mData.susceptibleH2D, Country.EPopulationType.HEALTHY_SUSCEPTIBLE, disease, Country.EPopulationType.DEAD);

			// kill healthy immune person
			country.TransferPopulation(mData.immuneH2D, Country.EPopulationType.HEALTHY_IMMUNE, disease, Country.EPopulationType.DEAD);


			// ape'd
			// infect people
			int totalApesInfected = (int)(mData.ApeHealthyToInfectedRate - country.TransferPopulation(mData.ApeHealthyToInfectedRate, Country.EPopulationType.APE_HEALTHY, disease, Country.EPopulationType.APE_INFECTED));
			
			// kill ape infected people
			transferred = country.TransferPopulation(mData.ApeInfectedToDeadRate, Country.EPopulationType.APE_INFECTED, disease, Country.EPopulationType.APE_DEAD);

			// if infected killed, kill healthy ones
			country.TransferPopulation(transferred, Country.EPopulationType.APE_HEALTHY, disease, Country.EPopulationType.APE_DEAD);

			// kill healthy ape
			country.TransferPopulation(mData.ApeHealthyToDeadRate, Country.EPopulationType.APE_HEALTHY, disease, Country.EPopulationType.APE_DEAD);

			if (country.mData.apeOriginalPopulation > 0)
			{
				LocalDiseaseExternal.LocalDiseaseApeActivityUpdate(mData, country.mData, disease.mData, totalApesInfected);
			}
			else
			{
				Debug.LogError("Country original ape population is 0. Should always be non-zero.");
			}

			if (mData.apeFirstInfectionEffectDone == 0 && mData.apeInfectedPopulation > 0)
			{
				mData.apeFirstInfectionEffectDone = 1;
			}

			if (country.HasApeColony())
			{
				if (mData.apeColonyBubbleCounter > 500)
				{
					// Values above 500 mark the no-colony state: 65500 at start, or 1000. On the
					// first tick with a colony the counter drops to 15 + IntRand(0, 7).
					mData.apeColonyBubbleCounter = Mathf.Min(mData.apeColonyBubbleCounter, 15 + IntRand(0, 7));
				}
				// spawn ape colony bubble
				if (--mData.apeColonyBubbleCounter < 2)
				{
					// For example, difficultyVariable 4 gives a next bubble after 37 + IntRand(0,
					// 16) ticks.
					mData.apeColonyBubbleCounter = 37 + IntRand(0, (int)(12.0f + disease.mData.difficultyVariable));
					// added in case there is the bad luck that something removes the colony but this function call was queued up
					if (country.HasApeColony())
					{
						SpawnApeColonyBubble();
					}
				}
			}
			else
			{
				mData.apeColonyBubbleCounter = 1000;
			}
		}
		else // NON SIMIAN =================================================
		{
			if (mData.I2DAdditional > 0)
			{
				// send infected people automatically to dead
				country.TransferPopulation(mData.I2DAdditional, Country.EPopulationType.INFECTED, disease, Country.EPopulationType.DEAD);
				mData.I2DAdditional = 0;
			}

			// zombie/necroa
			if (disease.mData.diseaseType == Disease.EDiseaseType.NECROA)
			{
				// Zombies seed from neighbours only after Z-day and only while this country has
				// fewer than 1000 zombies.
				if (disease.mData.zdayDone && mData.zombie < 1000)
				{
					// if this country ran out of human pop to infect, find a new one
					for (int i = 0; i < country.neighbours.Count; i++)
					{
						Country neighbour = country.neighbours[i];

						LocalDisease neighbourLocalDisease = disease.GetOrCreateLocalDisease(neighbour);

						if (neighbourLocalDisease.mData.zombie >= 1
							&& LocalDiseaseExternal.ZombieTransfer(disease.mData, mData, country.mData, neighbourLocalDisease.mData, neighbour.mData))
						{
							double healthyToZombieCovert = country.TransferPopulation(IntRand(1, 10), Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.ZOMBIE);
							country.TransferPopulation(healthyToZombieCovert, Country.EPopulationType.INFECTED, disease, Country.EPopulationType.ZOMBIE);
						}
					}
				}
			}

			// infect people
			country.TransferPopulation(mData.HealthyToInfectedRate + mData.infectedPopulationOverride, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.INFECTED);

			// kill infected people
			double killInfect = (mData.InfectedToDeadRate + mData.deadPopulationOverride);

			if (killInfect < 0)
			{
				killInfect = 0;
			}

			// zombie day active
			if (disease.mData.zday)
			{
				// For example, zdayCounter 12 and zdayLength 20 give 0.5, so half of killInfect
				// becomes zombies and half becomes dead. The factor reaches 1 once the counter
				// hits length + 2.
				float zombieMoreModifier = Mathf.Min(1.0f, (disease.mData.zdayCounter - 2.0f) / disease.mData.zdayLength);

				double infectedZombie = country.TransferPopulation(killInfect * zombieMoreModifier, Country.EPopulationType.INFECTED, disease, Country.EPopulationType.ZOMBIE);
				country.TransferPopulation(infectedZombie, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.ZOMBIE);
				
				infectedZombie = country.TransferPopulation(killInfect * (1.0f - zombieMoreModifier), Country.EPopulationType.INFECTED, disease, Country.EPopulationType.DEAD);
				country.TransferPopulation(infectedZombie, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.DEAD);
			}
			// zombie day done
			else if (disease.mData.zdayDone)
			{
				double infectedZombie = country.TransferPopulation(killInfect, Country.EPopulationType.INFECTED, disease, Country.EPopulationType.ZOMBIE);
				country.TransferPopulation(infectedZombie, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.ZOMBIE);
			}
			else // no zombie day
			{
				// kill infected
				double transferred = country.TransferPopulation(killInfect, Country.EPopulationType.INFECTED, disease, Country.EPopulationType.DEAD);

				// if infected killed, kill healthy ones
				if (transferred > 0)
				{
					country.TransferPopulation(transferred, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.DEAD);
				}
			}
		}


		if (!deadBonusShown)
		{
			// The minus 1 lets a single leftover person still count as wiped out.
			if ((disease.mData.zday || disease.mData.zdayDone) && country.mData.deadPopulation + country.totalZombie >= country.mData.originalPopulation - 1)
			{
				if (mData.killedPopulation > 0 || mData.zombie > 0)
				{
					deadBonusShown = true;
					world.AddBonusIcon(new BonusIcon(disease, country, BonusIcon.EBonusIconType.DEATH));
				}
			}
		}


		// kill zombies
		if (mData.ZombieToDeadRate < 0)
		{
			mData.ZombieToDeadRate = 0;
		}

		if (mData.Z2DOverride < 0)
		{
			mData.Z2DOverride = 0;
		}

		// revive dead people
		country.TransferPopulation(mData.DeadToZombieRate + mData.D2ZOverride, Country.EPopulationType.DEAD, disease, Country.EPopulationType.ZOMBIE);

		// infect zombies
		country.TransferPopulation(mData.InfectedToZombieRate + mData.I2ZOverride, Country.EPopulationType.INFECTED, disease, Country.EPopulationType.ZOMBIE);

		// turn healthy people into zombies
		country.TransferPopulation(mData.HealthyToZombieRate + mData.H2ZOverride, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.ZOMBIE);

		// kill zombies
		country.TransferPopulation(mData.ZombieToDeadRate + mData.Z2DOverride, Country.EPopulationType.ZOMBIE, disease, Country.EPopulationType.DEAD);

		// kill healthy people
		if (disease.diseaseType == Disease.EDiseaseType.SIMIAN_FLU) {
			country.TransferPopulation(mData.HealthyToDeadRate + mData.H2DOverride, Country.EPopulationType.HEALTHY_SUSCEPTIBLE, disease, Country.EPopulationType.DEAD);
			
			// reset healthy in SEEIA to be the sum of its parts
			country.mData.healthyPopulation = country.mData.healthyPopulationImmune + country.mData.healthyPopulationSusceptible;
		} else {
			country.TransferPopulation(mData.HealthyToDeadRate + mData.H2DOverride, Country.EPopulationType.HEALTHY, disease, Country.EPopulationType.DEAD);
		}

		// reset overrides
		mData.infectedPopulationOverride = mData.deadPopulationOverride = 0;

		mData.D2ZOverride = mData.I2ZOverride = mData.H2ZOverride = mData.H2DOverride = mData.Z2DOverride = 0;

		// update ThisTurn values
		disease.mData.infectedThisTurn += mData.allInfected - mData.prevInfected;
		disease.mData.deadThisTurn += mData.killedPopulation - mData.prevKilled;
		disease.mData.zombiesThisTurn += mData.zombie - mData.prevZombie;
		disease.mData.infectedApesThisTurn += mData.apeInfectedPopulation - mData.prevInfectedApes;

		mData.prevInfected = mData.allInfected;
		mData.prevZombie = mData.zombie;
		mData.prevKilled = mData.killedPopulation;
		mData.prevInfectedApes = mData.apeInfectedPopulation;

		// count infectedLocal as number of people in country experiencing disease
		if (mData.allInfected + mData.zombie > 0)
		{
			SpawnInfectedBubbleOnce();
		}

		// toxic fog local variables (how broken up into tertiles each country's supply is)
		int flaskSize = Mathf.Clamp((int)((country.mData.medicalBudget + 1f) / 1000.0f), 1, 10);

		mData.flaskBroken = Mathf.Clamp((int)((1.0f - country.mData.publicOrder) * flaskSize), 0, 10);
		mData.flaskResearched = Mathf.Clamp(Mathf.CeilToInt(mData.cureResearchAllocation * flaskSize), 0, flaskSize - mData.flaskBroken);

		// ape lab present and genome sequencing done:
		// all unbroken cure resources go to research
		if ((country.mData.apeLabStatus == EApeLabState.APE_LAB_ACTIVE || country.mData.apeLabStatus == EApeLabState.APE_LAB_INACTIVE)
			&& disease.mData.genSysWorking > 0)
		{
			mData.flaskResearched = (flaskSize - mData.flaskBroken);
		}

		// an InActive lab leaves enough distraction for half of your cure resources to be applied here.
		if (country.mData.apeLabStatus == EApeLabState.APE_LAB_INACTIVE && disease.mData.genSysWorking > 0)
		{
			// This must stay after the previous block because it overrides it. An inactive lab
			// gets only half of the unbroken flasks, by integer division, so 3 unbroken flasks
			// give 1.
			mData.flaskResearched = (flaskSize - mData.flaskBroken) / 2;
		}

		// the rest is being wasted so clamp it down to be classified as "empty"
		mData.flaskEmpty = flaskSize - mData.flaskBroken - mData.flaskResearched;

		mData.originalPopulation = country.mData.originalPopulation;

		mData.uninfectedPopulation = uninfected;
	}

	public void SpawnInfectedBubbleOnce()
	{
		if (!infectBonusShown)
		{
			infectBonusShown = true;
			disease.mData.numInfectBubblesWithoutTouch++;
			World.Instance.AddBonusIcon(new BonusIcon(World.Instance.disease, country, BonusIcon.EBonusIconType.INFECT));
		}
	}

	// drone-strike experienced on local country
    public void CreateDrone()
    {

        Vehicle v = Vehicle.Create();
        v.type = Vehicle.EVehicleType.Drone;
        v.subType = Vehicle.EVehicleSubType.Normal;
        v.actingDisease = disease;
        v.SetRoute(country, country);

		// give some time for player to get to the launch AA button before the plane comes over
		v.droneAttackTimer = (15 + IntRand(5, 10)) * (1.0f + (disease.mData.apeSurvival * 3.0f));
		v.droneAttackTimer *= IGame.IOSTimeMapping;

		// drone launch location
		// ape colony exists in this country and the drone decides to hit it,
		// i.e. roll over on some stats
		if (country.HasApeColony() && (FloatRand(0.05f, 1.2f) > disease.mData.apeSurvival * mData.apeInfectedPercent))
		{
			v.sourcePosition = country.apeColonyPosition;

			v.currentPosition = v.sourcePosition;

			disease.mData.daysSinceGlobalDrone = 0;

			v.circleRadius = 20f;
		}
		// launch from horde if it exists in the country
		else if (country.mData.apeHordeMoving)
		{
			Vehicle horde = World.Instance.GetHordeFromCountry(country);

			// sometimes missing during serialization due to threads,
			// happens pretty frequently during rampage
			if (horde != null && horde.sourcePosition != null)
			{
				v.sourcePosition = horde.sourcePosition;
				v.currentPosition = v.sourcePosition;
			}

			disease.mData.daysSinceGlobalDrone = 0;

			v.circleRadius = 23f;
		}
		else
		{
			// launch from center
			// the more drone strikes launched, the more likely there none of the above criteria action
			// will result in quick drones, so give up on them after 30 or so days
			disease.mData.daysSinceGlobalDrone = (int)Mathf.Min(30f, disease.mData.daysSinceGlobalDrone * 0.4f);

			v.circleRadius = 24f;
		}

		World.Instance.AddVehicle(v);
		
		mData.daysSinceLocalDrone = 0;
		mData.localDroneCounter = 0;
        mData.droneAttackSuccessFlag = 1;
		
		// halve the drone counter of all countries for future drone strikes
		for (int i = 0; i < World.Instance.countries.Count; i++)
		{
			Country c = World.Instance.countries[i];
			LocalDisease ld = c.GetLocalDisease(disease);
			ld.mData.localDroneCounter *= 0.5f;
		}

		hasDrone = true;
	}

	public long GetReanimateValue()
	{
		// Uses the same formula as Reanimate and must stay in step with it.
		return (long)(country.mData.deadPopulation * disease.mData.reanimateSize);
	}

	public long Reanimate()
	{
		// scale resurrection amount with reanimate size
		long resurrectZombie = (long)(country.mData.deadPopulation * disease.mData.reanimateSize);

		country.TransferPopulation(resurrectZombie, Country.EPopulationType.DEAD, disease, Country.EPopulationType.ZOMBIE);
		World.Instance.disease.ReCalculateSomePopulationTotals();

		mData.localZombieDecayMultiplier = 1.0f;
		mData.localZombieCombatStrength += disease.mData.reanimateZombieCombatStrengthMod;
		mData.zombieInactivityCounter = 0;


		// For example, 10,000,000 healthy people give a threshold of 500. A larger resurrection
		// weakens humans more: victory count ÷ 1.5 and combat strength ÷ 1.3, instead of ÷ 1.1 for
		// both.
		if (resurrectZombie > (long)(country.mData.healthyPopulation * 0.00005))
		{
			country.mData.battleVictoryCount /= 1.5f;
			country.mData.localHumanCombatStrength /= 1.3f;
		}
		else
		{
			country.mData.battleVictoryCount /= 1.1f;
			country.mData.localHumanCombatStrength /= 1.1f;
		}
		
		country.mData.localHumanCombatStrength = Mathf.Max(0, country.mData.localHumanCombatStrength);

		return resurrectZombie;
	}

	public void UseApeRampage()
	{
		mData.apeRampageCounter = 0;

		mData.apeStatusRampage = 1;

		// Mission 1 attacks a lab, mission 2 targets healthy apes and mission 3 targets people. If
		// none applies, the previous mission value stays.
		if (country.HasApeLab())
		{
			mData.apeRampageMission = 1;
		}
		else
		{
			if (mData.apeHealthyPopulation > 0)
			{
				mData.apeRampageMission = 2;
			}
			// will spawn a bunch of infected apes in target country
			else if (country.mData.currentPopulation > 0)
			{
				mData.apeRampageMission = 3;
			}
		}
	}

	public void SpawnApeColonyBubble()
	{
		// spawn a bubble telling the players there is an ape colony that can be animal controlled
		if (!hasApeColonyBubble)
		{
			World.Instance.AddBonusIcon(new BonusIcon(disease, country, BonusIcon.EBonusIconType.APE_COLONY));
			hasApeColonyBubble = true;
		}
	}

	public void ClickApeColonyBubble(BonusIcon b)
	{
		// based on infection percentage in colony
		float infectionPct = 0.0f;

		// p = clamp(infected / 50000, 0.001, 0.99). Points = round(0.6 × log10(p^8 / (1 - p)^2) +
		// 10), clamped to 1..10. For example, p 0.5 gives log10(0.015625) = -1.81, then 8.92,
		// which rounds to 9. Because p is at most 0.99, base2 is at least 0.0001.
		infectionPct = (float)Mathf.Clamp(mData.apeInfectedPopulation / 50000.0f, 0.001f, 0.99f);
		
		// If colony infected 40%, roughly 5 points
		// If colony infected 90% roughly 11 points
		// If colony infected 100%, roughly 12 points
		// use log scale for maximum armageddon
		float num = (infectionPct * infectionPct * infectionPct * infectionPct * infectionPct * infectionPct * infectionPct * infectionPct);
		float base2 = (1.0f - infectionPct) * (1.0f - infectionPct);

		// no pts for killing colony based on medical reasons
		if (base2 != 0.0f)
		{
			float temp = Mathf.Log10(num / base2);

			// Adjust by scaler so that the game is challenging enough to take over (1f = control before disease dies out, 2f = control 1st, 0.7f = control 2nd)
			temp *= 0.6f;

			// add in base
			temp += 10;

			// clamp in case it snuck past armageddon levels of control
			temp = Mathf.Round(temp);
			temp = Mathf.Clamp(temp, 1, 10);

			// adjust by difficulty
			if (disease.mData.difficulty < 1)
			{
				// This is added after the clamp, so difficulty 0 can reach 11 before
				// apeColonyBonusPoints.
				temp++;
			}

			// give evo points
			disease.evoPoints += (int)(temp + disease.mData.apeColonyBonusPoints);
		}
		
		// Cleared so that SpawnApeColonyBubble can show the bubble again.
		hasApeColonyBubble = false;
	}

	public void CreateApeColony(Vector3 pos)
	{
		disease.mData.apeNumCreateColonyAAUsed++;

		country.apeColonyPosition = pos;

		country.ChangeApeColonyStateF(EApeColonyState.APE_COLONY_ALIVE);

		StartApeColony();
	}

	// start ape colony
	public void StartApeColony()
	{
	}

	public bool IsActionTaken(GovernmentAction action)
	{
		return actionsTaken.Contains(action.id);
	}

	public bool IsActionTaken(string actionID)
	{
		// IDs are separated by commas and match exactly, with no trimming. Any single listed ID
		// counts as taken.
		string[] parts = actionID.Split(',');

		for (int i=0; i<parts.Length; i++)
		{
			if (actionsTaken.Contains(parts[i]))
			{
				return true;
			}
		}

		return false;
	}

	public void SetActionTaken(GovernmentAction action)
	{
		actionsTaken.Add(action.id);
	}

	static float FloatRand(float min, float max)
	{
		return ModelUtils.FloatRand(min, max);
	}

	static int IntRand(int min, int max)
	{
		return ModelUtils.IntRand(min, max);
	}

    public void DrawApesFromNeighbours()
    {
        List<Country> allCountries = World.Instance.countries;

        if (disease.mData.migrationCountryDistanceMax <= 0)
        {
            return;
        }

		// The graph is rebuilt only when the disease's path status changes. The finder is sized to
		// the country count on first use.
		if (pathFinder == null || pathFinder.status != disease.pathFinderStatus)
		{
			if (pathFinder == null)
			{
				pathFinder = new PathFindingDijkstra(allCountries.Count);
			}

			pathFinder.status = disease.pathFinderStatus;
			pathFinder.Clear();

	        // Create path finder graph
	        for (int i = 0; i < allCountries.Count; i++)
	        {
	            Country c = allCountries[i];

	            // Connect to all neighbours by land
	            for (int j = 0; j < c.neighbours.Count; j++)
	            {
	                Country n = c.neighbours[j];

	                // A land edge costs the land modifier. A migration route costs 10 × frequency
	                // × the water modifier.
	                pathFinder.ConnectNodes(c.countryNumber, n.countryNumber, 1f * disease.mData.migrationDistanceLandMod);
	            }

	            // Connect to airports
	            for (int j = 0; j < c.apeMigrationRoutes.Count; j++)
	            {
	                TravelRoute route = c.apeMigrationRoutes[j];

	                pathFinder.ConnectNodes(c.countryNumber, route.destination.countryNumber, 10f * route.frequency * disease.mData.migrationDistanceWaterMod);
	            }
	        }
        
            pathFinder.ComputeFromAllToTarget(country.countryNumber, disease.mData.migrationCountryDistanceMax);
		}

        for (int i = 0; i < allCountries.Count; i++)
        {
            Country farCountry = allCountries[i];

            if (farCountry == country)
            {
                continue;
            }

            // Only countries with no colony, no horde, at least 99% infected or dead apes and no
            // rampage send apes.
            if (farCountry.HasApeColony() || farCountry.mData.apeHordeMoving)
            {
                continue;
            }

            LocalDisease localDisease = farCountry.GetLocalDisease(disease);
            
            if (localDisease.mData.apeInfectedPopulation <= 0)
            {
                continue;
            }

            if ((localDisease.mData.apeInfectedPercent + localDisease.mData.apeDeadPercent) < 0.99f)
            {
                continue;
            }

            // don't migrate anywhere during ape rampage
            if (localDisease.mData.apeStatusRampage == 1)
            {
                continue;
            }
           
            // Run downhill from 10 to 0. Draw ape population along the way.
            List<PathFindingDijkstra.NodeDistance> path = pathFinder.GetShortestPathFrom(farCountry.countryNumber);

            if (path == null || path.Count == 0)
            {
                continue;
            }

            Country prevCountry = null;
            float prevDistance = 1f;

            for (int j=0; j<path.Count; j++)
            {
                PathFindingDijkstra.NodeDistance nd = path[j];
                Country c = allCountries[nd.node];
                
                if (prevCountry != null)
                {
                    if (prevCountry.HasApeColony())
                    {
                        break;
                    }

                    // Moves 0.1 / distance of the previous country's infected apes plus 0 to 3
                    // more. For example, distance 5 moves about 2%. The walk stops at the first
                    // country with a colony.
                    float multipler = 0.1f / prevDistance;

                    LocalDisease prevLocalDisease = prevCountry.GetLocalDisease(disease);

                    double moved = prevLocalDisease.mData.apeInfectedPopulation * multipler * FloatRand(0.9f, 1.1f);
                    if (multipler > 0)
                    {
                        moved += IntRand(0, 3);
                    }

                    moved -= prevCountry.TransferPopulation(moved, c, Country.EPopulationType.APE_INFECTED, disease);
                }

                prevCountry = c;
                prevDistance = nd.distance;
            }
        }
    }
}
