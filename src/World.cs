/*
 * Holds the single live game world: the countries, one disease, the event and government-action
 * managers, and the per-turn lists that the interface reads and then clears. Initialise loads
 * country and route data, replaces World.Instance and tallies population. The game then calls
 * SetNexus to start play and, each turn, GameUpdate and EventUpdate. GameUpdate checks the
 * end-of-game rules and otherwise passes the turn to the disease. Vehicles, hordes and bonus icons
 * are recorded here as they are created and removed here when they arrive, vanish or are killed;
 * ape hordes also move apes between countries and a stash held on the disease.
 */
using UnityEngine;

using System.Collections.Generic;

using System;

public class World
{
    
	/// <summary>
	/// Set by Initialise; GetHordeFromCountry and GetHordeToCountry read their hordes through it
	/// rather than through this.
	/// </summary>
	public static World Instance;
    
	// base data
	[NonSerialized] public List<Country> countries = new List<Country>();
	/// <summary>
	/// Only one disease is held; GetDisease returns it for any id.
	/// </summary>
	public Disease disease;
	
	// events
	[NonSerialized] public GameEventManager eventManager;
    [NonSerialized] public GovernmentActionManager governmentActionManager;

	// ui
	[NonSerialized] public List<IGame.NewsItem> news = new List<IGame.NewsItem>();
	/// <summary>
	/// Each of these lists is filled during a turn and read through the Get methods, which return
	/// array copies, so callers can clear the lists afterwards without affecting what they already
	/// hold.
	/// </summary>
	[NonSerialized] public List<PopupMessage> popupMessages = new List<PopupMessage>();
	[NonSerialized] public List<Country> createdForts = new List<Country>();
	[NonSerialized] public List<Country> destroyedForts = new List<Country>();
	/// <summary>
	/// Forts that still stand; UpdateDestroyedForts moves destroyed ones from here into
	/// destroyedForts.
	/// </summary>
	[NonSerialized] public List<Country> fortCountries = new List<Country>();
    [NonSerialized] public List<Country> updatedLabs = new List<Country>();
    [NonSerialized] public List<Country> updatedColonies = new List<Country>();

	// game data timing
	public float severity = 5;
	public float scenarioScoreMultiplier = 1.0f;
	public bool scenarioEventRestriction = false;
	public bool isScenario = false;
	public bool isSpeedRun = false;
	public long startDate;
	internal bool testWinGame = false;

    [NonSerialized] public Disease winner = null;
    public bool gameWon = false;
    public bool gameEnded = false;
    public int turnsUntilGameEnd = 0;
    /// <summary>
    /// Fixed 100 slots; AddAchievement never lets achievementCount pass 99.
    /// </summary>
    public EAchievement[] achievements = new EAchievement[100];
    public int achievementCount = 0;

    // data references
    public int eventTurn = 0;
    public int diseaseTurn = 0;
    /// <summary>
    /// Changes together with diseaseTurn whenever the DiseaseTurn property is set; CheckDiseaseTurn
    /// compares the two.
    /// </summary>
    private int _dt2;
    /// <summary>
    /// Starts at 1 and is kept at 1 or more by Initialise even when no country has population.
    /// </summary>
    public long totalPopulation = 1;
    public long apeTotalPopulation = 1;
    public HashSet<Country> nexusCountries = new HashSet<Country>();

    private List<Vehicle> vehicles = new List<Vehicle>();
    private List<BonusIcon> bonusIcons = new List<BonusIcon>();
    public List<DynamicNewsItem> dynamicNews = new List<DynamicNewsItem>();

    /// <summary>
    /// Keyed by string, then by int; CleanUp empties it.
    /// </summary>
    internal IDictionary<string, IDictionary<int, int>> firedEvents = new Dictionary<string, IDictionary<int, int>>();

    internal List<Vehicle> trackedHordes = new List<Vehicle>();
    internal List<Vehicle> trackedLabPlanes = new List<Vehicle>();

    internal IDictionary<int, Country.PopulationPipe> countryTransferPipes = new Dictionary<int, Country.PopulationPipe>();

    /// <summary>
    /// Applies the same difference to diseaseTurn and _dt2, so they stay equal when both are
    /// written only through this property. For example, going from 7 to 8 adds 1 to each.
    /// </summary>
    public int DiseaseTurn { get { return diseaseTurn; } set { int diff = value - diseaseTurn; diseaseTurn += diff; _dt2 += diff; } }

    public int landRoutesMult = 11;

