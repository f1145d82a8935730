using UnityEngine;

/// <summary>
/// A bubble on a country: the game's side of a BonusObject. Its disease decides what popping it
/// does.
/// </summary>
public class BonusIcon
{
    public enum EBonusIconType
    {
        NEXUS,
        SECONDNEXUS,
        COUNTRYSELECT,
        INFECT,
        DEATH,
        NEURAX,
        NECROAHORDE,
        APE_COLONY,
        APEHORDE
    }

    private static int idCounter;

    public int id;
    public EBonusIconType type;
    public Disease disease;
    public Country country;
    public Vector3 position;

    public BonusIcon(Disease disease, Country country, EBonusIconType type)
    {
        id = ++idCounter;
        this.disease = disease;
        this.country = country;
        this.type = type;
    }

    /// <summary>
    /// The next id handed out will be to + 1.
    /// </summary>
    public static void ResetCounter(int to = 0)
    {
        idCounter = to;
    }

    public static int GetCounter()
    {
        return idCounter;
    }
}
