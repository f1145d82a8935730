// Stands in for the game's missing native maths library PlagueExternal (the per-turn disease maths).
#include <math.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

// The structs mirror DiseaseData, LocalDiseaseData and CountryData field for field: flags and enums
// are ints, long is int64_t.
typedef struct
{
    int id, _evoPoints, _closedBordersSpreadEnhance, _nexusBonus;
    float globalInfectiousness, globalInfectiousnessMax, globalSeverity, globalSeverityMax;
    float globalLethality, globalLethalityMax, cureRequirements, cureRequirementBase;
    float cureBaseMultiplier, researchInefficiencyMultiplier, researchInefficiency;
    float globalCureResearch, globalCureResearchThisTurn, cureCompletePercent, globalAirRate;
    float globalSeaRate, globalLandRate, globalInfectedPercent, globalZombiePercent;
    float infectedPointsPotAll, infectedPointsPot;
    int dnaPointsGained;
    float globalSeverityPlusLethality;
    int natCatCounter, _turnNumber;
    float uncontrolledAttackBias;
    int evoPointsSpent, evoPointsPrevTurn, numTurnsWithoutEvoChange, evoBoost, symptomExtraCost;
    int abilityExtraCost, transmissionExtraCost, _symptomCostIncrease, _abilityCostIncrease;
    int _transmissionCostIncrease;
    float geneticDrift, geneticDriftMax;
    int numDNABubbles, numDNABubblesWithoutTouch, numCureBubblesWithoutTouch;
    int numInfectBubblesWithoutTouch, orangeBubbleMult, redBubbleMult, _blueBubbleBonusDNA;
    int _bubbleAutopress, _dnaBubbleShowing, symptomDevolveCost, symptomDevolveCostIncrease;
    int transmissionDevolveCost, transmissionDevolveCostIncrease, abilityDevolveCost;
    int abilityDevolveCostIncrease, _cureFlag, _cureFlagOverride, _diseaseNoticed;
    float wealthy, poverty, urban, rural, hot, cold, humid, arid, landTransmission;
    float seaTransmission, airTransmission, corpseTransmission, mutation, mutationCounter;
    float mutationTrigger;
    int _transmissionRandomMutations, _abilityRandomMutations, _mutatedThisTurn;
    float nexusMinInfect, nexusBonusGene, globalInfectiousnessTopMultipler;
    float globalInfectiousnessBottomValue, globalSeverityTopMultipler, globalSeverityBottomValue;
    float globalLethalityTopMultipler, globalLethalityBottomValue, cureRequirementBaseMultipler;
    float infectedPointsPotChange;
    int difficulty;
    float difficultyVariable;
    int _zday, _zdayDone, _firstFortSelected, zdayCounter, zombieDecreaseTurnCount, zdayLength;
    int daysUntilMinifortPlaneSpawn, fortSelectionDay, numAliveForts;
    float zdayDead, zdayInfected, zombieConversionMod, zombieCombatStrength, humanCombatStrength;
    float zombieDecay, zombieInfect, zombieDecayTechMultiplier, globalZombieDecayMultiplier;
    float hiZombifiedPopulation, fortDifficultyModifier, globalDecayChance;
    float globalBattleVictoryCount;
    int _hotDecayFlag, _ep2;
    float hordeSpeed, hordeSize, reanimateSize, hordeWaterSpeed, reanimateZombieCombatStrengthMod;
    float wimpFlag;
    int aaCostModifier, _zombieWin, _zombieLoss, _isSpeedRun, _showExtraPopups;
    float wormPlaneChance;
    int wormBubbleLastDay, numWormBubblesWithoutTouch, daysToGameWin, wormBubbleHiddenStatus;
    int64_t totalInfected, totalControlledInfected, totalDead, totalKilled, totalZombie;
    int64_t totalHealthy, totalUninfected, infectedThisTurn, deadThisTurn, zombiesThisTurn;
    int64_t infectedApesThisTurn;
    double averageInfected, averageDead;
    float globalPriority, globalAwareness, cureResearchAllocationAverage, publicOrderAverage;
    float bonusPriority;
    int priorityCounter, recentEventCounter;
    float globalDeadPercent, globalHealthyPercent, globalUninfectedPercent, globalKilledPercent;
    int infectedCountryCount, uninfectedCountryCount, lethalityDelayTurns, turnsUntilGameEnd;
    int totalFlaskBroken, totalFlaskResearched, totalFlaskEmpty, diseaseType;
    float zombieTechMummy;
    int _t2, _isScenario, numCheats, cheatFlags, countryOrigin;
    float populationImmunity, apeTotalHealthy, apeTotalInfected, apeTotalDead, apeTotalAliveGlobal;
    float apeTotalHealthyPercent, apeTotalInfectedPercent, apeTotalDeadPercent;
    float apeXSpeciesInfectiousness, apeInfectiousness, apeRescueAbility, apeStrength;
    float apeLethality, apeIntelligence, apeSurvival, apeSpeed, changeToHumanImmunity;
    int64_t apeHordeStash;
    float apeHordeSpeed;
    int daysSinceGlobalDrone;
    float apePriorityLevelGlobal, migrationCountryDistanceMax, migrationDistanceWaterMod;
    float migrationDistanceLandMod;
    int apeNoticed, intelligentApeNoticed, apeTotalLabs, apeMaxLabs, apeTotalColonies;
    int apeMaxColonies, apeDaysSinceLastColonyBubble, apeColonyChance, apeNumCreateColonyAAUsed;
    float labBaseResearch;
    int labCounter, labSpawnThreshold;
    float apeBonusPriorityGlobal;
    int labDayCounter, apeTotalDestroyedLabs, apeEscapeFlag, genSysWorking, simianNarrativePath;
    float colonyDNABoost, colonyInfectionBoost;
    int droneAttackFlag, apeHumanResponse, apeColonyBonusPoints, apeSlowDeathFlag;
    int apeInfectiousnessBonusFlag, labDestroyDnaFlag, reducedLabResearchFlag, droneThreshold;
    int64_t apeTotalPopulation;
    int noIdeaFlag;
    float sporeCounter, decayPercentReduction, geneCompressionCounter, nucleicAcidFlag;
    float replicationOverloadFlag, interceptorOverloadFlag, apeIntelligenceFlag;
    float recomputePathsFlag;
    int transcendenceFlag, nexusCountryNumber, superCureCountryNumber, trojanInfectiousness;
    int trojanLethality, trojanPublicOrder, trojanDna, trojanInfected, migrationCounter;
} DiseaseData;