    /// <summary>
    /// Scenario country and route data replace the bundled files only when present and non-empty;
    /// the country order always comes from the bundled file.
    /// </summary>
    public static World Initialise(Scenario scenario = null) {
		string countryData = string.Empty;
		string routeData = string.Empty;
		string countryOrder = string.Empty;

		// get data
		if (object.ReferenceEquals(scenario, null) || string.IsNullOrEmpty(scenario.countryData)) {
			countryData = CUtils.LoadData("World/countries");
		} else {
			countryData = scenario.countryData;
		}

		if (object.ReferenceEquals(scenario, null) || string.IsNullOrEmpty(scenario.routeData)) {
			routeData = CUtils.LoadData("World/routes");
		} else {
			routeData = scenario.routeData;
		}
        countryOrder = CUtils.LoadData("World/countryorder");

        // cleanup if required
        World world = World.Instance;
        if (world != null) {
            world.CleanUp();
        }

		// from data, create world - parse XML
		World.Instance = DataImporter.ImportWorld(countryData, routeData, countryOrder);
		world = World.Instance;
		// Scenario and speed-run flags are reset here, so callers that need them must set them
		// after Initialise returns.
		world.isSpeedRun = false;
		world.scenarioEventRestriction = false;
		world.scenarioScoreMultiplier = 1.0f;
		world.isScenario = false;
		world.trackedHordes.Clear();

		// create managers
		world.eventManager = null;
		world.eventManager = new GameEventManager();
		world.governmentActionManager = null;
		world.governmentActionManager = new GovernmentActionManager();

		// initialize world-related data - instanciate disease
		world.totalPopulation = 0;
		world.apeTotalPopulation = 0;

		// initialize world-related data - instanciate countries
		for (int i = 0; i < world.countries.Count; ++i) {
			Country country = world.countries[i];
			country.Initialise();

			// tally population number
			world.totalPopulation += country.mData.originalPopulation;
            world.apeTotalPopulation += country.mData.apeOriginalPopulation;
		}

        if (world.totalPopulation < 1) {
            world.totalPopulation = 1;
        }

        // Resets the Vehicle and BonusIcon counters so that a new world begins them afresh.
        Vehicle.ResetCounter();
        BonusIcon.ResetCounter();

        world.testWinGame = false;

		return world;
	}
	
	/// <summary>
	/// Resets turns, end-of-game state, the disease and most per-game lists. DiseaseTurn is set
	/// through the property, so _dt2 moves by the same amount.
	/// </summary>
	public void CleanUp() {
	    countries.Clear();
	    eventTurn = 0;
	    DiseaseTurn = 0;
	    totalPopulation = 1;
	    testWinGame = false;

        winner = null;
        gameWon = false;
        gameEnded = false;
        turnsUntilGameEnd = 0;

        disease = null;

        news.Clear();
        popupMessages.Clear();
        vehicles.Clear();
        bonusIcons.Clear();
        createdForts.Clear();
        destroyedForts.Clear();
        fortCountries.Clear();
        firedEvents.Clear();

        nexusCountries.Clear();
        trackedHordes.Clear();
        updatedLabs.Clear();
    }

	public void LoadDynamicNews(string newsData){
		dynamicNews = DataImporter.ImportDynamicNews(newsData);
	}
	
	/// <summary>
	/// Both overloads pass straight through to eventManager, so Initialise must have created it
	/// first.
	/// </summary>
	public void LoadEvents(string eventData = null, GameEvent.EEventDiseaseType eventType = GameEvent.EEventDiseaseType.STANDARD, bool allowAchievements = false) {
		eventManager.LoadEvents(eventData, eventType, allowAchievements);
	}

    public void LoadEvents(byte[] eventData, GameEvent.EEventDiseaseType eventType, bool allowAchievements) {
        eventManager.LoadEvents(eventData, eventType, allowAchievements);
    }

	public void LoadGovernmentActions(string actionData, GovernmentAction.EActionDiseaseType actionType) {
		governmentActionManager.LoadActions(actionData, actionType);
	}

    /// <summary>
    /// Hides any bubble already shown for this type before adding a new icon, so only the latest
    /// choice is displayed; the bubble is placed at the world point under the mouse.
    /// </summary>
    public void SetTentativeNexus(Disease forDisease, Country forCountry, BonusIcon.EBonusIconType type = BonusIcon.EBonusIconType.NEXUS) {
        CInterfaceManager.Instance.HideBonusOfType(type);
        AddBonusIcon(new BonusIcon(forDisease, forCountry, type));

        Vector3 mousePos = Input.mousePosition;
        Vector3 mouseWorldPos = CInterfaceManager.Instance.GameView.panZoomGameViewCamera.ScreenToWorldPoint(mousePos);

        StandardGame game = CGameManager.game as StandardGame;
        if (game.scenarioID != "unknown_origin") { // Hack to stop this button appearing in unknown origin scenario, due plcement bug
            CInterfaceManager.Instance.AddForcedPositionBubble(forCountry, mouseWorldPos, type); // From where player actually clicked
        }
    }

