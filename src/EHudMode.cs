/// <summary>
/// What a tap on the map does in the HUD: select a country, or aim one of the special plagues'
/// abilities from a target bubble or the selected country.
/// </summary>
public enum EHudMode
{
    Normal,
    Neurax,
    SendHorde,
    SendApeHorde,
    SendApeColony
}