typedef struct
{
    int countryNumber, diseaseID;
    int64_t killedPopulation, _controlledInfected, zombie, uncontrolledInfected, prevKilled;
    int64_t prevInfected, prevZombie, prevInfectedApes;
    float localPriority, localBonusPriority, localCureResearch, cureResearchAllocation;
    float localPriorityCounter, localInfectiousness, localSeverity, localLethality;
    float localCorpseTransmission, localInfectedPercent, deadPercent, infectedPercent;
    float zombiePercent, infectedPopulationOverride, deadPopulationOverride, maxDeadChangePerTurn;
    float HealthyToInfectedRate, InfectedToDeadRate, DeadToZombieRate, InfectedToZombieRate;
    float HealthyToZombieRate, HealthyToDeadRate, ZombieToDeadRate, D2ZOverride, I2ZOverride;
    float H2ZOverride, H2DOverride, Z2DOverride, cureRollout, borderStatusValue;
    int turnsSinceBluePlane, _isSuperCureCountry, _isNexus, zombieInactivityCounter;
    float localZombieCombatStrength, localZombieCombatStrengthMax, localZombieDecayMultiplier;
    float localZombieDecayOverride, maxDecayChangePerTurn;
    int64_t originalPopulation, uninfectedPopulation;
    int flaskBroken, flaskResearched, flaskEmpty;
    float I2DAdditional;
    int64_t apeHealthyPopulation, apeDeadPopulation, apeInfectedPopulation;
    float healthyImmunePercent, healthySusceptiblePercent, apeTotalAlivePopulation;
    float ApeHealthyToInfectedRate, ApeInfectedToDeadRate, ApeHealthyToDeadRate, apePercCaptivity;
    float apeHealthyPercent, apeInfectedPercent, apeDeadPercent, immuneH2D, susceptibleH2D;
    float apePriorityLevelLocal, apePriorityLevelLocalRaw, apeActivityLevel;
    int apeStatusRampage, daysSinceLocalDrone, apeHiddenCounter, apeRampageCounter;
    int apeFirstInfectionEffectDone;
    float apeSuitability;
    int masterLabFlag, apeRampageMission;
    float localApeInfectiousness, localApeLethality, apePopMod, apeInfectionRate, humanStrength;
    float localApeStrength, apeActivityImpact;
    int apeColonyBubbleCounter, droneAttackSuccessFlag;
    float localDroneCounter;
} LocalDiseaseData;