    /// <summary>
    /// Commits a start country. Only the NEXUS type sets the disease's own nexus; a second nexus is
    /// only added to nexusCountries.
    /// </summary>
    public void SetNexus(Disease forDisease, Country forCountry, BonusIcon.EBonusIconType type = BonusIcon.EBonusIconType.NEXUS) {
        StandardGame game = CGameManager.game as StandardGame;
        if (type == BonusIcon.EBonusIconType.NEXUS) {
            forDisease.SetNexus(forCountry);
        }

        nexusCountries.Add(forCountry);

        LocalDisease create = forDisease.GetOrCreateLocalDisease(forCountry);
		// Ensures the start country has at least one infected by moving one healthy person, unless
		// infection is already present.
		if(create.mData.allInfected < 1) {	
		    forCountry.TransferPopulation(1.0f, Country.EPopulationType.HEALTHY, forDisease, Country.EPopulationType.INFECTED);
		}
        // Begin applying cheats
        if (forDisease.HasCheat(Disease.ECheatType.TURBO)) {
            // The TURBO cheat infects every healthy person in the start country at once.
            forCountry.TransferPopulation(forCountry.totalHealthy, Country.EPopulationType.HEALTHY, forDisease, Country.EPopulationType.INFECTED);
        }

        // With DOUBLE_STRAIN, the first pick shows a prompt and waits for a second pick instead of
        // starting the game. The second pick arrives with type SECONDNEXUS and falls through to
        // StartGame.
        if (forDisease.HasCheat(Disease.ECheatType.DOUBLE_STRAIN) && type != BonusIcon.EBonusIconType.SECONDNEXUS) {
            GameViewController gvc = CInterfaceManager.Instance.GameView;
            string title = CLocalisationManager.GetText("Double Strain Cheat", CLocalisationManager.ETextType.EAllText);
            string text = CLocalisationManager.GetText("There are two Patient Zeroes this time! Select a second country for your disease to start in, then pop the start bubble to confirm.", CLocalisationManager.ETextType.EAllText);
            gvc.popupBox.SetMessage(title, text, "biohazard_bonus_icon");
            gvc.popupBox.Show(true, true, false);
            if (game.scenarioID == "unknown_origin") {
                // Automatically select a random second nexus
                string randomCountryID;
                // Picks random countries until one differs from the first nexus, then chooses it
                // as the second start country.
                do {
                    randomCountryID = countries[UnityEngine.Random.Range(0, countries.Count)].id;
                } while (randomCountryID == forDisease.nexus.id);

                game.ChooseCountry(randomCountryID, true);
            }
        } else {
            game.StartGame();
        }
    }

    /// <summary>
    /// superCureDisease starts as null, so the first test depends only on the disease type.
    /// </summary>
    public void AssignSuperCureCountries() {
        Disease superCureDisease = null;
        if (superCureDisease == null && disease.diseaseType == Disease.EDiseaseType.SIMIAN_FLU) {
            superCureDisease = disease;
            // Fills the nexus's ape healthy population from its original ape population. After
            // that, the wealthy and cold values are adjusted by nexus and difficulty. For example,
            // nexus "usa" at difficulty 1 gains 0.15 wealthy, at difficulty 2 gains 0.05, and at 3
            // or more gains nothing; a poverty nexus above difficulty 0 loses 0.1 first.
            disease.nexus.localDisease.mData.apeHealthyPopulation = disease.nexus.mData.apeOriginalPopulation;
            if (disease.nexus.mData.poverty && disease.mData.difficulty > 0) {
                disease.mData.wealthy -= 0.1f;
            }
            if (disease.nexus.id == "usa") {
                if (disease.mData.difficulty < 2) {
                    disease.mData.wealthy += 0.15f;
                } else if (disease.mData.difficulty < 3) {
                    disease.mData.wealthy += 0.05f;
                }
            }
            if (disease.nexus.id == "central_africa" && disease.mData.difficulty > 1) {
                disease.mData.cold -= 0.1f;
            }
        }

        // Non-simian diseases pick their super-cure country themselves. For simian flu, every
        // country is instead initialised against the disease below.
        if (disease.diseaseType != Disease.EDiseaseType.SIMIAN_FLU) {
            disease.FindSuperCureCountry();
        }

        if (superCureDisease != null) {
            for (int i = 0; i < countries.Count; i++) {
                countries[i].InitialiseSimian(superCureDisease);
            }
        }
    }

