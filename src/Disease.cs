/*
 * Runs the player's plague through a game: Initialise sets it up once, and GameUpdate runs each
 * turn, passing mData to the native maths and then running each country's local disease. Evolving
 * and devolving go through AddTech and ApplyTechChanges, which use reflection to add or subtract a
 * trait's changeTo values on mData, so taking a trait back subtracts what evolving it added. Local
 * diseases are held both in a private list and on each Country's localDisease, and
 * CreateLocalDisease keeps the two in step. Cheats are one bit mask in mData.cheatFlags, with one
 * bit per ECheatType.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The player's plague: its traits (technologies), genes, cheats and DNA points, and one
/// LocalDisease per country. The numbers live in mData, which the native maths reads and writes.
/// </summary>
public class Disease
{
    /// <summary>
    /// DataImporter.GetDiseaseFile turns a value into its data file name by lowering it, so
    /// NANO_VIRUS reads "nano_virus".
    /// </summary>
    public enum EDiseaseType
    {
        BACTERIA,
        VIRUS,
        FUNGUS,
        PARASITE,
        PRION,
        NANO_VIRUS,
        BIO_WEAPON,
        NEURAX,
        NECROA,
        SIMIAN_FLU,
        ANTIGEN,
        CLASSIC,
        MAX
    }

    /// <summary>
    /// Each value's position is its bit in cheatFlags: IMMUNE is 1 and SHUFFLE is 16. Reordering
    /// the values changes what a stored mask means.
    /// </summary>
    public enum ECheatType
    {
        IMMUNE,
        HIDDEN,
        UNLIMITED,
        TURBO,
        SHUFFLE,
        LUCKY_DIP,
        DOUBLE_STRAIN
    }

    /// <summary>
    /// AddTech appends one entry per evolve and nothing removes entries, so a trait that is
    /// evolved, devolved and evolved again appears twice.
    /// </summary>
    public class TechHistory
    {
        public string id;
        public int turn;

        public TechHistory(string id, int turn)
        {
            this.id = id;
            this.turn = turn;
        }
    }

    public DiseaseData mData = new DiseaseData();
    public string name;
    public int id;
    public string victoryTechId;
    public string endMessageImage;
    public string preemptiveName;
    /// <summary>
    /// Raised by one whenever a trait with a nonzero changeToRecomputePathsFlag is added or taken
    /// back.
    /// </summary>
    public int pathFinderStatus;

    [NonSerialized] public ParameterisedString endMessageTitle;
    [NonSerialized] public ParameterisedString endMessageText;
    [NonSerialized] public Country nexus;
    [NonSerialized] public Country superCureCountry;
    [NonSerialized] public List<Technology> technologies = new List<Technology>();
    [NonSerialized] public List<string> techEvolved = new List<string>();
    [NonSerialized] public List<TechHistory> techHistory = new List<TechHistory>();
    [NonSerialized] public List<Gene> genes = new List<Gene>();
    [NonSerialized] public HashSet<string> activeAbilities = new HashSet<string>();
    [NonSerialized] public Dictionary<EAbilityType, float> aaCostMultipliers = new Dictionary<EAbilityType, float>();
    /// <summary>
    /// Stays null until ApplyShuffle draws it. It maps a tech id to the grid position that the
    /// trait takes.
    /// </summary>
    [NonSerialized] public Dictionary<string, int> shuffleMap;
    [NonSerialized] public Dictionary<string, int> shuffleStartMap;
    /// <summary>
    /// Holds one entry per country that has a local disease; CreateLocalDisease removes the old
    /// entry when it replaces one.
    /// </summary>
    [NonSerialized] List<LocalDisease> localDiseases = new List<LocalDisease>();

    /// <summary>
    /// Goes through DiseaseData's setter, so CheckEvo stays true.
    /// </summary>
    public int evoPoints
    {
        get { return mData.evoPoints; }
        set { mData.evoPoints = value; }
    }

    public EDiseaseType diseaseType
    {
        get { return mData.diseaseType; }
    }

    public int difficulty
    {
        get { return mData.difficulty; }
    }

    /// <summary>
    /// Days until the cure is done at this turn's research rate: 0 once it is done, -1 while no one
    /// researches it.
    /// </summary>
    public int CureDaysRemaining
    {
        get
        {
            if (mData.cureFlag || mData.cureCompletePercent >= 1f)
                return 0;
            if (mData.globalCureResearchThisTurn <= 0f)
                return -1;
            return Mathf.CeilToInt((mData.cureRequirements - mData.globalCureResearch) / mData.globalCureResearchThisTurn);
        }
    }

    #region Setup

    public void Initialise()
    {
        // This runs first, so the traits, genes and cheats below add to whatever the native setup
        // leaves in mData.
        DiseaseExternal.DiseaseInitialise(mData);
        // The shuffle runs before any trait is evolved because it changes startPoint, which
        // CanEvolve reads when the lucky dip picks traits.
        if (HasCheat(ECheatType.SHUFFLE))
        {
            DataImporter.ApplyShuffle(this);
        }

        for (int i = 0; i < technologies.Count; i++)
        {
            // AddTech does not check for duplicates. Skipping traits that are already evolved, as
            // in a loaded game, keeps their changes from being applied twice.
            if (technologies[i].isPreEvolved && !IsTechEvolved(technologies[i]))
            {
                AddTech(technologies[i], 1);
            }
        }

        // ApplyTechChanges already sets the ratings. This call covers a disease with no
        // pre-evolved traits.
        SetRatings();
        ApplyTurnCheats();
        if (HasCheat(ECheatType.LUCKY_DIP))
        {
            // The lucky dip evolves three random traits for free.
            for (int i = 0; i < 3; i++)
            {
                // Each pick checks CanEvolve again, so a trait opened by an earlier pick can be
                // drawn. No DNA is charged, and fewer than three traits are added when none is
                // open.
                Technology tech = PickRandomTech(null);
                if (tech != null)
                {
                    AddTech(tech, 1);
                }
            }
        }
    }

    public void ApplyGenes(Gene[] newGenes)
    {
        // The gene list is replaced, but the bonuses below are added to mData. Calling this twice
        // would count every bonus twice.
        genes = new List<Gene>(newGenes);
        for (int i = 0; i < newGenes.Length; i++)
        {
            Gene g = newGenes[i];
            mData.arid += g.bonusArid;
            mData.humid += g.bonusHumid;
            mData.rural += g.bonusRural;
            mData.urban += g.bonusUrban;
            mData.landTransmission += g.bonusLandTransfer;
            mData.airTransmission += g.bonusAirTransfer;
            mData.seaTransmission += g.bonusSeaTransfer;
            // Boolean bonuses are OR'ed, so a gene can switch a flag on but never off.
            mData.closedBordersSpreadEnhance |= g.closedBordersSpreadEnhance;
            mData.blueBubbleBonusDNA |= g.blueBubbleBonusDna;
            mData.orangeBubbleMult += g.orangeBubbleMult;
            mData.redBubbleMult += g.redBubbleMult;
            mData.bubbleAutopress |= g.bubbleAutopress;
            mData.nexusBonus |= g.nexusBonus;
            mData.mutation += g.mutationChance;
            mData.transmissionRandomMutations |= g.tRandomMutations;
            mData.abilityRandomMutations |= g.aRandomMutations;
            mData.symptomCostIncrease |= g.sCostIncrease;
            mData.abilityCostIncrease |= g.aCostIncrease;
            mData.transmissionCostIncrease |= g.tCostIncrease;
            if (g.devolveStopIncrease)
            {
                // Zeroing the per-devolve increments leaves DeEvolveTech adding 0 to the devolve
                // costs from here on.
                mData.symptomDevolveCostIncrease = mData.abilityDevolveCostIncrease = mData.transmissionDevolveCostIncrease = 0;
            }
            mData.cureBaseMultiplier += g.changeToCureBaseMultiplier;
            mData.zdayDead += g.zdayDeadModifier;
            mData.globalDecayChance += g.globalDecayChanceModifier;
            mData.hotDecayFlag |= g.hotDecayFlagModifier;
            mData.zombieConversionMod += g.zombieConversionModifier;
            mData.aaCostModifier += g.aaCostModifier;
            mData.apeSlowDeathFlag += g.apeSlowDeathFlag;
            mData.apeInfectiousnessBonusFlag += g.apeInfectiousnessBonusFlag;
            mData.apeColonyBonusPoints += g.apeColonyBonusPoints;
            mData.apeSurvival += g.apeSurvival;
            mData.labDestroyDnaFlag += g.labDestroyDnaFlag;
            mData.reducedLabResearchFlag += g.reducedLabResearchFlag;
            // Goes through the setter, unlike a direct write to mData.
            evoPoints += g.bonusDna;
        }
    }

    public void SetNexus(Country country)
    {
        nexus = country;
        country.isNexus = this;
        // The origin and the nexus number both take the same country number.
        mData.countryOrigin = mData.nexusCountryNumber = country.countryNumber;
        // An existing local disease is kept; one is created only if the country has none.
        GetOrCreateLocalDisease(country);
    }

    /// <summary>
    /// The cure's home is the country with the biggest medical budget outside the nexus.
    /// </summary>
    public void FindSuperCureCountry()
    {
        Country best = null;
        List<Country> countries = World.Instance.countries;
        for (int i = 0; i < countries.Count; i++)
        {
            Country c = countries[i];
            // The strict comparison keeps the first country on a tie. Before a nexus is set, nexus
            // is null and no country is left out.
            if (c != nexus && (best == null || c.mData.medicalBudget > best.mData.medicalBudget))
            {
                best = c;
            }
        }
        if (best != null)
        {
            superCureCountry = best;
            best.isSuperCure = this;
            mData.superCureCountryNumber = best.countryNumber;
        }
    }

    #endregion
    #region Local diseases

    public LocalDisease GetOrCreateLocalDisease(Country country)
    {
        // Creates one only on first use, so a country keeps the same local disease across turns.
        return country.localDisease ?? CreateLocalDisease(country);
    }

    public LocalDisease CreateLocalDisease(Country country)
    {
        LocalDisease ld = new LocalDisease();
        ld.disease = this;
        ld.mData.diseaseID = id;
        ld.mData.countryNumber = country.countryNumber;
        // Drops the country's old local disease from the list before linking the new one, so there
        // is only one per country. On first creation there is no old one and nothing is removed.
        localDiseases.Remove(country.localDisease);
        country.localDisease = ld;
        ld.country = country;
        localDiseases.Add(ld);
        return ld;
    }

    public Country GetInfectedCountry(Country from)
    {
        List<Country> infected = new List<Country>();
        for (int i = 0; i < localDiseases.Count; i++)
        {
            Country c = localDiseases[i].country;
            // A candidate must differ from the source, have an airport and have at least one
            // infected person; the result is null when none qualifies.
            if (c != from && c.mData.hasAirport && localDiseases[i].mData.allInfected > 0)
            {
                infected.Add(c);
            }
        }
        return infected.Count > 0 ? infected[ModelUtils.IntRand(0, infected.Count - 1)] : null;
    }

    public Country GetSuitableApeLabCountry()
    {
        // A country with a lab, without an airport, or with no people left is never chosen.
        List<Country> suitable = World.Instance.countries.FindAll(c => !c.HasApeLab() && c.mData.hasAirport && c.mData.currentPopulation > 0);
        return suitable.Count > 0 ? suitable[ModelUtils.IntRand(0, suitable.Count - 1)] : null;
    }

    /// <summary>
    /// The three countries doing the most cure research; a slot stays null when fewer research.
    /// </summary>
    public Country[] GetTopCureContributors()
    {
        // Countries with zero research are left out, and the rest are sorted highest first. With
        // research 5, 9, 0 and 2 the result is the countries with 9, 5 and 2.
        List<LocalDisease> researching = localDiseases.FindAll(ld => ld.mData.localCureResearch > 0f);
        researching.Sort((a, b) => b.mData.localCureResearch.CompareTo(a.mData.localCureResearch));
        Country[] top = new Country[3];
        for (int i = 0; i < top.Length && i < researching.Count; i++)
        {
            top[i] = researching[i].country;
        }
        return top;
    }

    /// <summary>
    /// Sets only these four totals, summed over the local diseases; other totals in mData are left
    /// as the native maths set them.
    /// </summary>
    public void ReCalculateSomePopulationTotals()
    {
        long infected = 0, controlled = 0, zombie = 0, killed = 0;
        for (int i = 0; i < localDiseases.Count; i++)
        {
            LocalDiseaseData ld = localDiseases[i].mData;
            infected += ld.allInfected;
            controlled += ld.controlledInfected;
            zombie += ld.zombie;
            killed += ld.killedPopulation;
        }
        mData.totalInfected = infected;
        mData.totalControlledInfected = controlled;
        mData.totalZombie = zombie;
        mData.totalKilled = killed;
    }

    public long GetCurrentTotalInfected()
    {
        return mData.totalInfected;
    }

    public long GetCurrentTotalControlledInfected()
    {
        return mData.totalControlledInfected;
    }

    public long GetCurrentTotalKilled()
    {
        return mData.totalKilled;
    }

    public long GetCurrentTotalZombie()
    {
        return mData.totalZombie;
    }

    public double GetCurrentTotalInfectedApes(bool withHordeStash)
    {
        // The horde stash is added to both the infected and the dead ape counts when asked for.
        return mData.apeTotalInfected + (withHordeStash ? mData.apeHordeStash : 0);
    }

    public double GetCurrentTotalDeadApes(bool withHordeStash)
    {
        return mData.apeTotalDead + (withHordeStash ? mData.apeHordeStash : 0);
    }

    #endregion
    #region Evolution

    public Technology GetTechnology(string techID)
    {
        // A linear search that returns null for an unknown id.
        return technologies.Find(t => t.id == techID);
    }

    public bool IsTechEvolved(Technology tech)
    {
        return IsTechEvolved(tech.id);
    }

    public bool IsTechEvolved(string techID)
    {
        return techEvolved.Contains(techID);
    }

    /// <summary>
    /// A trait opens once all its AND requirements and one of its OR requirements are evolved; a
    /// start point needs no OR requirement.
    /// </summary>
    public bool CanEvolve(Technology tech)
    {
        if (IsTechEvolved(tech))
            return false;
        // An empty AND list passes, since TrueForAll is true for no items.
        if (tech.requiredTechAND != null && !tech.requiredTechAND.TrueForAll(IsTechEvolved))
            return false;
        // With OR requirements a and b, the trait opens once either is evolved.
        return tech.startPoint > 0 || tech.requiredTechOR == null || tech.requiredTechOR.Count == 0 || tech.requiredTechOR.Exists(IsTechEvolved);
    }

    /// <summary>
    /// An evolved trait goes back unless it is locked in or another evolved trait still stands on
    /// it alone.
    /// </summary>
    public bool CanDeEvolve(Technology tech)
    {
        if (!IsTechEvolved(tech) || tech.cantDevolve || tech.isPreEvolved)
            return false;
        for (int i = 0; i < technologies.Count; i++)
        {
            Technology other = technologies[i];
            if (other == tech || !IsTechEvolved(other))
                continue;
            // Any evolved trait that lists this one among its AND requirements blocks the devolve.
            if (other.requiredTechAND != null && other.requiredTechAND.Contains(tech.id))
                return false;
            // An OR requirement blocks only when it is the dependent's last evolved OR option.
            // With options a and b and only a evolved, a cannot go back; once b is evolved, it
            // can.
            if (other.startPoint <= 0 && other.requiredTechOR != null && other.requiredTechOR.Contains(tech.id)
                && !other.requiredTechOR.Exists(o => o != tech.id && IsTechEvolved(o)))
                return false;
        }
        return true;
    }

    public int GetEvolveCost(Technology tech)
    {
        // Any grid type other than symptom or ability uses the transmission surcharge.
        int extra = tech.gridType == Technology.ETechType.symptom ? mData.symptomExtraCost
            : tech.gridType == Technology.ETechType.ability ? mData.abilityExtraCost : mData.transmissionExtraCost;
        // The native side applies genetic drift to the base cost plus the surcharge.
        return DiseaseExternal.GetGeneticDriftCost(mData, tech.cost + extra);
    }

    public int GetDeEvolveCost(Technology tech)
    {
        int cost = tech.gridType == Technology.ETechType.symptom ? mData.symptomDevolveCost
            : tech.gridType == Technology.ETechType.ability ? mData.abilityDevolveCost : mData.transmissionDevolveCost;
        // A multiplier of 0 or less counts as 1. A cost of 10 with a multiplier of 1.5 gives 15,
        // and the result is never negative.
        return Mathf.Max(0, Mathf.RoundToInt(cost * (tech.devolveCostMultipler > 0f ? tech.devolveCostMultipler : 1f)));
    }

    public void EvolveTech(Technology tech)
    {
        // The cost is taken before the surcharge below is raised, so the raise applies only from
        // the next evolve of that grid.
        int cost = GetEvolveCost(tech);
        evoPoints -= cost;
        mData.evoPointsSpent += cost;
        switch (tech.gridType)
        {
            case Technology.ETechType.symptom:
                if (mData.symptomCostIncrease) mData.symptomExtraCost++;
                break;
            case Technology.ETechType.ability:
                if (mData.abilityCostIncrease) mData.abilityExtraCost++;
                break;
            default:
                if (mData.transmissionCostIncrease) mData.transmissionExtraCost++;
                break;
        }
        AddTech(tech, 1);
    }

    public void DeEvolveTech(Technology tech)
    {
        // As with evolving, the cost is taken before this grid's devolve cost grows.
        evoPoints -= GetDeEvolveCost(tech);
        switch (tech.gridType)
        {
            case Technology.ETechType.symptom:
                mData.symptomDevolveCost += mData.symptomDevolveCostIncrease;
                break;
            case Technology.ETechType.ability:
                mData.abilityDevolveCost += mData.abilityDevolveCostIncrease;
                break;
            default:
                mData.transmissionDevolveCost += mData.transmissionDevolveCostIncrease;
                break;
        }
        for (int i = 0; i < genes.Count; i++)
        {
            // Each gene refunds its devolveDnaAdd on every devolve.
            evoPoints += genes[i].devolveDnaAdd;
        }
        // Remove takes out the first occurrence. The history entry stays, and any ability the
        // trait unlocked stays active.
        techEvolved.Remove(tech.id);
        ApplyTechChanges(tech, -1);
    }

    /// <summary>
    /// Every caller here passes 1.
    /// </summary>
    void AddTech(Technology tech, int sign)
    {
        techEvolved.Add(tech.id);
        techHistory.Add(new TechHistory(tech.id, mData.turnNumber));
        if (!string.IsNullOrEmpty(tech.unlockAa))
        {
            SetAbilityActive(tech.unlockAa);
        }
        ApplyTechChanges(tech, sign);
    }

    /// <summary>
    /// A static cache shared by all diseases and built on first use. It pairs each Technology
    /// changeTo field with the DiseaseData field it adjusts.
    /// </summary>
    [NonSerialized] static Dictionary<FieldInfo, FieldInfo> techChanges;

    /// <summary>
    /// Adds (sign 1) or takes back (sign -1) a trait's changeToX values on the disease field X
    /// (global X for the three ratings), and scales by its multipliers.
    /// </summary>
    void ApplyTechChanges(Technology tech, int sign)
    {
        if (techChanges == null)
        {
            techChanges = new Dictionary<FieldInfo, FieldInfo>();
            // These targets don't follow the default rule, under which changeToFooBar would adjust
            // fooBar.
            Dictionary<string, string> renamed = new Dictionary<string, string>
            {
                { "Infectiousness", "globalInfectiousness" }, { "Severity", "globalSeverity" }, { "Lethality", "globalLethality" },
                { "HumanImmunity", "changeToHumanImmunity" }, { "ZCombatStrength", "zombieCombatStrength" },
                { "LocalZCombatStrengthMod", "reanimateZombieCombatStrengthMod" }, { "DecayPercReduction", "decayPercentReduction" },
                { "TechMummy", "zombieTechMummy" }
            };
            foreach (FieldInfo f in typeof(Technology).GetFields())
            {
                if (!f.Name.StartsWith("changeTo"))
                    continue;
                string rest = f.Name.Substring("changeTo".Length);
                string target;
                if (!renamed.TryGetValue(rest, out target))
                    target = char.ToLowerInvariant(rest[0]) + rest.Substring(1);
                FieldInfo to = typeof(DiseaseData).GetField(target);
                // Targets that are missing or are not float or int are skipped without notice.
                if (to != null && (to.FieldType == typeof(float) || to.FieldType == typeof(int)))
                    techChanges[f] = to;
            }
        }

        foreach (KeyValuePair<FieldInfo, FieldInfo> change in techChanges)
        {
            // The unboxing cast requires each changeTo field on Technology to be a float.
            float delta = (float)change.Key.GetValue(tech) * sign;
            if (delta == 0f)
                continue;
            // An int target gets the rounded delta. A change of 1.6 adds 2 when evolved, and -1.6
            // takes 2 away when devolved.
            if (change.Value.FieldType == typeof(int))
                change.Value.SetValue(mData, (int)change.Value.GetValue(mData) + Mathf.RoundToInt(delta));
            else
                change.Value.SetValue(mData, (float)change.Value.GetValue(mData) + delta);
        }
        // A multiplier of 2 doubles the size on evolve and halves it on devolve; 0 or less leaves
        // it alone.
        if (tech.reanimateSizeMultiplier > 0f)
            mData.reanimateSize *= sign > 0 ? tech.reanimateSizeMultiplier : 1f / tech.reanimateSizeMultiplier;
        if (tech.hordeSpeedMultiplier > 0f)
            mData.hordeSpeed *= sign > 0 ? tech.hordeSpeedMultiplier : 1f / tech.hordeSpeedMultiplier;
        // Any nonzero value raises the counter, on devolve as well as evolve.
        if (tech.changeToRecomputePathsFlag != 0f)
            pathFinderStatus++;
        SetRatings();
    }

    /// <summary>
    /// The ratings as the screens' bars show them: as traits and events leave them, never below 0.
    /// </summary>
    void SetRatings()
    {
        mData.globalInfectiousnessMax = Mathf.Max(0f, mData.globalInfectiousness);
        mData.globalSeverityMax = Mathf.Max(0f, mData.globalSeverity);
        mData.globalLethalityMax = Mathf.Max(0f, mData.globalLethality);
    }

    public void SetAbilityActive(string abilityID)
    {
        if (!string.IsNullOrEmpty(abilityID))
        {
            activeAbilities.Add(abilityID);
        }
    }

    /// <summary>
    /// A random trait that can evolve now, of the given type or any type when null.
    /// </summary>
    Technology PickRandomTech(Technology.ETechType? type)
    {
        List<Technology> open = technologies.FindAll(t => (type == null || t.gridType == type.Value) && CanEvolve(t));
        return open.Count > 0 ? open[ModelUtils.IntRand(0, open.Count - 1)] : null;
    }

    #endregion
    #region Cheats and checks

    public static int GetCheatFlags(ECheatType[] cheats)
    {
        int flags = 0;
        if (cheats != null)
        {
            for (int i = 0; i < cheats.Length; i++)
            {
                // The mask for HIDDEN and SHUFFLE is 2 | 16 = 18; listing a cheat twice sets the
                // same bit.
                flags |= 1 << (int)cheats[i];
            }
        }
        return flags;
    }

    public void SetCheatFlags(int flags)
    {
        mData.cheatFlags = flags;
        // The count is of distinct cheats, so duplicates in the input don't add to it.
        mData.numCheats = GetCheats().Length;
    }

    public bool HasCheat(ECheatType cheat)
    {
        return (mData.cheatFlags & (1 << (int)cheat)) != 0;
    }

    public ECheatType[] GetCheats()
    {
        List<ECheatType> cheats = new List<ECheatType>();
        foreach (ECheatType cheat in (ECheatType[])Enum.GetValues(typeof(ECheatType)))
        {
            if (HasCheat(cheat))
            {
                cheats.Add(cheat);
            }
        }
        return cheats.ToArray();
    }

    /// <summary>
    /// False when the DNA points were changed behind their setter.
    /// </summary>
    public bool CheckEvo()
    {
        return DiseaseExternal.CheckEvo(mData);
    }

    /// <summary>
    /// False when the turn number was changed behind its setter.
    /// </summary>
    public bool CheckTurn()
    {
        return DiseaseExternal.CheckTurn(mData);
    }

    /// <summary>
    /// A win scores for speed, the cure left undone and the difficulty; a loss for the share of the
    /// world infected or dead at its end. Scenarios apply their score multiplier.
    /// </summary>
    public int GetScore(bool won = true, bool scenario = false)
    {
        float score;
        if (won)
        {
            // On turn 500 with the cure 40% done, the base is (5000 + 20 × 1000) × 0.8 = 20000;
            // the turn bonus ends at 1500.
            score = (5000f + 20f * Mathf.Max(0, 1500 - mData.turnNumber)) * (1f - 0.5f * Mathf.Clamp01(mData.cureCompletePercent));
        }
        else
        {
            // With 30% infected and 50% dead, a loss scores 800; the share is capped at 1 before
            // scaling.
            score = 1000f * Mathf.Clamp01(mData.globalInfectedPercent + mData.globalDeadPercent);
        }
        // Difficulty 2 triples the score, so the 20000 win above becomes 60000.
        score *= mData.difficulty + 1;
        if (scenario && World.Instance != null)
        {
            score *= World.Instance.scenarioScoreMultiplier;
        }
        return Mathf.RoundToInt(score);
    }

    #endregion
    #region Turns and bubbles

    /// <summary>
    /// One turn: the native maths gathers the countries into the global totals and advances the
    /// disease, then each country's local disease runs, then mutations and cheats.
    /// </summary>
    public void GameUpdate()
    {
        World world = World.Instance;
        List<Country> countries = world.countries;

        // The order matters: totals are prepared, each country is fed in, the post-country step
        // runs, and then the disease itself updates. On the first turn, GetOrCreateLocalDisease
        // gives every country a local disease.
        DiseaseExternal.DiseasePrepareTotals(mData);
        for (int i = 0; i < countries.Count; i++)
        {
            DiseaseExternal.DiseaseCountryUpdate(mData, countries[i].mData, GetOrCreateLocalDisease(countries[i]).mData);
        }
        DiseaseExternal.DiseasePostCountryUpdate(mData, countries.Count, world.totalPopulation);
        DiseaseExternal.DiseaseUpdate(mData);

        for (int i = 0; i < countries.Count; i++)
        {
            GetOrCreateLocalDisease(countries[i]).GameUpdate();
        }
        DiseaseExternal.DiseasePostLocalUpdate(mData, world.totalPopulation);

        // Gained DNA moves into the bank through the setter and is then cleared, so it is counted
        // only once.
        if (mData.dnaPointsGained > 0)
        {
            evoPoints += mData.dnaPointsGained;
            mData.dnaPointsGained = 0;
        }

        UpdateMutations();
        SetRatings();
        // Cheats come last, so IMMUNE wipes the cure progress made this turn and UNLIMITED refills
        // after this turn's changes.
        ApplyTurnCheats();
    }

    void UpdateMutations()
    {
        mData.mutatedThisTurn = false;
        // A rate or trigger of 0 or less turns mutations off.
        if (mData.mutation <= 0f || mData.mutationTrigger <= 0f)
            return;
        // With a rate of 0.3 and a trigger of 1, the counter reads 0.3, 0.6, 0.9 and then 1.2, so
        // a mutation comes on the fourth turn. The 0.2 over the trigger is dropped by the reset.
        mData.mutationCounter += mData.mutation;
        if (mData.mutationCounter < mData.mutationTrigger)
            return;
        mData.mutationCounter = 0f;
        Technology.ETechType type = Technology.ETechType.symptom;
        // Rolls of 1 and 2 fall back to a symptom unless a gene switched on that grid's mutations.
        int roll = ModelUtils.IntRand(0, 2);
        if (roll == 1 && mData.abilityRandomMutations)
            type = Technology.ETechType.ability;
        else if (roll == 2 && mData.transmissionRandomMutations)
            type = Technology.ETechType.transmission;
        // When no trait of the type can evolve, nothing mutates this time, and the counter has
        // already been reset.
        Technology tech = PickRandomTech(type);
        if (tech != null)
        {
            AddTech(tech, 1);
            mData.mutatedThisTurn = true;
        }
    }

    void ApplyTurnCheats()
    {
        // The unlimited cheat keeps 999 DNA points in the bank.
        if (HasCheat(ECheatType.UNLIMITED) && evoPoints < 999)
        {
            evoPoints = 999;
        }
        if (HasCheat(ECheatType.IMMUNE))
        {
            // The cure is reset every turn rather than stopped, so it never builds up.
            mData.globalCureResearch = 0f;
            mData.cureCompletePercent = 0f;
            mData.cureFlag = false;
        }
        if (HasCheat(ECheatType.HIDDEN))
        {
            mData.diseaseNoticed = false;
        }
    }

    /// <summary>
    /// A popped bubble: a start bubble sets the start country, the others pay DNA points.
    /// </summary>
    public void OnBonusIconClicked(BonusIcon bonusIcon)
    {
        switch (bonusIcon.type)
        {
            case BonusIcon.EBonusIconType.NEXUS:
            case BonusIcon.EBonusIconType.SECONDNEXUS:
                // Both kinds of start bubble go to World.SetNexus, which is told which kind was
                // popped.
                World.Instance.SetNexus(this, bonusIcon.country, bonusIcon.type);
                break;
            case BonusIcon.EBonusIconType.INFECT:
                mData.numInfectBubblesWithoutTouch = 0;
                // The orange multiplier is added to the roll rather than multiplying it; a roll of
                // 2 with a multiplier of 1 pays 3.
                evoPoints += ModelUtils.IntRand(1, 3) + mData.orangeBubbleMult;
                break;
            case BonusIcon.EBonusIconType.DEATH:
                evoPoints += ModelUtils.IntRand(2, 4) + mData.redBubbleMult;
                break;
            case BonusIcon.EBonusIconType.APE_COLONY:
                GetOrCreateLocalDisease(bonusIcon.country).ClickApeColonyBubble(bonusIcon);
                break;
        }
    }

    public void OnBonusIconHidden(BonusIcon bonusIcon)
    {
        if (bonusIcon.type == BonusIcon.EBonusIconType.APE_COLONY)
        {
            // Only ape colony bubbles leave state behind to clear when hidden.
            GetOrCreateLocalDisease(bonusIcon.country).hasApeColonyBubble = false;
        }
    }

    #endregion
}