typedef struct
{
    int64_t originalPopulation, currentPopulation, healthyPopulation, healthyPopulationImmune;
    int64_t healthyPopulationSusceptible, deadPopulation, totalHealthy, totalInfected;
    int64_t totalZombie, apeOriginalPopulation;
    float basePopulationDensity, importance, medicalBudget, publicOrder, govPublicOrder;
    float govLocalInfectiousness, zombiePercent, battleVictoryCount, localHumanCombatStrength;
    float labDayCount;
    int _wealthy, _poverty, _urban, _rural, _hot, _cold, _humid, _arid, _borderStatus, _hasAirport;
    int _airportStatus, _hasPorts, _portStatus, _isDestroyed, _hasApeLab, _apeHordeMoving;
    int apeLabStatus, fortState;
} CountryData;

typedef void (*DebugFunction)(const char *str);
typedef float (*FloatRandFunction)(float min, float max);
typedef int (*IntRandFunction)(int min, int max);

static DebugFunction debugFunction;
static FloatRandFunction floatRand;
static IntRandFunction intRand;

void SetDebugFunction(DebugFunction fp) { debugFunction = fp; }
void SetFloatRandFunction(FloatRandFunction fp) { floatRand = fp; }
void SetIntRandFunction(IntRandFunction fp) { intRand = fp; }

// Until the host hands its random callbacks over, the C library's rand() is used.
static float FloatRand(float min, float max)
{
    return floatRand ? floatRand(min, max) : min + (max - min) * (rand() / (float)RAND_MAX);
}

static int IntRand(int min, int max)
{
    return intRand ? intRand(min, max) : min + rand() % (max - min + 1);
}

static float Clamp01(float v)
{
    return v < 0 ? 0 : (v > 1 ? 1 : v);
}

static float Fraction(double part, double whole)
{
    return whole > 0 ? (float)(part / whole) : 0;
}

static int64_t Infected(const LocalDiseaseData *ld)
{
    return ld->_controlledInfected + ld->uncontrolledInfected;
}

// The disease's bonus (or penalty) for each climate, wealth and density trait the country has,
// scaled by how densely its people live.
static float Environment(const DiseaseData *d, const CountryData *c)
{
    float e = 1 + (c->_hot ? d->hot : 0) + (c->_cold ? d->cold : 0) + (c->_humid ? d->humid : 0)
        + (c->_arid ? d->arid : 0) + (c->_wealthy ? d->wealthy : 0) + (c->_poverty ? d->poverty : 0)
        + (c->_urban ? d->urban : 0) + (c->_rural ? d->rural : 0);
    return fmaxf(0.05f, e) * c->basePopulationDensity;
}

// Values that follow from the disease's traits and research alone.
static void DiseaseDerived(DiseaseData *d)
{
    d->globalLandRate = 0.01f * (1 + d->landTransmission);
    d->globalSeaRate = 0.01f * (1 + d->seaTransmission);
    d->globalAirRate = 0.01f * (1 + d->airTransmission);
    d->globalSeverityPlusLethality = d->globalSeverity + d->globalLethality;
    d->researchInefficiency = 1 + d->researchInefficiencyMultiplier;
    d->cureRequirements = d->cureRequirementBase * d->cureBaseMultiplier;
    d->cureCompletePercent = d->cureRequirements > 0 ? fminf(1, d->globalCureResearch / d->cureRequirements) : 0;
    if (d->cureCompletePercent >= 1 && !d->_cureFlagOverride)
    {
        d->_cureFlag = 1;
    }
}

