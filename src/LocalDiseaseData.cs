/*
 * Holds one disease's simulation state for one country as public fields in a sequential,
 * Unicode-charset layout. The two boolean flags are stored as int fields and exposed through bool
 * properties. The infected totals are derived from the controlled and uncontrolled counts. The
 * write-only TeleportToSafety property runs a whole migration event: it picks an untouched
 * destination country by weight, moves most of this country's population there, weakens spread in
 * the source, and posts a popup and a news item describing it.
 */
using System.Collections.Generic;

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
public class LocalDiseaseData
{
	/// <summary>
	/// Reads true for any nonzero value in _isSuperCureCountry; setting it writes exactly 1 or 0.
	/// </summary>
	public bool isSuperCureCountry
	{
		get
		{
			return _isSuperCureCountry != 0;
		}
		set
		{
			_isSuperCureCountry = value ? 1 : 0;
		}
	}

	/// <summary>
	/// Same int-backed scheme as isSuperCureCountry, over _isNexus.
	/// </summary>
	public bool isNexus
	{
		get
		{
			return _isNexus != 0;
		}
		set
		{
			_isNexus = value ? 1 : 0;
		}
	}

	/// <summary>
	/// Alias of allInfected, so both always report the same total.
	/// </summary>
	public long infectedPopulation
	{
		get
		{
			return allInfected;
		}
	}

	/// <summary>
	/// Counts only controlled plus uncontrolled infected; zombie and killed counts are not
	/// included.
	/// </summary>
	public long allInfected
	{
		get
		{
			return controlledInfected + uncontrolledInfected;
		}
	}

	public long uninfected
	{
		get
		{
			return uninfectedPopulation;
		}
	}

	/// <summary>
	/// Clamps a negative assignment to 0 only when the stored value is currently non-negative. For
	/// example, 100 set to -5 stores 0, but -3 set to -5 stores -5, because an already negative
	/// value is not guarded.
	/// </summary>
	public long controlledInfected
	{
		get
		{
			return _controlledInfected;
		}
		set
		{
			if (_controlledInfected >= 0 && value < 0)
			{
				_controlledInfected = 0L;
			}
			else
			{
				_controlledInfected = value;
			}
		}
	}

