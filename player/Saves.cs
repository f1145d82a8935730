/*
 * Prints one line per saved game from CGameManager.saves, or "no saved game" when no saves store
 * is set or it lists none.
 */
using System;

// What the play menu's Load Game would resume: each saved game's meta-data as SavesLocal keeps it.
public static class Saves
{
    public static void Print()
    {
        if (CGameManager.saves == null || CGameManager.saves.GetSavedGames().Count == 0)
        {
            Console.WriteLine("no saved game");
            return;
        }
        foreach (ISaves.SaveMetaData save in CGameManager.saves.GetSavedGames())
        {
            // The stored difficulty is clamped into the names' range, so 7 prints "Mega Brutal"
            // and -1 prints "Casual"; an empty scenario adds nothing after the game type.
            Console.WriteLine("save " + save.saveSlot + ": " + save.diseaseName + ", " + CGameManager.GetDiseaseName(save.diseaseType)
                + ", " + CGameManager.DifficultyNames[Math.Clamp(save.difficulty, 0, CGameManager.DifficultyNames.Length - 1)]
                + ", " + save.gameType + (string.IsNullOrEmpty(save.scenario) ? "" : " " + save.scenario) + ", day " + save.gameTurn
                + ", " + save.infectedPercent + "% infected, " + save.deadPercent + "% dead, cure " + save.curePercent
                + "%, saved " + save.date.ToString("d MMM yyyy HH:mm"));
        }
    }
}
