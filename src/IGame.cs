/*
 * Abstract Unity component holding one game's shared state: world, setup, genes, abilities, loaded
 * scenario, state, speed and recorded history. It declares the operations a concrete game must
 * supply, from choosing disease, genes and country through updating, saving, replaying and
 * spawning vehicles and hordes. Nested types carry the data passed between these operations: news
 * stories, per-turn statistics snapshots, the history that collects them and the setup a scenario
 * can fix. Initialise returns world, history, setup, state, speed and pause to their starting
 * values. It leaves genes, abilities, the loaded scenario and Difficulty as they are.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game component on the main object: the world, the chosen set-up, the speed and the history
/// of one game. StandardGame plays it.
/// </summary>
public abstract class IGame : MonoBehaviour
{
    public enum GameType
    {
        Classic,
        Speedrun,
        Official,
        Custom
    }

    /// <summary>
    /// Choosing is both the field's starting value and the state Initialise restores.
    /// </summary>
    public enum GameState
    {
        Choosing,
        ChoosingCountry,
        InProgress,
        EndGame
    }

    /// <summary>
    /// Serializable so Unity can store the set inside a component; the infected colour starts as
    /// red.
    /// </summary>
    [Serializable]
    public class DiseaseColourSet
    {
        public Color infectedColour = Color.red;
    }

    /// <summary>
    /// A news story; the first disease and country are the ones it is about.
    /// </summary>
    public class NewsItem
    {
        public ParameterisedString news;
        public Disease[] diseases;
        public Country[] countries;
        /// <summary>
        /// Only the four-argument constructor sets priority; none of the constructors sets turn, so
        /// it stays 0 until a caller assigns it.
        /// </summary>
        public int priority;
        public int turn;

        public NewsItem()
        {
        }

        /// <summary>
        /// The arrays are stored as given and may be null, in which case the disease and country
        /// properties return null.
        /// </summary>
        public NewsItem(ParameterisedString news, Disease[] diseases, Country[] countries)
        {
            this.news = news;
            this.diseases = diseases;
            this.countries = countries;
        }

        public NewsItem(ParameterisedString news, Disease disease, Country country, int priority)
        {
            this.news = news;
            diseases = new Disease[] { disease };
            // A null country gives an empty array, so country returns null. A null disease is
            // still stored as a one-element array, so disease returns null the same way.
            countries = country != null ? new Country[] { country } : new Country[0];
            this.priority = priority;
        }

        public Disease disease
        {
            // First disease, or null when the array is null or empty.
            get { return diseases != null && diseases.Length > 0 ? diseases[0] : null; }
        }

        public Country country
        {
            get { return countries != null && countries.Length > 0 ? countries[0] : null; }
        }
    }

    /// <summary>
    /// A snapshot of a disease's totals and ratings on one turn.
    /// </summary>
    public class GameStats
    {
        public int turn;
        public ulong totalHealthy;
        public ulong totalInfected;
        public ulong totalDead;
        public ulong totalZombie;
        public ulong apeTotalHealthy;
        public ulong apeTotalInfected;
        public ulong apeTotalDead;
        public int infectiousness;
        public int severity;
        public int lethality;
        public float cureProgress;
        public float cureRequirements;

        public GameStats()
        {
        }

        public GameStats(Disease disease)
        {
            DiseaseData d = disease.mData;
            turn = d.turnNumber;
            // Totals are clamped at 0 before the cast, because casting a negative value to ulong
            // would wrap to a huge number; for example, -5 becomes 0.
            totalHealthy = (ulong)Math.Max(0, d.totalHealthy);
            totalInfected = (ulong)Math.Max(0, d.totalInfected);
            totalDead = (ulong)Math.Max(0, d.totalKilled);
            totalZombie = (ulong)Math.Max(0, d.totalZombie);
            // Ape totals are floats: Mathf.Max clamps them and the cast to ulong drops the
            // fraction, so 12.7 gives 12.
            apeTotalHealthy = (ulong)Mathf.Max(0f, d.apeTotalHealthy);
            apeTotalInfected = (ulong)Mathf.Max(0f, d.apeTotalInfected);
            apeTotalDead = (ulong)Mathf.Max(0f, d.apeTotalDead);
            // Mathf.RoundToInt rounds halves to the even neighbour, so a rating of 2.5 gives 2 and
            // 3.5 gives 4.
            infectiousness = Mathf.RoundToInt(d.globalInfectiousness);
            severity = Mathf.RoundToInt(d.globalSeverity);
            lethality = Mathf.RoundToInt(d.globalLethality);
            // Cure progress and requirements keep their float values unrounded.
            cureProgress = d.globalCureResearch;
            cureRequirements = d.cureRequirements;
        }
    }

    public class GameHistory
    {
        /// <summary>
        /// Snapshot lists grouped under an int key; Initialise replaces the whole history object
        /// rather than clearing it.
        /// </summary>
        public Dictionary<int, List<GameStats>> GameStats = new Dictionary<int, List<GameStats>>();
        public List<NewsItem> NewsStories = new List<NewsItem>();
    }

    /// <summary>
    /// What the game or its scenario fixes before the player chooses.
    /// </summary>
    public class SetupParameters
    {
        /// <summary>
        /// Starts null, not empty, until something assigns a set.
        /// </summary>
        public HashSet<Disease.EDiseaseType> allowedDiseaseTypes;
        public Disease.EDiseaseType defaultDiseaseType = Disease.EDiseaseType.BACTERIA;
        public bool lockDiseaseType;
        public string defaultName;
        public string difficulty = "normal";
        public bool lockDifficulty;
        public string startCountryID;
        public bool fixedStartCountry;
        public bool lockAllGenes;
        public bool lockAllCheats;
        /// <summary>
        /// Stays 0 unless set.
        /// </summary>
        public long startDate;
    }

    /// <summary>
    /// Scales the game's waiting times to this platform's frame time.
    /// </summary>
    public static float IOSTimeMapping = 1f;

    public World world;
    public GameHistory gameHistory = new GameHistory();
    public SetupParameters setupParameters = new SetupParameters();
    public List<Gene> availableGenes = new List<Gene>();
    public Dictionary<EAbilityType, ActiveAbility> abilities = new Dictionary<EAbilityType, ActiveAbility>();
    public Scenario CurrentLoadedScenario;
    public GameState gameState = GameState.Choosing;
    public INetworkView netView;
    public uint Difficulty;
    public bool IsReplay;
    /// <summary>
    /// actualSpeed multiplies frame time in DeltaGameTime; Initialise resets both it and
    /// wantedSpeed to 1.
    /// </summary>
    public int actualSpeed = 1;
    public int wantedSpeed = 1;
    /// <summary>
    /// Defaults are half a second per turn and two seconds per event.
    /// </summary>
    public float secondsPerTurn = 0.5f;
    public float secondsPerEvent = 2f;

    public bool IsPaused { get; set; }

    public GameState CurrentGameState
    {
        get { return gameState; }
        set { gameState = value; }
    }

    public int ActualSpeed
    {
        get { return actualSpeed; }
    }

    public List<Gene> AvailableGenes
    {
        get { return availableGenes; }
    }

    /// <summary>
    /// The game time that passed this frame: none while paused, more when sped up.
    /// </summary>
    public float DeltaGameTime
    {
        // For example, a 0.02 s frame at speed 3 gives 0.06 s of game time.
        get { return IsPaused ? 0f : Time.deltaTime * actualSpeed; }
    }

    public string scenarioID
    {
        // Null when no scenario is loaded or the loaded one has no information.
        get { return CurrentLoadedScenario != null && CurrentLoadedScenario.scenarioInformation != null ? CurrentLoadedScenario.scenarioInformation.id : null; }
    }

    /// <summary>
    /// Virtual, so subclasses that override it must call this to get the resets.
    /// </summary>
    public virtual void Initialise()
    {
        world = null;
        gameHistory = new GameHistory();
        setupParameters = new SetupParameters();
        gameState = GameState.Choosing;
        actualSpeed = wantedSpeed = 1;
        IsPaused = false;
    }

    /// <summary>
    /// The default override type, BACTERIA, matches SetupParameters.defaultDiseaseType.
    /// </summary>
    public abstract void CreateGame(Scenario withScenario = null, Disease.EDiseaseType overrideDiseaseType = Disease.EDiseaseType.BACTERIA);
    public abstract void ChooseCheats(Disease.ECheatType[] cheats);
    public abstract void ChooseDisease(string diseaseName, Disease.EDiseaseType diseaseType);
    public abstract void ChooseGenes(Gene[] genes);
    public abstract void ChooseCountry(string countryID, bool force = false);
    public abstract void SetPlayerDisease(CPlayerInfo player, int diseaseID);
    public abstract void PostDiseaseSelectionLoad();
    public abstract void GameUpdate();
    public abstract void EndGame();
    public abstract void ReplayGame();
    public abstract void ResumeGame();
    public abstract ISaves.SaveMetaData SaveGame(int slotID);
    public abstract string GetSaveGameState();
    public abstract void RecoverGameState(string fromState, string replayState);
    public abstract void RecordStats(Disease disease);
    public abstract List<IGame.GameStats> GetHistory(Disease forDisease);
    public abstract void SetSpeed(int gameSpeed);
    public abstract void UpdateExtraPopups(bool enabled);
    public abstract void EvolveTech(Technology technology);
    public abstract void DeEvolveTech(Technology technology);
    public abstract DiseaseColourSet GetColourSet(Disease disease, int specificIndex = 0);
    public abstract void ClickBonusIcon(BonusIcon bonusIcon);
    public abstract void StartHideBonusIcon(BonusIcon bonusIcon);
    public abstract void HideBonusIcon(BonusIcon bonusIcon);
    public abstract void VehicleArrived(Vehicle vehicle, Vector3? position = null);
    public abstract void VehicleDisappeared(Vehicle disappearedVehicle);
    public abstract void HordeCountryChange(HordeObject horde, Country country);
    public abstract void DroneSetSpawnPosition(Vehicle vehicle);
    public abstract long Reanimate(Country country, Disease disease);
    public abstract void UseApeRampage(Country country, Disease disease);
    public abstract void ClearExistingHorde(Country country);
    public abstract void CreateApeColony(Country country, Disease disease, Vector3 position);
    public abstract void ResetApeColony(Country country, Disease disease);
    public abstract void CreateNeuraxVehicle(Country from, Country to, Disease disease, Vector3 sourcePos, Vector3 endPos);
    public abstract void CreateZombieVehicle(Country from, Country to, Disease disease, Vector3 sourcePos, Vector3 endPos);
    public abstract void CreateApeVehicle(Country from, Country to, Disease disease, Vector3 startPos, Vector3 endPos);
}
