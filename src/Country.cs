using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One region of the world map: its data (mData, shared with the native maths), its land
/// neighbours and travel routes, and the people moved between its population groups.
/// </summary>
public class Country
{
	public enum EPopulationType
	{
		NONE,
		HEALTHY,
		HEALTHY_SUSCEPTIBLE,
		HEALTHY_IMMUNE,
		INFECTED,
		DEAD,
		ZOMBIE,
		APE_HEALTHY,
		APE_INFECTED,
		APE_DEAD,
		E_POPULATION_TYPE_NULL
	}

	/// <summary>
	/// Holds the fraction of a person left over by a transfer until enough has built up to move a
	/// whole one.
	/// </summary>
	public class PopulationPipe
	{
		public double val;

		public void Set(double value)
		{
			val = value;
		}
	}

	public class GovernmentActionEvent
	{
		public string id;
		public int turn;

		public GovernmentActionEvent(string id, int turn)
		{
			this.id = id;
			this.turn = turn;
		}
	}

	public string id;
	public string name;
	public string countryDescription = "0";
	public string countryDescriptionExtended = "0";

	// Index in World.countries, set by the import from the country order.
	public int countryNumber;

	public CountryData mData = new CountryData();
	public LocalDisease localDisease;
	public Disease isNexus;
	public Disease isSuperCure;

	public List<Country> neighbours = new List<Country>();
	public Dictionary<Country, float> distances = new Dictionary<Country, float>();
	public List<TravelRoute> airRoutes = new List<TravelRoute>();
	public List<TravelRoute> seaRoutes = new List<TravelRoute>();
	public List<TravelRoute> apeMigrationRoutes = new List<TravelRoute>();

	public HashSet<string> actionsTaken = new HashSet<string>();
	public List<GovernmentActionEvent> governmentActionEvents = new List<GovernmentActionEvent>();
	public IDictionary<int, PopulationPipe> pipes = new Dictionary<int, PopulationPipe>();

	public EApeColonyState apeColonyState = EApeColonyState.APE_COLONY_NONE;
	public Vector3? apeColonyPosition;

	// Set while a saved game loads, for the interface to rebuild the colony and lab; not saved.
	[NonSerialized] public bool needsLoadedColonySetup;
	[NonSerialized] public bool needsLoadedLabSetup;
	[NonSerialized] public EApeLabState loadedLabState;

	public long totalHealthy
	{
		get { return mData.totalHealthy; }
	}

	public long totalInfected
	{
		get { return mData.totalInfected; }
	}

	public long totalDead
	{
		get { return mData.deadPopulation; }
	}

	public long totalZombie
	{
		get { return mData.totalZombie; }
	}

	/// <summary>
	/// Everyone starts alive and healthy (and susceptible); the other groups start empty.
	/// </summary>
	public void Initialise()
	{
		mData.healthyPopulationSusceptible = mData.originalPopulation;
		mData.healthyPopulationImmune = 0;
		mData.deadPopulation = 0;
		UpdatePopulation();
	}

	/// <summary>
	/// Apes start healthy at their original number for the simian plague.
	/// </summary>
	public void InitialiseSimian(Disease disease)
	{
		GetLocalDisease(disease).mData.apeHealthyPopulation = mData.apeOriginalPopulation;
		if (mData.hasApeLab)
		{
			ChangeApeLabStateF(EApeLabState.APE_LAB_ACTIVE, true);
		}
	}

	public void AddNeighbour(Country neighbour, float distance)
	{
		if (!neighbours.Contains(neighbour))
		{
			neighbours.Add(neighbour);
		}
		SetDistance(neighbour, distance);
	}

	public void SetDistance(Country other, float distance)
	{
		distances[other] = distance;
	}

	public LocalDisease GetLocalDisease(Disease disease)
	{
		return disease.GetOrCreateLocalDisease(this);
	}

	/// <summary>
	/// Each turn the government reacts and the country's planes and ships leave on their routes.
	/// </summary>
	public void GameUpdate()
	{
		World world = World.Instance;
		world.CheckGovernmentActions(this);
		SendVehicles(airRoutes, Vehicle.EVehicleType.Airplane, world.disease.mData.globalAirRate, world.disease);
		SendVehicles(seaRoutes, Vehicle.EVehicleType.Boat, world.disease.mData.globalSeaRate, world.disease);
	}

