/// <summary>
/// A country's ape colony; NONE while the country has none.
/// </summary>
public enum EApeColonyState
{
    APE_COLONY_NONE,
    APE_COLONY_ALIVE,
    APE_COLONY_DESTROYED
}