    public void AddVehicle(Vehicle vehicle) {
        vehicles.Add(vehicle);
    }

    public Vehicle[] GetVehicles(){
        return vehicles.ToArray();
    }

    public void ClearVehicles() {
        vehicles.Clear();
    }

    /// <summary>
    /// Returns the first tracked horde whose current country matches, or null if none does.
    /// </summary>
    public Vehicle GetHordeFromCountry(Country country) {
        for (int i = 0; i < World.Instance.trackedHordes.Count; ++i) {
            Vehicle horde = World.Instance.trackedHordes[i];
            if (horde.currentCountry == country) {
                return horde;
            }
        }

        return null;
    }

    public Vehicle GetHordeToCountry(Country country) {
        for (int i = 0; i < World.Instance.trackedHordes.Count; ++i) {
            Vehicle horde = World.Instance.trackedHordes[i];
            if (horde.destination == country) {
                return horde;
            }
        }

        return null;
    }

    /// <summary>
    /// Only Horde-type vehicles are added; any other type is logged and ignored.
    /// </summary>
    public void TrackHorde(Vehicle vehicle) {
        if (vehicle.type == Vehicle.EVehicleType.Horde) {
            trackedHordes.Add(vehicle);
        } else {
            Debug.LogWarning("Unable to track vehicle : " + vehicle.type);
        }
    }

    /// <summary>
    /// Accepts only airplanes of the ApeLabPlane subtype.
    /// </summary>
    public void TrackLabPlane(Vehicle vehicle) {
        if (vehicle.type == Vehicle.EVehicleType.Airplane && vehicle.subType == Vehicle.EVehicleSubType.ApeLabPlane) {
            trackedLabPlanes.Add(vehicle);
        } else {
            Debug.LogWarning("Unable to track plane vehicle : " + vehicle.type);
        }
    }

    /// <summary>
    /// The destination country handles the arrival before the vehicle is destroyed. Removal from
    /// both tracking lists has no effect on a list that does not hold the vehicle.
    /// </summary>
    public void VehicleArrived(Vehicle vehicle) {
        vehicle.destination.VehicleArrived(vehicle);
        vehicle.Destroy();
        trackedHordes.Remove(vehicle);
        trackedLabPlanes.Remove(vehicle);
    }

    /// <summary>
    /// Destroys the vehicle and drops it from trackedHordes only; the general vehicles list and
    /// trackedLabPlanes keep it.
    /// </summary>
    public void VehicleDisappeared(Vehicle vehicle) {
        vehicle.Destroy();
        trackedHordes.Remove(vehicle);
    }

    /// <summary>
    /// A horde killed between countries (no current country but a last country) counts its apes as
    /// dead in the last country. The count is capped by the disease's ape stash, which is reduced
    /// by the same amount. For example, 40 apes with a stash of 25 moves 25 to APE_DEAD and leaves
    /// the stash at 0.
    /// </summary>
    public void HordeKilled(Vehicle horde) {
        if (horde.currentCountry == null && horde.lastHordeCountry != null) {
            long hordeApes = horde.apes;
            if (hordeApes > 0) {
                if (hordeApes > disease.mData.apeHordeStash) {
                    hordeApes = disease.mData.apeHordeStash;
                }

                horde.lastHordeCountry.TransferPopulation(hordeApes, Country.EPopulationType.NONE, disease, Country.EPopulationType.APE_DEAD);
                disease.mData.apeHordeStash -= hordeApes;
            }
        }
        VehicleDisappeared(horde);
    }

    public void AddBonusIcon(BonusIcon bonusIcon) {
        bonusIcons.Add(bonusIcon);
    }

    public BonusIcon[] GetBonusIcons() {
        return bonusIcons.ToArray();
    }

    public void ClearBonusIcons() {
        bonusIcons.Clear();
    }

    public void ResetDroneData(Vehicle droneVehicle) {
        DiseaseData droneDisease = droneVehicle.actingDisease.mData;
        droneDisease.daysSinceGlobalDrone = 0;
        droneDisease.droneThreshold = (int)(droneDisease.droneThreshold * 1.04f);
    }

