/// <summary>
/// A country's fort against the zombies (CountryData.fortState); NORMAL while it has none.
/// </summary>
public enum EFortState
{
    NORMAL,
    FORT_ALIVE,
    FORT_DESTROYED
}
