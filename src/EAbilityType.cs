/// <summary>
/// The active abilities of the special plagues, named as the data file "Game/aa" names them.
/// </summary>
public enum EAbilityType
{
    neuraxVehicle,
    zombieVehicle,
    rampage,
    makeApeColony,
    apeMigration
}