// A new disease starts with its checks in step with the values it was given.
void DiseaseInitialise(DiseaseData *d)
{
    DiseaseDerived(d);
    d->_ep2 = d->_evoPoints;
    d->_t2 = d->_turnNumber;
}

void DiseaseTest(DiseaseData *d)
{
    char text[96];
    snprintf(text, sizeof text, "turn %d evo %d infected %lld", d->_turnNumber, d->_evoPoints, (long long)d->totalInfected);
    if (debugFunction)
    {
        debugFunction(text);
    }
}

// Severity and the infected and dead raise awareness, and awareness sets the priority.
void DiseaseUpdate(DiseaseData *d)
{
    DiseaseDerived(d);
    // On mega brutal, genetic drift makes every trait dearer as the days pass, up to its limit.
    if (d->difficulty >= 3)
    {
        d->geneticDrift = fminf(d->geneticDriftMax, d->geneticDrift + 1.0f / 16);
    }
    d->globalAwareness = Clamp01(d->globalAwareness + d->globalSeverityPlusLethality / 100
        * (0.01f + d->globalInfectedPercent + 2 * d->globalDeadPercent) * FloatRand(0.5f, 1.5f));
    d->globalPriority = fminf(100, d->globalAwareness * 100 + d->bonusPriority);
    d->numTurnsWithoutEvoChange = (d->_evoPoints == d->evoPointsPrevTurn) ? d->numTurnsWithoutEvoChange + 1 : 0;
    d->evoPointsPrevTurn = d->_evoPoints;
    // The days since the last drone strike count up until a drone launches.
    d->daysSinceGlobalDrone++;
}

void DiseasePrepareTotals(DiseaseData *d)
{
    d->totalInfected = d->totalControlledInfected = d->totalDead = d->totalKilled = 0;
    d->totalZombie = d->totalHealthy = d->totalUninfected = d->apeTotalPopulation = 0;
    d->infectedCountryCount = d->totalFlaskBroken = d->totalFlaskResearched = d->totalFlaskEmpty = 0;
    d->globalCureResearchThisTurn = d->cureResearchAllocationAverage = d->publicOrderAverage = 0;
    d->apeTotalHealthy = d->apeTotalInfected = d->apeTotalDead = d->globalBattleVictoryCount = 0;
    d->infectedThisTurn = d->deadThisTurn = d->zombiesThisTurn = d->infectedApesThisTurn = 0;
}

// Recomputes the country's totals and order, adds them to the disease's and puts its research
// into the cure.
void DiseaseCountryUpdate(DiseaseData *d, CountryData *c, LocalDiseaseData *ld)
{
    int64_t infected = Infected(ld);
    c->totalInfected = infected;
    c->totalZombie = ld->zombie;
    c->totalHealthy = c->healthyPopulation;
    c->currentPopulation = c->healthyPopulation + infected;
    c->zombiePercent = Fraction(ld->zombie, c->originalPopulation);
    c->publicOrder = Clamp01(1 + c->govPublicOrder - Fraction(c->deadPopulation + ld->zombie, c->originalPopulation)
        - ld->localSeverity / 100 * Fraction(infected, c->originalPopulation));
    c->_isDestroyed = c->healthyPopulation + infected < 1;
    ld->uninfectedPopulation = c->originalPopulation - (infected + ld->zombie + c->deadPopulation);

    d->totalInfected += infected;
    d->totalControlledInfected += ld->_controlledInfected;
    d->totalDead += c->deadPopulation;
    d->totalKilled += ld->killedPopulation;
    d->totalZombie += ld->zombie;
    d->totalHealthy += c->healthyPopulation;
    d->totalUninfected += ld->uninfectedPopulation;
    d->infectedCountryCount += infected >= 1;
    d->totalFlaskBroken += ld->flaskBroken;
    d->totalFlaskResearched += ld->flaskResearched;
    d->totalFlaskEmpty += ld->flaskEmpty;
    d->cureResearchAllocationAverage += ld->cureResearchAllocation;
    d->publicOrderAverage += c->publicOrder;
    d->apeTotalPopulation += c->apeOriginalPopulation;
    d->apeTotalHealthy += ld->apeHealthyPopulation;
    d->apeTotalInfected += ld->apeInfectedPopulation;
    d->apeTotalDead += ld->apeDeadPopulation;
    d->globalBattleVictoryCount += c->battleVictoryCount;
    if (d->_diseaseNoticed)
    {
        float research = ld->localCureResearch / d->researchInefficiency;
        d->globalCureResearchThisTurn += research;
        d->globalCureResearch += research;
    }
}