    /// <summary>
    /// Only the icon's own disease can claim it; any other clicker is logged and gets false, with
    /// no effect on the icon.
    /// </summary>
    public bool ClickBonusIcon(BonusIcon bonusIcon, Disease clicker) {
        // Check clicker
        if (clicker != bonusIcon.disease) {
            Debug.Log("Bonus icon: "+ bonusIcon.id+" clicked by: "+clicker.id+" - owner: "+(bonusIcon.disease==null?"null":bonusIcon.disease.id.ToString())+" clicker: "+(clicker==null?"null":clicker.id.ToString())+" but unable to steal");
            return false;
        }

        // Trigger clicker-side events only now
        clicker.OnBonusIconClicked(bonusIcon);
        return true;
    }

    public void HideBonusIcon(BonusIcon bonusIcon) {
        bonusIcon.disease.OnBonusIconHidden(bonusIcon);
    }

    public void AddNeuraxBubble(Country inCountry, Disease disease) {
        AddBonusIcon(new BonusIcon(disease, inCountry, BonusIcon.EBonusIconType.NEURAX));
    }

    public void AddNecroaHordeBubble(Country inCountry, Disease disease) {
        AddBonusIcon(new BonusIcon(disease, inCountry, BonusIcon.EBonusIconType.NECROAHORDE));
    }

    public void AddSimianHordeBubble(Country inCountry, Disease disease) {
        AddBonusIcon(new BonusIcon(disease, inCountry, BonusIcon.EBonusIconType.APEHORDE));
    }

    /// <summary>
    /// Writes at the current slot and then advances the count, stopping at 99. Once 99 is reached,
    /// each further achievement overwrites slot 99.
    /// </summary>
    public void AddAchievement(EAchievement achievement) {
        achievements[achievementCount] = achievement;
        achievementCount = (achievementCount + 1) > achievements.Length - 1 ? achievements.Length - 1 : (achievementCount + 1);
    }

    /// <summary>
    /// Resets only the count; old entries stay in the array until they are overwritten.
    /// </summary>
    public void ClearAchievements() {
        achievementCount = 0;
    }

    public void UpdateApeLab(Country country) {
        updatedLabs.Add(country);
    }

    public void ClearApeLabs() {
        updatedLabs.Clear();
    }

    public Country[] GetUpdatedLabs() {
        return updatedLabs.ToArray();
    }

    public void UpdateApeColony(Country country) {
        updatedColonies.Add(country);
    }

    public void ClearApeColonies() {
        updatedColonies.Clear();
    }

    public Country[] GetUpdatedColonies() {
        return updatedColonies.ToArray();
    }

    public void AddFort(Country country) {
        fortCountries.Add(country);
        createdForts.Add(country);
    }

    /// <summary>
    /// Destroyed forts are gathered first and removed in a second loop, so fortCountries is not
    /// changed while it is being walked.
    /// </summary>
    public void UpdateDestroyedForts() {
        List<Country> removeForts = new List<Country>();
        for (int i = 0; i < fortCountries.Count; i++) {
            if (fortCountries[i].mData.fortState == EFortState.FORT_DESTROYED) {
                CountryView countryView = CInterfaceManager.Instance.GetCountryView(fortCountries[i].id);

                // Because we sometimes update fetting from ape colony, need to check for fort view having already been added
                if (!CInterfaceManager.Instance.fortsMap.ContainsKey(countryView.countryID)) {
                    CInterfaceManager.Instance.SpawnFort(countryView);
                }
                removeForts.Add(fortCountries[i]);
            }
        }

        for (int i = 0; i < removeForts.Count; i++) {
            fortCountries.Remove(removeForts[i]);
            destroyedForts.Add(removeForts[i]);
        }
    }

    public Country[] GetCreatedForts() {
        return createdForts.ToArray();
    }

    public Country[] GetDestroyedForts() {
        return destroyedForts.ToArray();
    }

    public void ClearForts() {
        createdForts.Clear();
        destroyedForts.Clear();
    }

    /// <summary>
    /// Both totals come from the single disease.
    /// </summary>
    public long GetTotalDead() {
        return disease.GetCurrentTotalKilled();
    }

    public long GetTotalInfected() {
        return disease.GetCurrentTotalControlledInfected();
    }

    /// <summary>
    /// Posts the disease's end title both as a news item and as a popup message.
    /// </summary>
    public void ShowGameEndMessage(Disease disease) {
        AddNewsItem(new IGame.NewsItem(disease.endMessageTitle, disease, null, 3));
        popupMessages.Add(new PopupMessage(disease.endMessageImage, disease.endMessageTitle, disease.endMessageText, disease, null, false));
    }

    /// <summary>
    /// Stamps the item with the current disease turn before storing it.
    /// </summary>
    public void AddNewsItem(IGame.NewsItem newsItem){
        newsItem.turn = DiseaseTurn;
        news.Add(newsItem);
    }
    