	/// <summary>
	/// Write-only, and the assigned value is ignored: assigning either true or false triggers the
	/// teleport event.
	/// </summary>
	public bool TeleportToSafety
	{
		set
		{
			Disease disease = World.Instance.disease;
			// The source country is the one whose countryNumber equals this record's
			// countryNumber.
			Country anywhere = World.Instance.countries.Find((Country a) => a.countryNumber == countryNumber);
			// Incremented before a destination is chosen, so the value on a successful move
			// selects which body text is shown below.
			disease.mData.migrationCounter++;
			Country country = World.Instance.GetCountry("greenland");
			RandomPicker<Country> randomPicker = new RandomPicker<Country>();
			// A candidate qualifies only when it has no infected and no dead. Accepted candidates
			// carry relative weights of 1, 0.7, 0.5 and 0.5 in this order.
			if (country != null && country.totalInfected + country.mData.deadPopulation < 1)
			{
				randomPicker.Add(country, 1f);
			}
			country = World.Instance.GetCountry("new_zealand");
			if (country != null && country.totalInfected + country.mData.deadPopulation < 1)
			{
				randomPicker.Add(country, 0.7f);
			}
			country = World.Instance.GetCountry("madagascar");
			if (country != null && country.totalInfected + country.mData.deadPopulation < 1)
			{
				randomPicker.Add(country, 0.5f);
			}
			country = World.Instance.GetCountry("caribbean");
			if (country != null && country.totalInfected + country.mData.deadPopulation < 1)
			{
				randomPicker.Add(country, 0.5f);
			}
			country = randomPicker.Pick();
			if (country == null)
			{
				// Resetting to -1 means the next attempt increments to 0, which matches none of
				// the numbered cases and falls through to the final message text.
				disease.mData.migrationCounter = -1;
				return;
			}
			// Based on the original population, not the current one. For example, an original
			// 50,000,000 gives roughly 49,500,000 moved, subject to float rounding.
			long amount = (long)((float)anywhere.mData.originalPopulation * 0.99f);
			// Higher difficulty leaves the emptied source sparser: 0.25 above difficulty 1,
			// otherwise 0.5.
			if (disease.difficulty > 1)
			{
				anywhere.mData.basePopulationDensity = 0.25f;
			}
			else
			{
				anywhere.mData.basePopulationDensity = 0.5f;
			}
			// The cut grows with difficulty. At difficulty 2 it is 8 + 4 = 12.
			anywhere.mData.govLocalInfectiousness -= 8 + 2 * disease.difficulty;
			anywhere.mData.govPublicOrder -= 0.3f;
			country.mData.basePopulationDensity = 1.5f;
			// Moved people are treated as healthy population.
			anywhere.TransferPopulation(amount, country, Country.EPopulationType.HEALTHY, disease);
			// Each %s is filled in order from the parameters list. country.0 and country.1 index
			// the country array passed with the message, which is {source, destination}.
			ParameterisedString parameterisedString = new ParameterisedString();
			parameterisedString.text = "Mass teleportation from %s";
			parameterisedString.parameters = new List<StringParameter>();
			parameterisedString.parameters.Add(new StringParameter("country.0.name"));
			ParameterisedString parameterisedString2 = new ParameterisedString();
			parameterisedString2.parameters = new List<StringParameter>();
			// Counter values 1 to 4 each pick a specific story. Any other value, such as 0 after a
			// failed attempt or 5 and above, uses the last text.
			if (disease.mData.migrationCounter == 1)
			{
				parameterisedString2.text = "Large numbers of people in %s are worried about %s, and have managed to successfully teleport to %s! %s is almost empty, which will slow disease spread";
				parameterisedString2.parameters.Add(new StringParameter("country.0.name"));
				parameterisedString2.parameters.Add(new StringParameter("disease.0.name"));
				parameterisedString2.parameters.Add(new StringParameter("country.1.name"));
				parameterisedString2.parameters.Add(new StringParameter("country.0.name"));
			}
			else if (disease.mData.migrationCounter == 2)
			{
				parameterisedString2.text = "Large numbers of people from %s have decided to teleport to %s to make sure they escape %s. The few that remain in %s are unlikely to come into contact with each other, significantly decreasing infectivity";
				parameterisedString2.parameters.Add(new StringParameter("country.0.name"));
				parameterisedString2.parameters.Add(new StringParameter("country.1.name"));
				parameterisedString2.parameters.Add(new StringParameter("disease.0.name"));
				parameterisedString2.parameters.Add(new StringParameter("country.0.name"));
			}
			else if (disease.mData.migrationCounter == 3)
			{
				parameterisedString2.text = "Millions of people in %s have charged through the portal and teleported to %s. Those that didn't make it in time decide to move to remote locations within %s";
				parameterisedString2.parameters.Add(new StringParameter("country.0.name"));
				parameterisedString2.parameters.Add(new StringParameter("country.1.name"));
				parameterisedString2.parameters.Add(new StringParameter("country.0.name"));
			}
			else if (disease.mData.migrationCounter == 4)
			{
				parameterisedString2.text = "Millions of people in %s have teleported to %s. It must be getting quite crowded in %s now...";
				parameterisedString2.parameters.Add(new StringParameter("country.0.name"));
				parameterisedString2.parameters.Add(new StringParameter("country.1.name"));
				parameterisedString2.parameters.Add(new StringParameter("country.1.name"));
			}
			else
			{
				parameterisedString2.text = "Millions of people have gone through the portal in %s and teleported to %s. Will it still be safe in %s with so many people there?";
				parameterisedString2.parameters.Add(new StringParameter("country.0.name"));
				parameterisedString2.parameters.Add(new StringParameter("country.1.name"));
				parameterisedString2.parameters.Add(new StringParameter("country.1.name"));
			}
			// Shorter headline used for the news feed rather than the popup.
			ParameterisedString parameterisedString3 = new ParameterisedString();
			parameterisedString3.parameters = new List<StringParameter>();
			parameterisedString3.text = "Mass teleportation from %s to %s";
			parameterisedString3.parameters.Add(new StringParameter("country.0.name"));
			parameterisedString3.parameters.Add(new StringParameter("country.1.name"));
			// The popup and the news item both receive the same {source, destination} order, which
			// the country.0 and country.1 parameters depend on.
			World.Instance.popupMessages.Add(new PopupMessage("scenario_teleportation", parameterisedString, parameterisedString2, new Disease[1] { disease }, new Country[2] { anywhere, country }, false));
			World.Instance.AddNewsItem(new IGame.NewsItem(parameterisedString3, new Disease[1] { disease }, new Country[2] { anywhere, country }));
		}
	}

