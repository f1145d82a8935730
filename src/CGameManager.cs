using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the running game, its saves and scores, and the game-wide tables and look-ups. Main hands
/// it the saves and scores, initialises it and drives it every frame.
/// </summary>
public static class CGameManager
{
    public static ISaves saves;
    public static IScores scores;
    public static StandardGame game;
    public static IGame.GameType gameType = IGame.GameType.Classic;

    public static bool pauseHud;
    public static bool pauseNews;
    public static bool pausePopup;

    public static string dynamicNewsText;

    /// <summary>
    /// Difficulty keys as scenarios name them; a game's difficulty is the index.
    /// </summary>
    public static List<string> Difficulties = new List<string> { "casual", "normal", "brutal", "megabrutal" };
    public static string[] DifficultyNames = new string[] { "Casual", "Normal", "Brutal", "Mega Brutal" };

    /// <summary>
    /// Scores a won scenario must pass for each further biohazard rating, up to three.
    /// </summary>
    public static int[] ScenarioRatingBands = new int[] { 0, 15000, 40000 };

    public static List<ScenarioInformation> OfficialScenarios = new List<ScenarioInformation>();

    // The plague types a win unlocks one after the other.
    static readonly Disease.EDiseaseType[] standardDiseases = new Disease.EDiseaseType[]
    {
        Disease.EDiseaseType.BACTERIA, Disease.EDiseaseType.VIRUS, Disease.EDiseaseType.FUNGUS, Disease.EDiseaseType.PARASITE,
        Disease.EDiseaseType.PRION, Disease.EDiseaseType.NANO_VIRUS, Disease.EDiseaseType.BIO_WEAPON
    };

    // Turns a speed run may take for 5, 4, 3 and 2 biohazards; slower runs get 1.
    static readonly int[] speedrunTurns = new int[] { 400, 550, 700, 900 };

    public static DateTime currentGameDate
    {
        get
        {
            World world = World.Instance;
            return world == null ? DateTime.Now : new DateTime(world.startDate).AddDays(world.DiseaseTurn);
        }
    }

    public static void Initialise()
    {
        game = Main.Instance.standardGame;
        game.Initialise();
        game.LoadGenesAndAbilities();
        if (scores != null)
        {
            scores.Initialise();
        }
        dynamicNewsText = CUtils.LoadData("Game/news");

        OfficialScenarios.Clear();
        string list = CUtils.LoadData("Scenarios/official");
        if (list != null)
        {
            foreach (string id in list.Split('\n'))
            {
                Scenario scenario = string.IsNullOrEmpty(id.Trim()) ? null : Scenario.LoadScenario(id.Trim() + ".scenario", true, "");
                if (scenario != null)
                {
                    OfficialScenarios.Add(scenario.scenarioInformation);
                }
            }
        }
    }

    public static void GameUpdate()
    {
        if (game != null)
        {
            game.GameUpdate();
        }
    }

    public static void CreateGame(Scenario scenario, Disease.EDiseaseType diseaseType)
    {
        game.Initialise();
        game.CreateGame(scenario, diseaseType);
    }

    /// <summary>
    /// Rebuilds the game saved in the slot. chinaSave asks for that store's save only; this build
    /// has one kind and loads it either way.
    /// </summary>
    public static void LoadGame(int slotID, ref bool chinaSave)
    {
        ISaves.SaveMetaData meta = saves.GetMetaData(slotID);
        string state = saves.LoadGame(slotID);
        Scenario scenario = null;
        if (meta != null)
        {
            gameType = meta.gameType;
            if (!string.IsNullOrEmpty(meta.scenario))
            {
                scenario = Scenario.LoadScenario(meta.scenario + ".scenario", gameType == IGame.GameType.Official, "");
            }
        }

        CreateGame(scenario, meta != null ? meta.diseaseType : Disease.EDiseaseType.BACTERIA);
        if (meta != null)
        {
            game.Difficulty = (uint)meta.difficulty;
        }
        game.RecoverGameState(state, saves.LoadReplayData(slotID));
        saves.LoadInfectionTextures(slotID);
    }

    public static void ClearGame()
    {
        pauseHud = pauseNews = pausePopup = false;
        if (game != null)
        {
            game.Initialise();
        }
    }

    /// <summary>
    /// The game stays paused while the HUD, the news or a popup holds it. A pause from the HUD
    /// also stops the clock's speed.
    /// </summary>
    public static void SetPaused(bool paused, bool fromHud)
    {
        if (game == null)
        {
            return;
        }
        game.IsPaused = paused || pauseHud || pauseNews || pausePopup;
        if (fromHud && paused)
        {
            game.SetSpeed(0);
        }
    }

    public static void GameSpeedChanged(int speed)
    {
        pauseHud = speed == 0;
        if (game != null)
        {
            game.IsPaused = pauseHud || pauseNews || pausePopup;
        }
    }

    #region Achievements

    public static void AwardAchievement(EAchievement achievement)
    {
        CPlayerInfo player = CNetworkManager.network.localPlayer;
        if (!player.GetAchievement(achievement))
        {
            player.SetAchievement(achievement);
        }
    }

    public static void AwardDiseaseCompletionAchievement(Disease.EDiseaseType diseaseType, bool brutal)
    {
        CPlayerInfo player = CNetworkManager.network.localPlayer;
        player.SetIntStat("COMPLETE_" + diseaseType, 1);
        if (brutal)
        {
            player.SetIntStat("COMPLETE_BRUTAL_" + diseaseType, 1);
        }
    }