    public IGame.NewsItem[] GetNewsItems(){
        return news.ToArray();
    }

    public void ClearNewsItems() {
        news.Clear();
    }

    public void EventUpdate(){
         DoEventUpdate(eventTurn + 1);
    }

    /// <summary>
    /// Records the event turn and then starts the event manager's evaluation for the single
    /// disease.
    /// </summary>
    public void DoEventUpdate(int turn) {
        eventTurn = turn;
        eventManager.EvaluteAsync(this, disease);
    }

    public void GameUpdate(){
        DoGameUpdate(DiseaseTurn + 1);
    }

    /// <summary>
    /// For the first 10 turns the end checks are skipped and the turn goes straight to the disease.
    /// </summary>
    public void DoGameUpdate(int turn) {
        DiseaseTurn = turn;
        if(DiseaseTurn > 10) {
            bool victory = true;
            bool gameEnded = false;
            bool zombieWin = false;
            bool zombieLoss = false;

            DiseaseData mData = disease.mData;
            // Once the victory tech is evolved, infected plus dead reach 100% with no cure flag,
            // more than 5 events have passed, and no countdown has started (daysToGameWin above
            // 10), a 3-day countdown begins. The countdown is decremented below in the same turn,
            // so it reaches 0 two turns later and ends the game.
            if(!string.IsNullOrEmpty(disease.victoryTechId) && disease.IsTechEvolved(disease.victoryTechId) && mData.daysToGameWin > 10 && mData.globalInfectedPercent+mData.globalDeadPercent >= 1.0f && !mData.cureFlag && mData.recentEventCounter > 5) {
                mData.daysToGameWin = 3;
                ShowGameEndMessage(disease);
            }
            // Reset recentEventCounter if endgame timer is not in place
            if (mData.daysToGameWin < 10) {
                mData.recentEventCounter = 0;	
            }
            mData.daysToGameWin--;

            // check for zombie apocalypse win condition
            if (mData.diseaseType == Disease.EDiseaseType.NECROA) {
                if (mData.totalInfected == 0 && mData.totalHealthy == 0) {
                    gameEnded = zombieWin = true;
                }
                else if (mData.totalInfected == 0 && mData.totalZombie == 0) {
                    zombieLoss = true;
                }
                else {				
                    victory = false;
                }
            } else if (mData.totalInfected < 3 && mData.totalHealthy < 3) {
                gameEnded = true;
            } else if (mData.daysToGameWin <= 0) {
                gameEnded = true;
            } else if (mData.totalInfected > 0) {
                victory = false;
            }

            // While tracked hordes are still moving and the game has not ended, the end is put off
            // and the turn runs normally.
            bool checkTrackedHordes = !gameEnded && trackedHordes.Count > 0;

            if (victory && !checkTrackedHordes) {
                // curMax starts at -1, so the single disease becomes winner whenever its total is
                // non-negative. Neurax compares controlled infected; other types compare killed
                // plus zombies.
                long curMax = -1;
                Disease d = disease;
                if (d.mData.zdayOrDone) {
                    d.mData.zombieWin = zombieWin;
                    d.mData.zombieLoss = zombieLoss;
                }
                if (d.diseaseType == Disease.EDiseaseType.NEURAX) {
                    if (curMax < d.mData.totalControlledInfected) {
                        winner = d;
                        curMax = d.mData.totalControlledInfected;
                    }
                } else if (curMax < d.mData.totalKilled + d.mData.totalZombie) {
                    winner = d;
                    curMax = d.mData.totalKilled + d.mData.totalZombie;
                }
                if (!gameEnded) {
                    winner = null;
                }

                // gameWon takes the local gameEnded. On the first end turn, turnsUntilGameEnd is
                // set to 5 when zdayOrDone is set, otherwise 0; later end turns count it down.
                this.gameWon = gameEnded;
                if(!this.gameEnded) {
                    turnsUntilGameEnd = disease.mData.zdayOrDone ? 5 : 0;
                } else if (turnsUntilGameEnd > 0) {
                    turnsUntilGameEnd--;
                }
                this.gameEnded = true;
            } else {
                disease.mData.turnNumber = DiseaseTurn;
                disease.mData.recentEventCounter++;
                disease.GameUpdate();
            }
        } else {					
            disease.mData.turnNumber = DiseaseTurn;
            disease.mData.recentEventCounter++;
            disease.GameUpdate();
        }
    }

    public void CheckGovernmentActions(Country forCountry) {
        governmentActionManager.CheckGovernmentActions(forCountry);
    }