	/// <summary>
	/// A route sends one vehicle every frequency turns, alternating its direction; only the
	/// source country runs it, though both ends list it. A vehicle takes a thousand travellers, each
	/// infected with the sending country's infected share times the disease's rate for its kind.
	/// </summary>
	void SendVehicles(List<TravelRoute> routes, Vehicle.EVehicleType type, float rate, Disease disease)
	{
		for (int i = 0; i < routes.Count; i++)
		{
			TravelRoute route = routes[i];
			if (route.source != this || !route.initialised || ++route.currentTime < route.frequency)
			{
				continue;
			}
			route.currentTime = 0;
			Country from = route.forward ? route.source : route.destination;
			Country to = route.forward ? route.destination : route.source;
			route.forward = !route.forward;
			if (!from.IsOpen(type) || !to.IsOpen(type))
			{
				continue;
			}

			Vehicle vehicle = Vehicle.Create();
			vehicle.type = type;
			vehicle.actingDisease = disease;
			vehicle.SetRoute(from, to);
			float expected = 1000f * rate * from.totalInfected / Math.Max(1L, from.mData.currentPopulation);
			int infected = (int)(expected + ModelUtils.FloatRand(0f, 1f));
			if (infected > 0)
			{
				vehicle.AddInfected(disease, infected);
			}
			World.Instance.AddVehicle(vehicle);
		}
	}

	bool IsOpen(Vehicle.EVehicleType type)
	{
		if (type == Vehicle.EVehicleType.Airplane)
		{
			return mData.hasAirport && mData.airportStatus;
		}
		return mData.hasPorts && mData.portStatus;
	}

	public void VehicleArrived(Vehicle vehicle)
	{
		Disease disease = vehicle.actingDisease ?? World.Instance.disease;
		if (vehicle.infected > 0)
		{
			TransferPopulation(vehicle.infected, EPopulationType.HEALTHY, disease, EPopulationType.INFECTED);
		}
		if (vehicle.zombies > 0)
		{
			TransferPopulation(vehicle.zombies, EPopulationType.HEALTHY, disease, EPopulationType.ZOMBIE);
		}
		if (vehicle.subType == Vehicle.EVehicleSubType.ApeHorde)
		{
			ChangeApeColonyStateF(EApeColonyState.APE_COLONY_ALIVE);
		}
		else if (vehicle.subType == Vehicle.EVehicleSubType.ApeLabPlane)
		{
			mData.labDayCount = 0;
			ChangeApeLabStateF(EApeLabState.APE_LAB_ACTIVE, false);
		}
	}

	/// <summary>
	/// A drone kills a quarter of the country's apes, or half when it destroys their colony.
	/// </summary>
	public void DroneAttack(Disease disease, bool colonyDestroyed)
	{
		LocalDiseaseData data = GetLocalDisease(disease).mData;
		float share = colonyDestroyed ? 0.5f : 0.25f;
		TransferPopulation(data.apeInfectedPopulation * share, EPopulationType.APE_INFECTED, disease, EPopulationType.APE_DEAD);
		TransferPopulation(data.apeHealthyPopulation * share, EPopulationType.APE_HEALTHY, disease, EPopulationType.APE_DEAD);
	}

	public bool HasApeColony()
	{
		return apeColonyState == EApeColonyState.APE_COLONY_ALIVE;
	}

	public bool HasApeLab()
	{
		return mData.hasApeLab;
	}

	public bool HasFort()
	{
		return mData.fortState == EFortState.FORT_ALIVE;
	}

	/// <summary>
	/// A change is reported to the world, which hands it to the interface.
	/// </summary>
	public void ChangeApeColonyStateF(EApeColonyState state)
	{
		if (apeColonyState != state)
		{
			apeColonyState = state;
			World.Instance.UpdateApeColony(this);
		}
	}

	/// <summary>
	/// As for the colony; force reports the state even when it has not changed.
	/// </summary>
	public void ChangeApeLabStateF(EApeLabState state, bool force)
	{
		if (mData.apeLabStatus != state || force)
		{
			mData.apeLabStatus = state;
			mData.hasApeLab = state == EApeLabState.APE_LAB_ACTIVE || state == EApeLabState.APE_LAB_INACTIVE;
			World.Instance.UpdateApeLab(this);
		}
	}

	/// <summary>
	/// Moves people from one group to another inside the country and returns the part that could
	/// not be moved because the source group ran out (0 when all moved). Fractions wait in a pipe
	/// until they make a whole person. NONE stands for outside the country.
	/// </summary>
	public double TransferPopulation(double amount, EPopulationType from, Disease disease, EPopulationType to)
	{
		LocalDisease ld = GetLocalDisease(disease);
		double left;
		Add(to, ld, Take(amount, from, ld, (int)from * 16 + (int)to, out left));
		UpdatePopulation();
		return left;
	}

