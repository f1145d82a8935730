/// <summary>
/// Serializable record of one disease type's integer score fields; every field starts at zero.
/// </summary>
[System.Serializable]
public class ScenarioScore
{
    public int diseaseType = 0;
    public int maxDifficulty = 0;
    public int maxBioHazards = 0;
    public int casualBiohazards;
    public int silverBiohazards;
    public int goldBiohazards;
    public int megaBrutalBiohazards;
}
