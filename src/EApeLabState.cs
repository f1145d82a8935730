/// <summary>
/// A country's ape lab (CountryData.apeLabStatus); NONE while the country has no lab.
/// </summary>
public enum EApeLabState
{
    APE_LAB_NONE,
    APE_LAB_INACTIVE,
    APE_LAB_ACTIVE,
    APE_LAB_DESTROYED
}