void DiseasePostCountryUpdate(DiseaseData *d, int32_t countryCount, int64_t totalPop)
{
    d->globalInfectedPercent = Fraction(d->totalInfected, totalPop);
    d->globalDeadPercent = Fraction(d->totalDead, totalPop);
    d->globalZombiePercent = Fraction(d->totalZombie, totalPop);
    d->globalHealthyPercent = Fraction(d->totalHealthy, totalPop);
    d->globalUninfectedPercent = Fraction(d->totalUninfected, totalPop);
    d->globalKilledPercent = Fraction(d->totalKilled, totalPop);
    d->uninfectedCountryCount = countryCount - d->infectedCountryCount;
    d->averageInfected = countryCount > 0 ? (double)d->totalInfected / countryCount : 0;
    d->averageDead = countryCount > 0 ? (double)d->totalDead / countryCount : 0;
    d->cureResearchAllocationAverage = Fraction(d->cureResearchAllocationAverage, countryCount);
    d->publicOrderAverage = Fraction(d->publicOrderAverage, countryCount);
    d->apeTotalAliveGlobal = d->apeTotalHealthy + d->apeTotalInfected;
    d->apeTotalHealthyPercent = Fraction(d->apeTotalHealthy, d->apeTotalPopulation);
    d->apeTotalInfectedPercent = Fraction(d->apeTotalInfected, d->apeTotalPopulation);
    d->apeTotalDeadPercent = Fraction(d->apeTotalDead, d->apeTotalPopulation);
}

// The people the plague reached this turn (new infections, deaths and zombies, kept for the screens
// till the next turn) fill a pot: two points for each doubling of the people it has reached, and a
// hundred for the whole world. The pot pays one DNA point each time it holds one (the game adds
// dnaPointsGained to the evo points), and an aware world notices the disease.
void DiseasePostLocalUpdate(DiseaseData *d, int64_t totalPop)
{
    double reached = (double)d->totalInfected + d->totalDead + d->totalZombie;
    double change = (double)d->infectedThisTurn + d->deadThisTurn + d->zombiesThisTurn;
    d->infectedPointsPotChange = change > 0 ? 2 * log2((reached + change + 1) / (reached + 1)) + 100 * Fraction(change, totalPop) : 0;
    d->infectedPointsPot += d->infectedPointsPotChange;
    d->infectedPointsPotAll += d->infectedPointsPotChange;
    int points = (int)d->infectedPointsPot;
    d->infectedPointsPot -= points;
    d->dnaPointsGained += points;
    d->_diseaseNoticed |= d->globalAwareness > 0;
}

int32_t GetGeneticDriftCost(DiseaseData *d, int32_t cost)
{
    return cost + (int32_t)d->geneticDrift;
}

// The setters move the value and its check copy by the same step, so a value written behind them
// stays caught.
void SetEvoPoints(DiseaseData *d, int32_t points)
{
    int32_t step = points - d->_evoPoints;
    d->_evoPoints += step;
    d->_ep2 += step;
}

int32_t CheckEvo(DiseaseData *d)
{
    return d->_evoPoints == d->_ep2;
}

void SetTurn(DiseaseData *d, int32_t turn)
{
    int32_t step = turn - d->_turnNumber;
    d->_turnNumber += step;
    d->_t2 += step;
}

int32_t CheckTurn(DiseaseData *d)
{
    return d->_turnNumber == d->_t2;
}