    internal void SetDiseaseTurn(int toTurn) {
        diseaseTurn = toTurn;
    }

    /// <summary>
    /// True while diseaseTurn and _dt2 are equal. Writing the field through SetDiseaseTurn changes
    /// diseaseTurn alone and makes them differ.
    /// </summary>
    internal bool CheckDiseaseTurn() {
        bool check = diseaseTurn == _dt2;
        return check;
    }

    /// <summary>
    /// The disease always gets id 0, and takes the world's speed-run flag before it is initialised.
    /// </summary>
    public void AddDisease(Disease d) {
        d.id = 0;
        d.mData.isSpeedRun = isSpeedRun;
        d.Initialise();
        disease = d;
    }

    public void AddCountry(Country country) {
        country.Initialise();
        countries.Add(country);
    }

    /// <summary>
    /// Returns the first country with that id, or null when none matches.
    /// </summary>
    public Country GetCountry(string id) {
        return countries.Find(delegate (Country a) { return a.id == id; });
    }

    public Disease GetDisease(int id){
        return disease;
    }

    /// <summary>
    /// targetCountries[0] is the source and [1] the target where a route is made; positions are the
    /// matching map points.
    /// </summary>
    public void UseActiveAbility(EAbilityType abilityType, Disease disease, IList<Vector3> positions, params Country[] targetCountries) {
        switch (abilityType) {
            case EAbilityType.zombieVehicle: {
                    Vehicle horde = Vehicle.Create();
                    horde.type = Vehicle.EVehicleType.Horde;
                    horde.subType = Vehicle.EVehicleSubType.Normal;
                    horde.SetRoute(targetCountries[0], targetCountries[1], positions[0], positions[1]);
                    LocalDisease infectedCountry = targetCountries[0].GetLocalDisease(disease);
                    // Random horde size is capped against the source's zombies. For example, with
                    // 1000 zombies, a roll of 800 exceeds 750 and becomes 450; the result is never
                    // below 1.
                    float hordeSize = disease.mData.hordeSize * ModelUtils.FloatRand(0.5f, 2.0f);
                    if (hordeSize > infectedCountry.mData.zombie * 0.75f) {
                        hordeSize = Mathf.Max(1.0f, infectedCountry.mData.zombie * 0.45f);
                    }
                    horde.AddZombies(disease, Mathf.FloorToInt(hordeSize));
                    CInterfaceManager.Instance.SpawnVehicle(horde);
                    TrackHorde(horde);
                    return;
                }

            case EAbilityType.neuraxVehicle: {
                    Vehicle horde = Vehicle.Create();
                    horde.type = Vehicle.EVehicleType.Airplane;
                    horde.subType = Vehicle.EVehicleSubType.Neurax;
                    // Airport positions replace the given points where the country has an airport;
                    // a target without one uses its fort location instead.
                    if (targetCountries[0].mData.hasAirport) {
                        positions[0] = CInterfaceManager.Instance.CountryViewDictionary[targetCountries[0].id].mpAirport.transform.position;
                    }
                    if (targetCountries[1].mData.hasAirport) {
                        positions[1] = CInterfaceManager.Instance.CountryViewDictionary[targetCountries[1].id].mpAirport.transform.position;
                    } else {
                        positions[1] = CInterfaceManager.Instance.CountryViewDictionary[targetCountries[1].id].mpFortLocation.transform.position;
                    }
                    horde.SetRoute(targetCountries[0], targetCountries[1], positions[0], positions[1]);
                    LocalDisease infectedCountry = targetCountries[0].GetLocalDisease(disease);
                    // Carries the smaller of a random multiple of the infected percent plus 4, and
                    // a quarter of the infected population.
                    horde.AddInfected(disease, Mathf.FloorToInt(Mathf.Min(infectedCountry.mData.infectedPercent * ModelUtils.IntRand(5, 1000) + 4, infectedCountry.mData.infectedPopulation / 4)));
                    CInterfaceManager.Instance.SpawnVehicle(horde);
                    return;
                }

            case EAbilityType.apeMigration: {
                    Vehicle horde = Vehicle.Create();
                    horde.type = Vehicle.EVehicleType.Horde;
                    Country oldCountry = targetCountries[0];
                    Country newCountry = targetCountries[1];
                    // The achievement is added on every ape migration.
                    AddAchievement(EAchievement.A_thetraveller);

                    if (oldCountry.HasApeColony()) {
                        oldCountry.ChangeApeColonyStateF(EApeColonyState.APE_COLONY_NONE);
                        horde.subType = Vehicle.EVehicleSubType.ApeHorde;
                    } else {
                        horde.subType = Vehicle.EVehicleSubType.ApeHordeNoColony;
                    }

                    horde.SetRoute(oldCountry, newCountry, positions[0], positions[1]);
                    oldCountry.mData.apeHordeMoving = true;
                    LocalDisease infectedCountry = oldCountry.GetLocalDisease(disease);
                    LocalDiseaseData data = infectedCountry.mData;
                    data.apeStatusRampage = 0;
                    data.apeRampageCounter = 0;
                    BorderRenderer.Instance.SetBorder(oldCountry.id, false, Color.clear);
                    // The ratio is infected apes over all apes alive or dead; the denominator is
                    // held at 1 or more to avoid dividing by zero. For example, 30 infected, 60
                    // healthy and 10 dead give 0.3.
                    long apes = data.apeInfectedPopulation;
                    long aliveOrDead = apes + data.apeHealthyPopulation + data.apeDeadPopulation;
                    if (aliveOrDead < 1) {
                        aliveOrDead = 1;
                    }

                    float ratio = (float)apes / (float)aliveOrDead;
                    long deadApes = data.apeDeadPopulation;

                    horde.AddApes(disease, apes, deadApes, ratio);
                    // Unlike the zombie horde, the ape horde is also added to the vehicles list as
                    // well as tracked.
                    vehicles.Add(horde);
                    TrackHorde(horde);
                    return;
                }

            case EAbilityType.makeApeColony: {
                    targetCountries[0].GetLocalDisease(disease).CreateApeColony(positions[0]);
                    return;
                }

            case EAbilityType.rampage: {
                    targetCountries[0].GetLocalDisease(disease).UseApeRampage();
                    return;
                }
        }
    }

