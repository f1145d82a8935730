/*
 * A single shared instance holds the choices for the next game and the collections of genes,
 * disease types and scenarios; nothing in the class fills or links its collections.
 */
using System.Collections.Generic;

/// <summary>
/// The menu choices for the next game, and the genes, plague types and scenarios the player has
/// open.
/// </summary>
public class GameStateModel
{
    private static GameStateModel it;

    public static GameStateModel It
    {
        // The instance is created on the first read and kept from then on.
        get { return it ?? (it = new GameStateModel()); }
    }

    /// <summary>
    /// Starts as bacteria; DiseaseName starts null and Difficulty starts at 0.
    /// </summary>
    public Disease.EDiseaseType DiseaseType = Disease.EDiseaseType.BACTERIA;
    public string DiseaseName;
    public uint Difficulty;
    public List<Disease.ECheatType> Cheats = new List<Disease.ECheatType>();
    /// <summary>
    /// Keyed by category, so it holds at most one gene per category.
    /// </summary>
    public Dictionary<Gene.EGeneCategory, Gene> SelectedGenes = new Dictionary<Gene.EGeneCategory, Gene>();
    public List<Gene> AllGenes = new List<Gene>();
    public Dictionary<string, Gene> AllGenesDictionary = new Dictionary<string, Gene>();
    public Dictionary<string, Gene> UnlockedGenesDictionary = new Dictionary<string, Gene>();
    public Dictionary<string, Gene> LockedGenesDictionary = new Dictionary<string, Gene>();
    public List<Disease.EDiseaseType> DiseaseTypesUnlocked = new List<Disease.EDiseaseType>();
    public List<string> ScenariosUnlocked = new List<string>();
}