// The country's share of the disease this turn: percentages, local traits, priority and research.
void LocalDiseaseUpdate(LocalDiseaseData *ld, CountryData *c, DiseaseData *d)
{
    int64_t infected = Infected(ld);
    ld->infectedPercent = Fraction(infected, c->originalPopulation);
    ld->localInfectedPercent = Fraction(infected, c->healthyPopulation + infected);
    ld->deadPercent = Fraction(c->deadPopulation, c->originalPopulation);
    ld->zombiePercent = Fraction(ld->zombie, c->originalPopulation);
    ld->localInfectiousness = fmaxf(0, d->globalInfectiousness + c->govLocalInfectiousness) * Environment(d, c);
    ld->localSeverity = d->globalSeverity;
    ld->localLethality = d->globalLethality;
    ld->localCorpseTransmission = d->corpseTransmission;
    ld->localPriority = fminf(100, d->globalPriority + ld->localBonusPriority);
    ld->cureResearchAllocation = d->_diseaseNoticed ? Clamp01(d->globalAwareness * c->publicOrder) : 0;
    ld->localCureResearch = c->medicalBudget * ld->cureResearchAllocation * (ld->_isSuperCureCountry ? 2 : 1);
    ld->cureRollout = d->_cureFlag ? Clamp01(ld->cureRollout + 0.05f + 0.1f * c->publicOrder) : 0;
}

// The turn's transfer rates: infection among the healthy, deaths, zombie fights, and the cure
// giving infected people back their health.
void LocalDiseaseUpdateSecond(LocalDiseaseData *ld, CountryData *c, DiseaseData *d)
{
    int64_t infected = Infected(ld);
    double alive = (double)c->healthyPopulation + infected + ld->zombie;
    float healthyShare = Fraction(c->healthyPopulation, alive);
    ld->HealthyToInfectedRate = (1 - ld->cureRollout) * fminf(c->healthyPopulation,
        infected * (0.02f + ld->localInfectiousness / 100) * healthyShare * FloatRand(0.8f, 1.2f));
    ld->InfectedToDeadRate = d->_turnNumber > d->lethalityDelayTurns ? infected * ld->localLethality / 200 * FloatRand(0.8f, 1.2f) : 0;
    ld->HealthyToZombieRate = ld->HealthyToDeadRate = ld->ZombieToDeadRate = 0;
    ld->InfectedToZombieRate = ld->DeadToZombieRate = 0;
    if (d->_zday || d->_zdayDone)
    {
        float zombies = d->zombieCombatStrength + ld->localZombieCombatStrength;
        float humans = d->humanCombatStrength + c->localHumanCombatStrength;
        float win = zombies + humans > 0 ? zombies / (zombies + humans) : 0.5f;
        float fights = ld->zombie * healthyShare * FloatRand(0.05f, 0.15f);
        ld->HealthyToZombieRate = fights * win * (1 + d->zombieConversionMod);
        ld->HealthyToDeadRate = fights * win * 0.5f;
        ld->ZombieToDeadRate = fights * (1 - win) + ld->zombie * d->zombieDecay * d->globalZombieDecayMultiplier * ld->localZombieDecayMultiplier / 100;
        ld->InfectedToZombieRate = infected * d->zombieInfect / 100;
        c->battleVictoryCount += fights * (1 - win);
    }
    int64_t cured = (int64_t)ceil(infected * ld->cureRollout * 0.2);
    int64_t controlled = cured < ld->_controlledInfected ? cured : ld->_controlledInfected;
    ld->_controlledInfected -= controlled;
    ld->uncontrolledInfected -= cured - controlled;
    c->healthyPopulation += cured;
    c->healthyPopulationImmune += cured;
}

