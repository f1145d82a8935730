/*
 * Holds the disease simulation's state as one flat record whose fields are laid out in declaration
 * order, so the object can be passed to native code as a C-style struct. Many yes/no values are
 * stored as int fields holding 1 or 0 and exposed through bool properties. The evoPoints and
 * turnNumber properties do not write their own field; their setters call DiseaseExternal instead.
 * Properties add no fields, so only the list of fields and their order decide the layout.
 * Inserting, removing, reordering or retyping a field therefore shifts every field after it.
 */
using System.Runtime.InteropServices;
using UnityEngine;

// This is a glue class
// It gets used as a C-style struct
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public class DiseaseData
{
    /// <summary>
    /// First slot of the sequential layout. No member here reads or writes it, but it still takes
    /// space, so the native view of the record starts with it.
    /// </summary>
    private int id;
    /// <summary>
    /// The getter returns _evoPoints, but the setter never writes that field. It passes this object
    /// and the new value to DiseaseExternal.SetEvoPoints. Reading evoPoints right after setting it
    /// shows the new value only if that call has updated _evoPoints. Code that writes _evoPoints
    /// directly skips the call.
    /// </summary>
    public int evoPoints { get { return _evoPoints; } set { DiseaseExternal.SetEvoPoints(this, value); } } public int _evoPoints;
    /// <summary>
    /// Pattern used by every bool property here: the public int field is what gets laid out and
    /// marshaled. The getter treats any nonzero value as true, and the setter stores exactly 1 or
    /// 0. For example, a raw value of 2 reads as true, and writing true back stores 1. The property
    /// is not an auto-property, so it adds no hidden backing field to the layout.
    /// </summary>
    public bool closedBordersSpreadEnhance { get { return _closedBordersSpreadEnhance != 0; } set { _closedBordersSpreadEnhance = (value ? 1 : 0); } } public int _closedBordersSpreadEnhance;
    public bool nexusBonus { get { return _nexusBonus != 0; } set { _nexusBonus = (value ? 1 : 0); } } public int _nexusBonus;
    public float globalInfectiousness;
    public float globalInfectiousnessMax;
    public float globalSeverity;
    public float globalSeverityMax;
    public float globalLethality;
    public float globalLethalityMax;
    public float cureRequirements;
    public float cureRequirementBase;
    public float cureBaseMultiplier;
    public float researchInefficiencyMultiplier;
    public float researchInefficiency;
    public float globalCureResearch;
    public float globalCureResearchThisTurn;
    public float cureCompletePercent;
    public float globalAirRate;
    public float globalSeaRate;
    public float globalLandRate;
    public float globalInfectedPercent;
    public float globalZombiePercent;
    public float infectedPointsPotAll;
    public float infectedPointsPot;
    public int dnaPointsGained;
    public float globalSeverityPlusLethality;
    public int natCatCounter;
    /// <summary>
    /// Same split as evoPoints: reads come from _turnNumber, while writes go through
    /// DiseaseExternal.SetTurn with this object and the value. Assigning _turnNumber directly
    /// changes the number without that call.
    /// </summary>
    public int turnNumber { get { return _turnNumber; } set { DiseaseExternal.SetTurn(this, value); } } public int _turnNumber;
    public float uncontrolledAttackBias;
    public int evoPointsSpent;
    public int evoPointsPrevTurn;
    public int numTurnsWithoutEvoChange;
    public int evoBoost;
    public int symptomExtraCost;
    public int abilityExtraCost;
    public int transmissionExtraCost;
    public bool symptomCostIncrease { get { return _symptomCostIncrease != 0; } set { _symptomCostIncrease = (value ? 1 : 0); } } public int _symptomCostIncrease;
    public bool abilityCostIncrease { get { return _abilityCostIncrease != 0; } set { _abilityCostIncrease = (value ? 1 : 0); } } public int _abilityCostIncrease;
    public bool transmissionCostIncrease { get { return _transmissionCostIncrease != 0; } set { _transmissionCostIncrease = (value ? 1 : 0); } } public int _transmissionCostIncrease;
    public float geneticDrift;
    public float geneticDriftMax;
    public int numDNABubbles;
    public int numDNABubblesWithoutTouch;
    public int numCureBubblesWithoutTouch;
    public int numInfectBubblesWithoutTouch;
    public int orangeBubbleMult;
    public int redBubbleMult;
    public bool blueBubbleBonusDNA { get { return _blueBubbleBonusDNA != 0; } set { _blueBubbleBonusDNA = (value ? 1 : 0); } } public int _blueBubbleBonusDNA;
    public bool bubbleAutopress { get { return _bubbleAutopress != 0; } set { _bubbleAutopress = (value ? 1 : 0); } } public int _bubbleAutopress;
    public bool dnaBubbleShowing { get { return _dnaBubbleShowing != 0; } set { _dnaBubbleShowing = (value ? 1 : 0); } } public int _dnaBubbleShowing;
    public int symptomDevolveCost;
    public int symptomDevolveCostIncrease;
    public int transmissionDevolveCost;
    public int transmissionDevolveCostIncrease;
    public int abilityDevolveCost;
    public int abilityDevolveCostIncrease;
    /// <summary>
    /// cureFlagOverride is a separate stored int. Nothing in this type makes it affect what
    /// cureFlag returns.
    /// </summary>
    public bool cureFlag { get { return _cureFlag != 0; } set { _cureFlag = (value ? 1 : 0); } } public int _cureFlag;
    public bool cureFlagOverride { get { return _cureFlagOverride != 0; } set { _cureFlagOverride = (value ? 1 : 0); } } public int _cureFlagOverride;
    public bool diseaseNoticed { get { return _diseaseNoticed != 0; } set { _diseaseNoticed = (value ? 1 : 0); } } public int _diseaseNoticed;
    public float wealthy;
    public float poverty;
    public float urban;
    public float rural;
    public float hot;
    public float cold;
    public float humid;
    public float arid;
    public float landTransmission;
    public float seaTransmission;
    public float airTransmission;
    public float corpseTransmission;
    public float mutation;
    public float mutationCounter;
    public float mutationTrigger;
    public bool transmissionRandomMutations { get { return _transmissionRandomMutations != 0; } set { _transmissionRandomMutations = (value ? 1 : 0); } } public int _transmissionRandomMutations;
    public bool abilityRandomMutations { get { return _abilityRandomMutations != 0; } set { _abilityRandomMutations = (value ? 1 : 0); } } public int _abilityRandomMutations;
    public bool mutatedThisTurn { get { return _mutatedThisTurn != 0; } set { _mutatedThisTurn = (value ? 1 : 0); } } public int _mutatedThisTurn;
    public float nexusMinInfect;
    public float nexusBonusGene;
    public float globalInfectiousnessTopMultipler;
    public float globalInfectiousnessBottomValue;
    public float globalSeverityTopMultipler;
    public float globalSeverityBottomValue;
    public float globalLethalityTopMultipler;
    public float globalLethalityBottomValue;
    public float cureRequirementBaseMultipler;
    public float infectedPointsPotChange;
    public int difficulty;
    public float difficultyVariable;
    /// <summary>
    /// zday and zdayDone are independent 1/0 ints. zdayOrDone at the end of the type combines them.
    /// </summary>
    public bool zday { get { return _zday != 0; } set { _zday = (value ? 1 : 0); } } public int _zday;
    public bool zdayDone { get { return _zdayDone != 0; } set { _zdayDone = (value ? 1 : 0); } } public int _zdayDone;
    public bool firstFortSelected { get { return _firstFortSelected != 0; } set { _firstFortSelected = (value ? 1 : 0); } } public int _firstFortSelected;
    public int zdayCounter;
    public int zombieDecreaseTurnCount;
    public int zdayLength;
    public int daysUntilMinifortPlaneSpawn;
    public int fortSelectionDay;
    public int numAliveForts;
    public float zdayDead;
    public float zdayInfected;
    public float zombieConversionMod;
    public float zombieCombatStrength;
    public float humanCombatStrength;
    public float zombieDecay;
    public float zombieInfect;
    public float zombieDecayTechMultiplier;
    public float globalZombieDecayMultiplier;
    public float hiZombifiedPopulation;
    public float fortDifficultyModifier;
    public float globalDecayChance;
    public float globalBattleVictoryCount;
    public bool hotDecayFlag { get { return _hotDecayFlag != 0; } set { _hotDecayFlag = (value ? 1 : 0); } } public int _hotDecayFlag;
    /// <summary>
    /// Plain public int with no bool wrapper. Its value is read and written as is.
    /// </summary>
    public int _ep2;
    public float hordeSpeed;
    public float hordeSize;
    public float reanimateSize;
    public float hordeWaterSpeed;
    public float reanimateZombieCombatStrengthMod;
    public float wimpFlag;
    public int aaCostModifier;
    public bool zombieWin { get { return _zombieWin != 0; } set { _zombieWin = (value ? 1 : 0); } } public int _zombieWin;
    public bool zombieLoss { get { return _zombieLoss != 0; } set { _zombieLoss = (value ? 1 : 0); } } public int _zombieLoss;
    public bool isSpeedRun { get { return _isSpeedRun != 0; } set { _isSpeedRun = (value ? 1 : 0); } } public int _isSpeedRun;
    public bool showExtraPopups { get { return _showExtraPopups != 0; } set { _showExtraPopups = (value ? 1 : 0); } } public int _showExtraPopups;
    public float wormPlaneChance;
    public int wormBubbleLastDay;
    public int numWormBubblesWithoutTouch;
    public int daysToGameWin;
    public int wormBubbleHiddenStatus;
    /// <summary>
    /// From here the counts are 8-byte longs. With sequential layout and default packing, each long
    /// sits on its natural 8-byte boundary. Depending on how many 4-byte fields come before it,
    /// padding may be inserted, and the native side must expect the same offsets.
    /// </summary>
    public long totalInfected;
    public long totalControlledInfected;
    public long totalDead;
    public long totalKilled;
    public long totalZombie;
    public long totalHealthy;
    public long totalUninfected;
    public long infectedThisTurn;
    public long deadThisTurn;
    public long zombiesThisTurn;
    public long infectedApesThisTurn;
    /// <summary>
    /// 8-byte doubles, aligned like the longs above.
    /// </summary>
    public double averageInfected;
    public double averageDead;
    public float globalPriority;
    public float globalAwareness;
    public float cureResearchAllocationAverage;
    public float publicOrderAverage;
    public float bonusPriority;
    public int priorityCounter;
    public int recentEventCounter;
    public float globalDeadPercent;
    public float globalHealthyPercent;
    public float globalUninfectedPercent;
    public float globalKilledPercent;
    public int infectedCountryCount;
    public int uninfectedCountryCount;
    public int lethalityDelayTurns;
    public int turnsUntilGameEnd;
    public int totalFlaskBroken;
    public int totalFlaskResearched;
    public int totalFlaskEmpty;
    /// <summary>
    /// An enum field takes the size of the enum's underlying type. Changing that type in
    /// Disease.EDiseaseType would move every later field.
    /// </summary>
    public Disease.EDiseaseType diseaseType;
    public float zombieTechMummy;
    /// <summary>
    /// Plain int slot with no accessor, used directly.
    /// </summary>
    public int _t2;
    /// <summary>
    /// Besides its own setter, this flag is also written by the scenario setter below.
    /// </summary>
    public bool isScenario { get { return _isScenario != 0; } set { _isScenario = (value ? 1 : 0); } } public int _isScenario;
    public int numCheats;
    public int cheatFlags;
    public int countryOrigin;
    public float populationImmunity;
    public float apeTotalHealthy;
    public float apeTotalInfected;
    public float apeTotalDead;
    public float apeTotalAliveGlobal;
    public float apeTotalHealthyPercent;
    public float apeTotalInfectedPercent;
    public float apeTotalDeadPercent;
    public float apeXSpeciesInfectiousness;
    public float apeInfectiousness;
    public float apeRescueAbility;
    public float apeStrength;
    public float apeLethality;
    public float apeIntelligence;
    public float apeSurvival;
    public float apeSpeed;
    public float changeToHumanImmunity;
    public long apeHordeStash;
    public float apeHordeSpeed;
    public int daysSinceGlobalDrone;
    public float apePriorityLevelGlobal;
    public float migrationCountryDistanceMax;
    public float migrationDistanceWaterMod;
    public float migrationDistanceLandMod;
    /// <summary>
    /// Unlike the wrapped flags above, these ape and lab fields are raw ints. Callers compare them
    /// numerically and nothing limits them to 0 or 1.
    /// </summary>
    public int apeNoticed;
    public int intelligentApeNoticed;
    public int apeTotalLabs;
    public int apeMaxLabs;
    public int apeTotalColonies;
    public int apeMaxColonies;
    public int apeDaysSinceLastColonyBubble;
    public int apeColonyChance;
    public int apeNumCreateColonyAAUsed;
    public float labBaseResearch;
    public int labCounter;
    public int labSpawnThreshold;
    public float apeBonusPriorityGlobal;
    public int labDayCounter;
    public int apeTotalDestroyedLabs;
    public int apeEscapeFlag;
    public int genSysWorking;
    public int simianNarrativePath;
    public float colonyDNABoost;
    public float colonyInfectionBoost;
    public int droneAttackFlag;
    public int apeHumanResponse;
    public int apeColonyBonusPoints;
    public int apeSlowDeathFlag;
    public int apeInfectiousnessBonusFlag;
    public int labDestroyDnaFlag;
    public int reducedLabResearchFlag;
    public int droneThreshold;
    public long apeTotalPopulation;
    public int noIdeaFlag;
    public float sporeCounter;
    public float decayPercentReduction;
    public float geneCompressionCounter;
    /// <summary>
    /// These names end in Flag but are floats, so they take 4 bytes each. Checks on them are
    /// numeric comparisons, not bool reads.
    /// </summary>
    public float nucleicAcidFlag;
    public float replicationOverloadFlag;
    public float interceptorOverloadFlag;
    public float apeIntelligenceFlag;
    public float recomputePathsFlag;
    public int transcendenceFlag;
    public int nexusCountryNumber;
    public int superCureCountryNumber;
    public int trojanInfectiousness;
    public int trojanLethality;
    public int trojanPublicOrder;
    public int trojanDna;
    public int trojanInfected;
    public int migrationCounter;
    /// <summary>
    /// This is a property, not a field, so it adds nothing to the marshaled layout. The getter
    /// reads CGameManager.game.CurrentLoadedScenario and returns an empty string when no scenario
    /// is loaded, or otherwise that scenario's scenarioInformation.id. The setter ignores the
    /// assigned value. It only sets isScenario to whether a scenario is currently loaded, so
    /// assigning any string, even an empty one, gives true while one is loaded.
    /// </summary>
    public string scenario { get { return (CGameManager.game.CurrentLoadedScenario == null) ? "" : CGameManager.game.CurrentLoadedScenario.scenarioInformation.id; } set { isScenario = !(CGameManager.game.CurrentLoadedScenario == null); } }
    /// <summary>
    /// True when either the zday or the zdayDone flag is nonzero, so it stays true after zday is
    /// cleared as long as zdayDone is set. It is read-only and has no backing field.
    /// </summary>
    public bool zdayOrDone { get { return zday || zdayDone; } }

}
