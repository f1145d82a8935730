/*
 * Holds one country's numbers and map flags as plain public fields: counts as long, rates as
 * float, yes/no flags as int, then two enum states. Country keeps one in mData, which CountryView
 * and Disease read and DataImporter fills by reflection, using keys derived from the field names.
 */
using System.Runtime.InteropServices;

// This is a glue class
// It gets used as a C-style struct: DiseaseExternal and LocalDiseaseExternal copy it to native
// code and back, so the field order is the layout the native side reads
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public class CountryData
{
    /// <summary>
    /// CountryView divides the affected count by this, taking it as at least 1, so a country with
    /// no people shows no tint.
    /// </summary>
    public long originalPopulation;
    public long currentPopulation;
    public long healthyPopulation;
    /// <summary>
    /// The importer's key lowers every occurrence of the first capital and puts one underscore
    /// before its first place, so this field is read from healthy_populationImmune.
    /// </summary>
    public long healthyPopulationImmune;
    public long healthyPopulationSusceptible;
    public long deadPopulation;
    public long totalHealthy;
    public long totalInfected;
    public long totalZombie;
    public long apeOriginalPopulation;
    public float basePopulationDensity;
    public float importance;
    /// <summary>
    /// FindSuperCureCountry picks the largest budget outside the nexus; on a tie, the country
    /// earlier in the world's list wins.
    /// </summary>
    public float medicalBudget;
    public float publicOrder;
    public float govPublicOrder;
    public float govLocalInfectiousness;
    public float zombiePercent;
    public float battleVictoryCount;
    public float localHumanCombatStrength;
    public float labDayCount;
    // Flags are int fields with a bool view, as in DiseaseData
    public bool wealthy { get { return _wealthy != 0; } set { _wealthy = (value ? 1 : 0); } } public int _wealthy;
    /// <summary>
    /// The importer sets these int fields from keys such as _poverty and parses the value as a
    /// number, because its "true" handling applies only to bool fields.
    /// </summary>
    public bool poverty { get { return _poverty != 0; } set { _poverty = (value ? 1 : 0); } } public int _poverty;
    public bool urban { get { return _urban != 0; } set { _urban = (value ? 1 : 0); } } public int _urban;
    public bool rural { get { return _rural != 0; } set { _rural = (value ? 1 : 0); } } public int _rural;
    public bool hot { get { return _hot != 0; } set { _hot = (value ? 1 : 0); } } public int _hot;
    public bool cold { get { return _cold != 0; } set { _cold = (value ? 1 : 0); } } public int _cold;
    public bool humid { get { return _humid != 0; } set { _humid = (value ? 1 : 0); } } public int _humid;
    public bool arid { get { return _arid != 0; } set { _arid = (value ? 1 : 0); } } public int _arid;
    public bool borderStatus { get { return _borderStatus != 0; } set { _borderStatus = (value ? 1 : 0); } } public int _borderStatus;
    /// <summary>
    /// hasAirport decides whether the airport marker shows and whether Disease may pick the country
    /// as an infected source or an ape lab site; airportStatus only sets the marker's state.
    /// </summary>
    public bool hasAirport { get { return _hasAirport != 0; } set { _hasAirport = (value ? 1 : 0); } } public int _hasAirport;
    public bool airportStatus { get { return _airportStatus != 0; } set { _airportStatus = (value ? 1 : 0); } } public int _airportStatus;
    public bool hasPorts { get { return _hasPorts != 0; } set { _hasPorts = (value ? 1 : 0); } } public int _hasPorts;
    public bool portStatus { get { return _portStatus != 0; } set { _portStatus = (value ? 1 : 0); } } public int _portStatus;
    public bool isDestroyed { get { return _isDestroyed != 0; } set { _isDestroyed = (value ? 1 : 0); } } public int _isDestroyed;
    public bool hasApeLab { get { return _hasApeLab != 0; } set { _hasApeLab = (value ? 1 : 0); } } public int _hasApeLab;
    public bool apeHordeMoving { get { return _apeHordeMoving != 0; } set { _apeHordeMoving = (value ? 1 : 0); } } public int _apeHordeMoving;
    // Enum fields take their underlying type's size (int)
    public EApeLabState apeLabStatus;
    /// <summary>
    /// A deselected country keeps its border drawn only while this is FORT_ALIVE.
    /// </summary>
    public EFortState fortState;
}