	/// <summary>
	/// Moves people of one group to the same group of another country; they count towards that
	/// country's original population from then on. Returns the part that could not be moved.
	/// </summary>
	public double TransferPopulation(double amount, Country toCountry, EPopulationType type, Disease disease)
	{
		double left;
		long moved = Take(amount, type, GetLocalDisease(disease), 256 * (toCountry.countryNumber + 1) + (int)type, out left);
		toCountry.Add(type, toCountry.GetLocalDisease(disease), moved);
		if (type == EPopulationType.APE_HEALTHY || type == EPopulationType.APE_INFECTED || type == EPopulationType.APE_DEAD)
		{
			mData.apeOriginalPopulation -= moved;
			toCountry.mData.apeOriginalPopulation += moved;
		}
		else
		{
			mData.originalPopulation -= moved;
			toCountry.mData.originalPopulation += moved;
		}
		UpdatePopulation();
		toCountry.UpdatePopulation();
		return left;
	}

	long Take(double amount, EPopulationType type, LocalDisease ld, int pipeKey, out double left)
	{
		left = 0;
		if (!(amount > 0))
		{
			return 0;
		}
		PopulationPipe pipe;
		if (!pipes.TryGetValue(pipeKey, out pipe))
		{
			pipe = new PopulationPipe();
			pipes[pipeKey] = pipe;
		}
		pipe.val += amount;
		double whole = Math.Floor(pipe.val);
		pipe.val -= whole;
		long moved = (long)Math.Min(whole, Count(type, ld));
		Add(type, ld, -moved);
		left = whole - moved;
		return moved;
	}

	long Count(EPopulationType type, LocalDisease ld)
	{
		switch (type)
		{
			case EPopulationType.HEALTHY: return mData.healthyPopulation;
			case EPopulationType.HEALTHY_SUSCEPTIBLE: return mData.healthyPopulationSusceptible;
			case EPopulationType.HEALTHY_IMMUNE: return mData.healthyPopulationImmune;
			case EPopulationType.INFECTED: return ld.mData.allInfected;
			case EPopulationType.DEAD: return mData.deadPopulation;
			case EPopulationType.ZOMBIE: return ld.mData.zombie;
			case EPopulationType.APE_HEALTHY: return ld.mData.apeHealthyPopulation;
			case EPopulationType.APE_INFECTED: return ld.mData.apeInfectedPopulation;
			case EPopulationType.APE_DEAD: return ld.mData.apeDeadPopulation;
			default: return long.MaxValue;
		}
	}

	/// <summary>
	/// Healthy people are taken from the susceptible first, then the immune. The infected are the
	/// disease's controlled infected (what the country screen's pie and the worm's win count read),
	/// taken from the uncontrolled only when none are left.
	/// </summary>
	void Add(EPopulationType type, LocalDisease ld, long amount)
	{
		switch (type)
		{
			case EPopulationType.HEALTHY:
				long susceptible = Math.Max(amount, -mData.healthyPopulationSusceptible);
				mData.healthyPopulationSusceptible += susceptible;
				mData.healthyPopulationImmune += amount - susceptible;
				break;
			case EPopulationType.HEALTHY_SUSCEPTIBLE:
				mData.healthyPopulationSusceptible += amount;
				break;
			case EPopulationType.HEALTHY_IMMUNE:
				mData.healthyPopulationImmune += amount;
				break;
			case EPopulationType.INFECTED:
				long controlled = Math.Max(amount, -ld.mData.controlledInfected);
				ld.mData.controlledInfected += controlled;
				ld.mData.uncontrolledInfected += amount - controlled;
				break;
			case EPopulationType.DEAD:
				mData.deadPopulation += amount;
				ld.mData.killedPopulation = Math.Max(0, ld.mData.killedPopulation + amount);
				break;
			case EPopulationType.ZOMBIE:
				ld.mData.zombie += amount;
				break;
			case EPopulationType.APE_HEALTHY:
				ld.mData.apeHealthyPopulation += amount;
				break;
			case EPopulationType.APE_INFECTED:
				ld.mData.apeInfectedPopulation += amount;
				break;
			case EPopulationType.APE_DEAD:
				ld.mData.apeDeadPopulation += amount;
				break;
		}
	}

	void UpdatePopulation()
	{
		mData.healthyPopulation = mData.healthyPopulationSusceptible + mData.healthyPopulationImmune;
		mData.totalHealthy = mData.healthyPopulation;
		mData.totalInfected = localDisease == null ? 0 : localDisease.mData.allInfected;
		mData.totalZombie = localDisease == null ? 0 : localDisease.mData.zombie;
		mData.currentPopulation = mData.healthyPopulation + mData.totalInfected;
	}
}