	/// <summary>
	/// Used by TeleportToSafety to locate the matching Country in the world list.
	/// </summary>
	public int countryNumber;

	public int diseaseID;

	public long killedPopulation;

	/// <summary>
	/// Backing value for controlledInfected. Because it is public, direct writes bypass the
	/// negative clamp in the property setter.
	/// </summary>
	public long _controlledInfected;

	public long zombie;

	public long uncontrolledInfected;

	public long prevKilled;

	public long prevInfected;

	public long prevZombie;

	public long prevInfectedApes;

	public float localPriority;

	public float localBonusPriority;

	public float localCureResearch;

	public float cureResearchAllocation;

	public float localPriorityCounter;

	public float localInfectiousness;

	public float localSeverity;

	public float localLethality;

	public float localCorpseTransmission;

	public float localInfectedPercent;

	public float deadPercent;

	public float infectedPercent;

	public float zombiePercent;

	public float infectedPopulationOverride;

	public float deadPopulationOverride;

	public float maxDeadChangePerTurn;

	public float HealthyToInfectedRate;

	public float InfectedToDeadRate;

	public float DeadToZombieRate;

	public float InfectedToZombieRate;

	public float HealthyToZombieRate;

	public float HealthyToDeadRate;

	public float ZombieToDeadRate;

	public float D2ZOverride;

	public float I2ZOverride;

	public float H2ZOverride;

	public float H2DOverride;

	public float Z2DOverride;

	public float cureRollout;

	/// <summary>
	/// Starts at 1, while the other numeric fields start at zero.
	/// </summary>
	public float borderStatusValue = 1f;

	public int turnsSinceBluePlane;

	/// <summary>
	/// Stored as 0 or 1 through isSuperCureCountry; any nonzero value reads as true.
	/// </summary>
	public int _isSuperCureCountry;

	/// <summary>
	/// Backing int for isNexus, using the same nonzero-is-true rule.
	/// </summary>
	public int _isNexus;

	public int zombieInactivityCounter;

	public float localZombieCombatStrength;

	public float localZombieCombatStrengthMax;

	public float localZombieDecayMultiplier;

	public float localZombieDecayOverride;

	public float maxDecayChangePerTurn;

	/// <summary>
	/// Base figure for the teleport amount, which is 99% of this value.
	/// </summary>
	public long originalPopulation;

	/// <summary>
	/// Returned unchanged by the uninfected property.
	/// </summary>
	public long uninfectedPopulation;

	public int flaskBroken;

	public int flaskResearched;

	public int flaskEmpty;

	public float I2DAdditional;

	public long apeHealthyPopulation;

	public long apeDeadPopulation;

	public long apeInfectedPopulation;

	public float healthyImmunePercent;

	public float healthySusceptiblePercent;

	public float apeTotalAlivePopulation;

	public float ApeHealthyToInfectedRate;

	public float ApeInfectedToDeadRate;

	public float ApeHealthyToDeadRate;

	public float apePercCaptivity;

	public float apeHealthyPercent;

	public float apeInfectedPercent;

	public float apeDeadPercent;

	public float immuneH2D;

	public float susceptibleH2D;

	public float apePriorityLevelLocal;

	public float apePriorityLevelLocalRaw;

	public float apeActivityLevel;

	public int apeStatusRampage;

	public int daysSinceLocalDrone;

	public int apeHiddenCounter;

	public int apeRampageCounter;

	public int apeFirstInfectionEffectDone;

	public float apeSuitability;

	public int masterLabFlag;

	public int apeRampageMission;

	public float localApeInfectiousness;

	public float localApeLethality;

	public float apePopMod;

	public float apeInfectionRate;

	public float humanStrength;

	public float localApeStrength;

	public float apeActivityImpact;

	public int apeColonyBubbleCounter;

	public int droneAttackSuccessFlag;

	public float localDroneCounter;
}
