/// <summary>
/// Holds one gene's settings as public fields with no behaviour: identity and display text, a
/// category and tech level, and numeric modifiers and flags. Nothing in the class reads or enforces
/// these values, so any limits are applied by code that uses them.
/// </summary>
public class Gene
{
	/// <summary>
	/// NONE is the enum's zero value, so a Gene whose category is never assigned reads as NONE.
	/// </summary>
	public enum EGeneCategory
	{
		NONE,
		environmental,
		mutation,
		dna,
		travel,
		evolve,
		zombie,
		simian1,
		simian2
	}

	/// <summary>
	/// Upper bound for a gene's level; no field here is checked against it.
	/// </summary>
	public const int MAX_GENE_LEVEL = 5;

	public string id;

	public string geneName;

	public Gene.EGeneCategory geneCategory;

	public int techLevel;

	public string geneDescription;

	public string geneGraphic;

	public float bonusArid;

	public float bonusHumid;

	public float bonusRural;

	public float bonusUrban;

	public float bonusLandTransfer;

	public float bonusAirTransfer;

	public float bonusSeaTransfer;

	public bool closedBordersSpreadEnhance;

	public bool blueBubbleBonusDna;

	public int bonusDna;

	public int orangeBubbleMult;

	public int redBubbleMult;

	public bool bubbleAutopress;

	public bool enableTechs;

	public bool nexusBonus;

	public float mutationChance;

	public bool tRandomMutations;

	public bool aRandomMutations;

	public bool sRandomMutations;

	public int devolveDnaAdd;

	public bool sCostIncrease;

	public bool aCostIncrease;

	public bool tCostIncrease;

	public bool devolveStopIncrease;

	public float changeToCureBaseMultiplier;

	public float zdayDeadModifier;

	public int globalDecayChanceModifier;

	public bool hotDecayFlagModifier;

	public float zombieConversionModifier;

	public int aaCostModifier;

	public int apeSlowDeathFlag;

	public int apeInfectiousnessBonusFlag;

	public int apeColonyBonusPoints;

	public float apeSurvival;

	public int labDestroyDnaFlag;

	public int reducedLabResearchFlag;
}