    /// <summary>
    /// Moves a horde's apes when it leaves a country (to null), enters one (from null), or crosses
    /// directly. The horde's fields then carry the updated counts.
    /// </summary>
    public void ChangeApeHordeCountry(Vehicle apeHorde, Country from, Country to) {
        long apes = apeHorde.apes;
        if (apes > 0) {
            float entered = apeHorde.apesEnteringDead;
            float ratio = apeHorde.apesHordeRatio;
            long stashed = apeHorde.apesStashed;

            Disease disease = this.disease;
            if (from != null && to == null) {
                LocalDisease origin = from.GetLocalDisease(disease);
                // Apes that died in the origin since entry, weighted by the horde ratio, are
                // dropped. For example, 100 apes, 50 dead now, 30 at entry and ratio 0.5 give 100
                // - 20 × 0.5 = 90. The value TransferPopulation returns is subtracted before the
                // rest is added to the stash.
                apes = (long)(apes - Mathf.Max(0.0f, origin.mData.apeDeadPopulation - entered) * ratio);
                stashed = apes;
                stashed = (long)(stashed - from.TransferPopulation(stashed, Country.EPopulationType.APE_INFECTED, disease, Country.EPopulationType.NONE));
                disease.mData.apeHordeStash += stashed;
                Debug.Log("Stashing apes from: " + from.name + " count: " + stashed);
            } else if (from == null && to != null) {
                // On entry, the stashed apes are placed in the destination and taken from the
                // disease stash. The destination's dead count is recorded as the new baseline for
                // the next loss calculation.
                to.TransferPopulation(stashed, Country.EPopulationType.NONE, disease, Country.EPopulationType.APE_INFECTED);
                LocalDisease destination = to.GetLocalDisease(disease);

                entered = destination.mData.apeDeadPopulation;
                disease.mData.apeHordeStash -= stashed;
                stashed = 0;
            } else if (from != null && to != null) {
                LocalDisease origin = from.GetLocalDisease(disease);
                // A direct crossing applies the same loss from the origin, then moves the
                // remaining apes straight to the destination without using the stash.
                apes = (long)(apes - Mathf.Max(0, origin.mData.apeDeadPopulation - entered) * ratio);
                long transfer = apes;
                transfer = (long)(transfer - from.TransferPopulation(transfer, Country.EPopulationType.APE_INFECTED, disease, Country.EPopulationType.NONE));
                to.TransferPopulation(transfer, Country.EPopulationType.NONE, disease, Country.EPopulationType.APE_INFECTED);

                LocalDisease destination = to.GetLocalDisease(disease);

                entered = destination.mData.apeDeadPopulation;
            }

            apeHorde.apesHordeRatio = ratio;
            apeHorde.apesEnteringDead = entered;
            apeHorde.apes = apes;
            apeHorde.apesStashed = stashed;
        }
    }

    public World()
    {
    }

    protected internal World(UIntPtr dummy)
    {
    }
}