// Apes infect apes and, across species, people; horde movement stirs them up.
void LocalSimianUpdateSecond(LocalDiseaseData *ld, CountryData *c, DiseaseData *d, int32_t isApeHordeMoving)
{
    int64_t apes = ld->apeHealthyPopulation + ld->apeInfectedPopulation;
    ld->apeTotalAlivePopulation = apes;
    ld->apeHealthyPercent = Fraction(ld->apeHealthyPopulation, apes + ld->apeDeadPopulation);
    ld->apeInfectedPercent = Fraction(ld->apeInfectedPopulation, apes + ld->apeDeadPopulation);
    ld->apeDeadPercent = Fraction(ld->apeDeadPopulation, apes + ld->apeDeadPopulation);
    ld->healthyImmunePercent = Fraction(c->healthyPopulationImmune, c->healthyPopulation);
    ld->healthySusceptiblePercent = Fraction(c->healthyPopulationSusceptible, c->healthyPopulation);
    ld->localApeInfectiousness = d->apeInfectiousness * (1 + ld->apeActivityLevel);
    ld->localApeLethality = d->apeLethality;
    ld->localApeStrength = d->apeStrength * (1 + ld->apeActivityLevel);
    ld->ApeHealthyToInfectedRate = fminf(ld->apeHealthyPopulation, ld->apeInfectedPopulation
        * (0.05f + ld->localApeInfectiousness / 100) * Fraction(ld->apeHealthyPopulation, apes) * FloatRand(0.8f, 1.2f));
    ld->ApeInfectedToDeadRate = ld->apeInfectedPopulation * ld->localApeLethality / 200;
    ld->ApeHealthyToDeadRate = ld->susceptibleH2D = ld->immuneH2D = 0;
    ld->HealthyToInfectedRate += ld->apeInfectedPopulation * d->apeXSpeciesInfectiousness / 100 * ld->healthySusceptiblePercent;
    ld->apeActivityLevel = Clamp01(ld->apeActivityLevel + (isApeHordeMoving ? 0.01f : 0));
}

// An active lab researches the cure; the master lab twice as fast.
void LocalDiseaseApeLabUpdate(LocalDiseaseData *ld, CountryData *c, DiseaseData *d, int32_t isMasterLab)
{
    ld->localCureResearch += d->labBaseResearch * (isMasterLab ? 2 : 1) * (d->reducedLabResearchFlag ? 0.5f : 1) * FloatRand(0.5f, 1);
}

// Rampaging apes wreck the lab (mission 1), kill healthy apes (2) or attack people (3).
void LocalDiseaseApeRampageUpdate(LocalDiseaseData *ld, CountryData *c, DiseaseData *d)
{
    float strength = 1 + ld->localApeStrength;
    if (ld->apeRampageMission == 1)
    {
        c->labDayCount -= IntRand(1, 3) * strength;
    }
    else if (ld->apeRampageMission == 2)
    {
        ld->ApeHealthyToDeadRate = fminf(ld->apeHealthyPopulation, ld->apeHealthyPopulation * 0.2f * strength + IntRand(1, 10));
    }
    else if (ld->apeRampageMission == 3)
    {
        ld->susceptibleH2D = c->healthyPopulationSusceptible * 0.001f * strength;
    }
}

// Newly infected apes and past rampages raise the apes' activity, and with it the world's concern.
void LocalDiseaseApeActivityUpdate(LocalDiseaseData *ld, CountryData *c, DiseaseData *d, int32_t totalApesInfected)
{
    ld->apeActivityLevel = Clamp01(ld->apeActivityLevel * 0.95f + Fraction(totalApesInfected, c->apeOriginalPopulation) + ld->apeActivityImpact);
    ld->apeActivityImpact *= 0.9f;
    ld->apePopMod = Fraction(ld->apeInfectedPopulation, c->apeOriginalPopulation);
    ld->apePriorityLevelLocalRaw = ld->apeActivityLevel * 10;
    ld->apePriorityLevelLocal = fminf(10, ld->apePriorityLevelLocalRaw + d->apeBonusPriorityGlobal);
}

// A healthy country catches the disease over land from an infected neighbour; a closed border
// lets a tenth through.
int32_t LandTransfer(DiseaseData *d, LocalDiseaseData *ld, CountryData *c, LocalDiseaseData *nld, CountryData *nc, int32_t landRoutesMult)
{
    float border = c->_borderStatus ? 1 : (d->_closedBordersSpreadEnhance ? 0.5f : 0.1f);
    return FloatRand(0, 1) < d->globalLandRate * nld->infectedPercent * landRoutesMult * border;
}

int32_t ApeTransfer(DiseaseData *d, LocalDiseaseData *ld, CountryData *c, LocalDiseaseData *nld, CountryData *nc)
{
    return FloatRand(0, 1) < nld->apeInfectedPercent * (0.1f + d->apeSpeed);
}

int32_t ZombieTransfer(DiseaseData *d, LocalDiseaseData *ld, CountryData *c, LocalDiseaseData *nld, CountryData *nc)
{
    return FloatRand(0, 1) < d->globalLandRate * 10 * nld->zombiePercent * (c->_borderStatus ? 1 : 0.1f);
}