    public static void AwardScenarioCompletionAchievement(string scenarioID, bool everyDisease)
    {
        CPlayerInfo player = CNetworkManager.network.localPlayer;
        player.SetIntStat("SCENARIO_" + scenarioID, 1);
        if (everyDisease)
        {
            player.SetIntStat("SCENARIO_ALL_" + scenarioID, 1);
        }
    }

    #endregion
    #region Look-ups

    public static Disease.EDiseaseType? GetNextStandardDisease(Disease.EDiseaseType diseaseType)
    {
        int index = Array.IndexOf(standardDiseases, diseaseType);
        if (index < 0 || index + 1 >= standardDiseases.Length)
        {
            return null;
        }
        return standardDiseases[index + 1];
    }

    public static string GetDiseaseName(Disease.EDiseaseType diseaseType)
    {
        switch (diseaseType)
        {
            case Disease.EDiseaseType.VIRUS: return "Virus";
            case Disease.EDiseaseType.FUNGUS: return "Fungus";
            case Disease.EDiseaseType.PARASITE: return "Parasite";
            case Disease.EDiseaseType.PRION: return "Prion";
            case Disease.EDiseaseType.NANO_VIRUS: return "Nano-Virus";
            case Disease.EDiseaseType.BIO_WEAPON: return "Bio-Weapon";
            case Disease.EDiseaseType.NEURAX: return "Neurax";
            case Disease.EDiseaseType.NECROA: return "Necroa";
            case Disease.EDiseaseType.SIMIAN_FLU: return "Simian Flu";
            default: return "Bacteria";
        }
    }

    public static string GetDiseaseNameLoc(Disease.EDiseaseType diseaseType)
    {
        return CLocalisationManager.GetText(GetDiseaseName(diseaseType), CLocalisationManager.ETextType.EAllText);
    }

    /// <summary>
    /// A plague type as scenarios write it: its enum name or its name, in any case.
    /// </summary>
    public static Disease.EDiseaseType GetDiseaseType(string name)
    {
        Disease.EDiseaseType type;
        name = name.Trim();
        if (Enum.TryParse(name, true, out type))
        {
            return type;
        }
        foreach (Disease.EDiseaseType t in (Disease.EDiseaseType[])Enum.GetValues(typeof(Disease.EDiseaseType)))
        {
            if (string.Equals(GetDiseaseName(t), name, StringComparison.OrdinalIgnoreCase))
            {
                return t;
            }
        }
        return Disease.EDiseaseType.BACTERIA;
    }

    /// <summary>
    /// The special plagues have events of their own; the standard ones share one set.
    /// </summary>
    public static string GetDiseaseEventData(Disease.EDiseaseType diseaseType)
    {
        bool special = diseaseType == Disease.EDiseaseType.NEURAX || diseaseType == Disease.EDiseaseType.NECROA || diseaseType == Disease.EDiseaseType.SIMIAN_FLU;
        return CUtils.LoadData("Events/" + (special ? DataImporter.GetDiseaseFile(diseaseType) : "standard"));
    }

    public static GameEvent.EEventDiseaseType GetDiseaseEventType(Disease.EDiseaseType diseaseType)
    {
        return GameEvent.EEventDiseaseType.STANDARD;
    }

    public static int GetActiveAbilityCost(EAbilityType abilityType, Disease disease)
    {
        ActiveAbility ability;
        int cost = game.abilities.TryGetValue(abilityType, out ability) ? ability.aaCost : 0;
        float multiplier;
        if (disease.aaCostMultipliers != null && disease.aaCostMultipliers.TryGetValue(abilityType, out multiplier))
        {
            cost = Mathf.RoundToInt(cost * multiplier);
        }
        return Mathf.Max(0, cost + disease.mData.aaCostModifier);
    }

    /// <summary>
    /// Biohazards (1 to 5) for a speed run won in the given number of turns.
    /// </summary>
    public static int GetSpeedrunScore(Disease.EDiseaseType diseaseType, int turns)
    {
        for (int i = 0; i < speedrunTurns.Length; i++)
        {
            if (turns <= speedrunTurns[i])
            {
                return 5 - i;
            }
        }
        return 1;
    }

    /// <summary>
    /// A country's alert level: 1 once it has fallen, rising with its public order to 5.
    /// </summary>
    public static string GetDefconText(bool zdayDone, float zombiePercent, float publicOrder, bool isDestroyed)
    {
        int level;
        if (isDestroyed || (zdayDone && zombiePercent > 0.5f))
            level = 1;
        else if (publicOrder < 0.25f)
            level = 2;
        else if (publicOrder < 0.5f)
            level = 3;
        else if (publicOrder < 0.75f)
            level = 4;
        else
            level = 5;
        return CLocalisationManager.GetText("DEFCON %s", CLocalisationManager.ETextType.EAllText).Replace("%s", level.ToString());
    }

    /// <summary>
    /// The world's alert, from how aware it is of the disease.
    /// </summary>
    public static string GetWorldDefconText()
    {
        DiseaseData d = World.Instance.disease.mData;
        string text;
        if (d.cureFlag)
            text = "The cure is being deployed";
        else if (!d.diseaseNoticed)
            text = "The world is unaware of the disease";
        else if (d.globalPriority < 50f)
            text = "The world is monitoring the disease";
        else
            text = "The world is fighting the disease";
        return CLocalisationManager.GetText(text, CLocalisationManager.ETextType.EAllText);
    }

    #endregion
}
