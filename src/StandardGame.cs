using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DarkTonic.MasterAudio;
using UnityEngine;

#if NETFX_CORE
#else
using System.Xml.Serialization;
#endif
using WinRTBridge;


public class StandardGame : IGame
{

    #region Unity Variables

    [Header("Disease Colour Sets")] public IGame.DiseaseColourSet[] diseaseColourSets;
    public IGame.DiseaseColourSet[] zombieDiseaseColourSets;
    public IGame.DiseaseColourSet[] neuraxDiseaseColourSets;
    public IGame.DiseaseColourSet[] simianDiseaseColourSets;

    #endregion
#region Private Variables

    private List<Vehicle> vehicles = new List<Vehicle>();
    private List<BonusIcon> bonusIcons = new List<BonusIcon>();

    private int replayTurnCounter = 0;

    private Disease.ECheatType[] cheatsUsed;
    private float timeSinceGameSessionStarted = 0;
    private float timer;
    private float eventTimer;

    #endregion
#region Public Variables

    public List<Vehicle> ActiveVehicles
    {
        get { return vehicles; }
    }

    #endregion
#region Initialisation

    public override void Initialise()
    {
        base.Initialise();
        IsReplay = false;
        timer = 0.0f;
        eventTimer = 0.0f;
    }

    public void StartGame()
    {
        Disease localDisease = CNetworkManager.network.localPlayer.disease;
        if (CurrentLoadedScenario != null)
        {
            if (CurrentLoadedScenario.scenarioInformation.scenNexusPopInfected > 0)
            {
                localDisease.nexus.TransferPopulation(CurrentLoadedScenario.scenarioInformation.scenNexusPopInfected,
                    Country.EPopulationType.HEALTHY,
                    localDisease, Country.EPopulationType.INFECTED);
            }
            if (CurrentLoadedScenario.scenarioInformation.scenNexusPopDead > 0)
            {
                localDisease.nexus.TransferPopulation(CurrentLoadedScenario.scenarioInformation.scenNexusPopDead,
                    Country.EPopulationType.HEALTHY,
                    localDisease, Country.EPopulationType.DEAD);
            }
            if (localDisease.diseaseType == Disease.EDiseaseType.NECROA)
            {
                if (CurrentLoadedScenario.scenarioInformation.scenNexusPopZombie > 0)
                {
                    localDisease.nexus.TransferPopulation(CurrentLoadedScenario.scenarioInformation.scenNexusPopZombie,
                        Country.EPopulationType.HEALTHY,
                        localDisease, Country.EPopulationType.ZOMBIE);
                }
            }
        }

        timeSinceGameSessionStarted = Time.realtimeSinceStartup;
        Analytics.Event("disease type", world.disease.diseaseType.ToString());
        Analytics.Event("game difficulty", world.disease.difficulty.ToString());
        Analytics.Event("disease name", world.disease.name);
        if (CurrentLoadedScenario != null)
        {
            Analytics.Event("scenario", CurrentLoadedScenario.scenarioInformation.id);
        } 

        int seed = Mathf.FloorToInt(UnityEngine.Random.value * Int32.MaxValue);
        DoStartGame(seed);
    }

    #endregion
#region Game History

    public override void EndGame()
    {
        gameState = GameState.EndGame;

        CPlayerInfo player = CNetworkManager.network.localPlayer;
        Dictionary<Disease.EDiseaseType, SpeedRunScore> highSpeedRunScores = ES2.Exists("srsc") ? ES2.LoadDictionary<Disease.EDiseaseType, SpeedRunScore>("srsc") : new Dictionary<Disease.EDiseaseType, SpeedRunScore>();
        Dictionary<Disease.EDiseaseType, SpeedRunScoresList> recentSpeedRunScores = ES2.Exists("srsn") ? ES2.LoadDictionary<Disease.EDiseaseType, SpeedRunScoresList>("srsn") : new Dictionary<Disease.EDiseaseType, SpeedRunScoresList>();
        StandardGame.Unlock unlock = new StandardGame.Unlock();
        
        if (CInterfaceManager.Instance.SelectedCountry != null)
        {
            CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.DESELECTED);
        }

        if (world.gameWon)
        {
          if (player.disease.mData.numCheats == 0)
          {
              // Award an achievement for completing the normal game
              if (CurrentLoadedScenario == null || CurrentLoadedScenario.isOfficial)
              {
                  CGameManager.AwardAchievement(EAchievement.A_TheEndPlague);
                  if (CGameManager.game.scenarioID == "frozen_virus" && player.disease.mData.daysToGameWin <= 0)
                  {
                      CGameManager.AwardAchievement(EAchievement.A_WhoNeedsBrains);   
                  }

                  switch (player.disease.diseaseType)
                  {
                      case Disease.EDiseaseType.NEURAX:
                          CGameManager.AwardAchievement(player.disease.mData.daysToGameWin <= 0 ? EAchievement.A_NeuraxFastWin : EAchievement.A_NeuraxWin);
                          break;
                      case Disease.EDiseaseType.NECROA:
                          if (!player.disease.mData.zday && !player.disease.mData.zdayDone)
                          {
                              CGameManager.AwardAchievement(EAchievement.A_NotAnotherZombieGame);
                          }
                          else
                          {
                              CGameManager.AwardAchievement(EAchievement.A_TheGloriousDead);
                          }
                          break;
                      default:
                          if (player.disease.diseaseType == Disease.EDiseaseType.BACTERIA && world.DiseaseTurn < 366)
                          {
                              CGameManager.AwardAchievement(EAchievement.A_InsaneBolt);
                          }
                          else if (player.disease.diseaseType == Disease.EDiseaseType.SIMIAN_FLU)
                          {
                              if (player.disease.mData.apeTotalInfected > 10f)
                              {
                                  CGameManager.AwardAchievement(EAchievement.A_apeswillrise);
                              }
                              if (player.disease.nexus.id == "greenland")
                              {
                                  CGameManager.AwardAchievement(EAchievement.A_anapeisforlife);
                              }
                              if (player.disease.mData.noIdeaFlag == 1)
                              {
                                  CGameManager.AwardAchievement(EAchievement.A_noidea);
                              }
                              if (player.disease.mData.difficulty == 3)
                              {
                                  CGameManager.AwardAchievement(EAchievement.A_simianmaster);
                              }
                          }
                          break;
                  }
                           
                  if (!player.disease.mData.isSpeedRun && String.IsNullOrEmpty(player.disease.mData.scenario) && player.disease.mData.numCheats == 0)
                  {
                      // Only allow speed run disease completion if cheats are off
                      if (player.disease.CheckEvo())
                      {
                          CGameManager.scores.AddScore(new IScores.Score(player.disease.name, player.disease.GetScore(),
                            0, CGameManager.gameType, CNetworkManager.network.localPlayer.disease.diseaseType, ""));
                      }
                      
                      if (player.GetDiseaseCompletion(player.disease.diseaseType) < (int) player.disease.difficulty)
                      {
                          player.SetDiseaseCompletion(player.disease.diseaseType, (int)player.disease.difficulty);
                      }

                      bool cheatsNormal = true;
                      bool cheatsBrutal = true;
                      foreach (Disease.EDiseaseType disease in (Disease.EDiseaseType[]) Enum.GetValues(typeof (Disease.EDiseaseType)))
                      {
                          if (disease == Disease.EDiseaseType.SIMIAN_FLU || disease == Disease.EDiseaseType.NEURAX || disease == Disease.EDiseaseType.NECROA) continue;

                          int completion = player.GetDiseaseCompletion(disease);
                          if (completion < 3) cheatsBrutal = false;
                          if (completion < 1) cheatsNormal = false;
                      }
                      if (cheatsBrutal)
                      {
                          player.SetIntStat("UNLOCK_MEGA_CHEATS", 1);
                      }
                      if (cheatsNormal)
                      {
                          player.SetIntStat("UNLOCK_BRUTAL_CHEATS", 1);
                          CGameManager.AwardAchievement(EAchievement.A_UnlockCheats);
                      }

                      // Unlock new disease
                      if (player.disease.difficulty >= 1)
                      {
                          Disease.EDiseaseType? nextStandardDisease = CGameManager.GetNextStandardDisease(player.disease.diseaseType);
                          CGameManager.AwardDiseaseCompletionAchievement(player.disease.diseaseType, player.disease.difficulty >= 3);

                          if (nextStandardDisease.HasValue && !player.GetDiseaseUnlocked(nextStandardDisease.Value))
                          {
                              unlock.disease = nextStandardDisease.Value;
                              player.SetDiseaseUnlocked(nextStandardDisease.Value, false);
                          }

                          List<Disease.EDiseaseType> specialDisease = new List<Disease.EDiseaseType>((Disease.EDiseaseType[])Enum.GetValues(typeof(Disease.EDiseaseType)));
                          specialDisease.Remove(Disease.EDiseaseType.SIMIAN_FLU);
                          bool unlocked = false;
                          for (int i=0; i<specialDisease.Count && !unlocked; ++i)
                          {
                              Disease.EDiseaseType specialDiseaseType = specialDisease[i];
                              int completion = player.GetDiseaseCompletion(specialDiseaseType);
                              if (completion >= 2)
                              {
                                  switch (specialDiseaseType)
                                  {
                                      case Disease.EDiseaseType.BIO_WEAPON:
                                          if (!player.GetDiseaseUnlocked(Disease.EDiseaseType.NEURAX))
                                          {
                                              unlocked = true;
                                              player.SetDiseaseUnlocked(Disease.EDiseaseType.NEURAX, false);
                                          }
                                          break;
                                      case Disease.EDiseaseType.NEURAX:
                                          if (!player.GetDiseaseUnlocked(Disease.EDiseaseType.NECROA))
                                          {
                                              unlocked = true;
                                              player.SetDiseaseUnlocked(Disease.EDiseaseType.NECROA, false);
                                          }
                                          break;
                                      case Disease.EDiseaseType.NECROA:
                                          if (!player.GetDiseaseUnlocked(Disease.EDiseaseType.SIMIAN_FLU))
                                          {
                                              unlocked = true;
                                              player.SetDiseaseUnlocked(Disease.EDiseaseType.SIMIAN_FLU, false);
                                          }
                                          break;
                                  }
                              }
                              else
                              {
                                  unlocked = true;
                              }
                          }
                      }

                      // Unlock a new gene
                      List<Gene.EGeneCategory> availableGeneCategories = new List<Gene.EGeneCategory>((Gene.EGeneCategory[])Enum.GetValues(typeof(Gene.EGeneCategory)));
                      switch (player.disease.diseaseType)
                      {
                          case Disease.EDiseaseType.NECROA:
                              availableGeneCategories.Remove(Gene.EGeneCategory.evolve);
                              availableGeneCategories.Remove(Gene.EGeneCategory.simian1);
                              availableGeneCategories.Remove(Gene.EGeneCategory.simian2);
                              break;
                          case Disease.EDiseaseType.SIMIAN_FLU:
                              availableGeneCategories.Remove(Gene.EGeneCategory.evolve);
                              availableGeneCategories.Remove(Gene.EGeneCategory.zombie);
                              availableGeneCategories.Remove(Gene.EGeneCategory.mutation);
                              break;
                          default:
                              availableGeneCategories.Remove(Gene.EGeneCategory.zombie);
                              availableGeneCategories.Remove(Gene.EGeneCategory.simian1);
                              availableGeneCategories.Remove(Gene.EGeneCategory.simian2);
                              break;
                      }
                      Dictionary<Gene.EGeneCategory, List<Gene>> lockedGenesByCategory = new Dictionary<Gene.EGeneCategory, List<Gene>>();
                      foreach (Gene.EGeneCategory cat in availableGeneCategories)
                      {
                          List<Gene> lockedGenes = availableGenes.FindAll(a => a.geneCategory == cat && !player.GetGeneUnlocked(a));
                          if (lockedGenes.Count > 0)
                          {
                              lockedGenes.Sort((a, b) => a.techLevel.CompareTo(b.techLevel));
                              lockedGenesByCategory[cat] = lockedGenes;
                          }
                      }
                      availableGeneCategories = new List<Gene.EGeneCategory>(lockedGenesByCategory.Keys);
                      if (availableGeneCategories.Count > 0)
                      {
                          Gene.EGeneCategory unlockedGeneCategory = availableGeneCategories[ModelUtils.IntRand(0, availableGeneCategories.Count-1)];
                          Gene nextGene = lockedGenesByCategory[unlockedGeneCategory][0];
                          player.SetGeneUnlocked(nextGene, false);
                          GameStateModel.It.UnlockedGenesDictionary.Add(nextGene.id, nextGene);
                          GameStateModel.It.LockedGenesDictionary.Remove(nextGene.id);

                          unlock.gene = nextGene;
                          
                          switch (unlockedGeneCategory)
                          {
                              case Gene.EGeneCategory.zombie:
                                  PlayerPrefs.SetInt("New_Gene_Zombie", (int)unlockedGeneCategory);
                                  break;
                              case Gene.EGeneCategory.simian1:
                              case Gene.EGeneCategory.simian2:
                                  PlayerPrefs.SetInt("New_Gene_Simian", (int)unlockedGeneCategory);
                                  break;
                              default:
                                  PlayerPrefs.SetInt("New_Gene_Default", (int)unlockedGeneCategory);
                                  break;
                          }
                          GeneUnlockPopup.hasNewGene = true;
                          GeneUnlockPopup.newGeneName = unlock.gene.geneName;
                          GeneUnlockPopup.geneGraphicName = unlock.gene.geneGraphic;
                      }

                  }

                  // Do not add score to high scores if cheats have been enabled or we're in a scenario
                  if ((player.disease.mData.isSpeedRun || player.disease.difficulty >= 1) && String.IsNullOrEmpty(player.disease.mData.scenario) && player.disease.mData.numCheats == 0 && player.disease.CheckTurn() && player.disease.CheckEvo() && world.CheckDiseaseTurn())
                  {
                    CGameManager.scores.AddScore(new IScores.Score(player.disease.name, player.disease.mData.turnNumber,
                      0, CGameManager.gameType, CNetworkManager.network.localPlayer.disease.diseaseType, ""));
                    // if this was a speed run achievement and no cheats have been used
                    if (highSpeedRunScores.ContainsKey(player.disease.diseaseType))
                    {
                      if (highSpeedRunScores[player.disease.diseaseType].score > player.disease.mData.turnNumber)
                      {
                        // this is a new high score
                        CInterfaceManager.Instance.newSpeedRunHighScore = true;
                        highSpeedRunScores[player.disease.diseaseType].score = player.disease.mData.turnNumber;
                        highSpeedRunScores[player.disease.diseaseType].diseaseName = player.disease.name;
                      } else
                      {
                        CInterfaceManager.Instance.newSpeedRunHighScore = false;
                      }
                    } else
                    {
                      CInterfaceManager.Instance.newSpeedRunHighScore = true;
                      SpeedRunScore data = new SpeedRunScore()
                      {
                        diseaseName = player.disease.name,
                        diseaseType = player.disease.diseaseType,
                        score = player.disease.mData.turnNumber
                      };
                      highSpeedRunScores.Add(player.disease.diseaseType, data);
                    }
                      
                    // If there isn't an entry already for this disease, then add the entry we have stored
                    if (recentSpeedRunScores.ContainsKey(player.disease.diseaseType))
                    {
                      SpeedRunScore value = new SpeedRunScore()
                      {
                        diseaseName = player.disease.name,
                        diseaseType = player.disease.diseaseType,
                        score = player.disease.mData.turnNumber
                      };
                      recentSpeedRunScores[player.disease.diseaseType].scores.Add(value);
                    }
                    else
                    {
                      recentSpeedRunScores.Add(player.disease.diseaseType, new SpeedRunScoresList());

                      SpeedRunScore value = new SpeedRunScore()
                      {
                        diseaseName = player.disease.name,
                        diseaseType = player.disease.diseaseType,
                        score = player.disease.mData.turnNumber
                      };

                      recentSpeedRunScores[player.disease.diseaseType].scores.Add(value);
                    }

                    try
                    {
                      ES2.Save(highSpeedRunScores, "srsc");
                      ES2.Save(recentSpeedRunScores, "srsn");
                    }
                    catch (Exception)
                    {

                    }
                  }
              }
          } else if (player.disease.mData.numCheats == 1)
          {
              // Unlock cheat
              Disease.ECheatType cheat = player.disease.GetCheats()[0];
              player.UpdateCheatProgress(cheat, player.disease.difficulty, player.disease.diseaseType);
              if (cheat == Disease.ECheatType.SHUFFLE)
              {
                  if (player.disease.difficulty >= 3)
                  {
                      player.IncrementAchievementStat(EAchievement.A_MegabrutalShuffle, 1, 5);
                  }
                  if (player.disease.difficulty >= 1)
                  {
                      player.IncrementAchievementStat(EAchievement.A_NormalShuffle, 1, 5);
                  }
              }
              if (cheat == Disease.ECheatType.LUCKY_DIP)
              {
                  if (player.disease.difficulty >= 3)
                  {
                      player.IncrementAchievementStat(EAchievement.A_LotteryWinner, 1, 5);
                  }
                  if (player.disease.difficulty >= 1)
                  {
                      player.IncrementAchievementStat(EAchievement.A_Bingo, 1, 5);
                  }
              }
          }
        } 
        else if (player.disease.CheckEvo() && CGameManager.gameType == IGame.GameType.Official)
        {
            // you failed, but you still did evo stuff
            CGameManager.scores.AddScore(new IScores.Score(player.disease.name, player.disease.GetScore(false), 0,
                CGameManager.gameType, CNetworkManager.network.localPlayer.disease.diseaseType, ""));
        }

        if (highSpeedRunScores.ContainsKey(player.disease.diseaseType))
        {
            CInterfaceManager.Instance.lastSpeedRunHighScore = highSpeedRunScores[player.disease.diseaseType].score;
        }
        else
        {
            CInterfaceManager.Instance.lastSpeedRunHighScore = 0;
        }

        // if we're playing a single scenario
        if (CurrentLoadedScenario != null && player.disease.mData.numCheats == 0)
        {
            int score = player.disease.GetScore(world.gameWon, true);

            if (CurrentLoadedScenario.isOfficial)
            {
                CGameManager.scores.AddScore(new IScores.Score(player.disease.name, score,
                    0, CGameManager.gameType, CNetworkManager.network.localPlayer.disease.diseaseType, CurrentLoadedScenario.scenarioInformation.id));
            }

            if (world.gameWon)
            {
                int placing = 0;
                int[] thresholds = CGameManager.ScenarioRatingBands;
                for (int i = thresholds.Length - 1; i >= 0; i--)
                {
                    if (score > thresholds[i])
                    {
                        placing = (i + 1);
                        break;
                    }
                }

                if (CurrentLoadedScenario.isOfficial)
                {
                    player.SetScenarioRating(CurrentLoadedScenario.scenarioInformation, player.disease.difficulty, player.disease.diseaseType, placing);
                    if (placing >= 3)
                    {
                        string scenarioId = CurrentLoadedScenario.scenarioInformation.id;
                        bool hasDoneEveryDisease = player.CompletedEveryDiseaseInScenarioWith3Biohazards(CurrentLoadedScenario.scenarioInformation);
                        CGameManager.AwardScenarioCompletionAchievement(scenarioId, hasDoneEveryDisease);
                    }
                }
            }
        }

        CInterfaceManager.Instance.EndGame(world.gameWon, world.winner);
    }

    public override void ReplayGame()
    {
    }

    #endregion
#region Saving and Loading

    public override void ResumeGame()
    {
        actualSpeed = wantedSpeed = 1;
        gameState = GameState.InProgress;

        CInterfaceManager.Instance.AddArchiveNews(gameHistory.NewsStories.ToArray());

        foreach (Country country in world.nexusCountries)
        {
            CountryView countryView = CInterfaceManager.Instance.GetCountryView(country.id);
            InfectionParticleSystem infectionSystem = countryView.GetInfectionSystem(true);

            LocalDisease ld = country.isNexus.GetOrCreateLocalDisease(country);
            infectionSystem.UpdateSystem(ld, 2);
        }
    }

    public string SaveGameState()
    {
        return GameSerializer.Save(this, world, gameHistory);
    }

    public void LoadGameState(string withState, string replayState)
    {
        gameHistory = new GameHistory();
        List<Vehicle> enrouteVehicles = new List<Vehicle>();

        if (!String.IsNullOrEmpty(replayState))
        {
            GameSerializer.LoadGame(withState, world, gameHistory, availableGenes, ref enrouteVehicles);
        }
        else
        {
            GameSerializer.LoadGame(withState, world, gameHistory, availableGenes, ref enrouteVehicles);
        }

        Disease disease = world.disease;
        string diseaseFile = DataImporter.GetDiseaseFile(disease.diseaseType);

        if (CurrentLoadedScenario == null)
        {
            // load the disease
            ImportDiseaseTech(disease, CUtils.LoadData("Disease/" + diseaseFile), true, null);
        } else
        {
            disease.victoryTechId = CurrentLoadedScenario.scenarioInformation.scenGameWinTech;
            if (disease.victoryTechId == "0")
            {
                disease.victoryTechId = null;
            }

            if (disease.victoryTechId != null)
            { 
                disease.endMessageImage = CurrentLoadedScenario.scenarioInformation.scenEndMessageImage;

                ParameterisedString endMessageText = new ParameterisedString(CurrentLoadedScenario.scenarioInformation.scenEndMessageText, "disease.name");
                ParameterisedString endMessageTitle = new ParameterisedString(CurrentLoadedScenario.scenarioInformation.scenEndMessageTitle, "disease.name");
                disease.endMessageText = endMessageText;
                disease.endMessageTitle = endMessageTitle;
            }

            Debug.Log("Load Game: " + disease.victoryTechId);

            bool isCustom = !CurrentLoadedScenario.isOfficial;
            Debug.Log("CUSTOM :" + isCustom);

            if (CurrentLoadedScenario.FileExists(isCustom ? "disease" : diseaseFile))
            {
                Debug.Log("SCenario has file for: " + (isCustom ? "disease" : diseaseFile));
                // if the scenario is custom, then we have to pick from the generic disease, not the one
                // using the disease type as we loaded the disease from
                ImportDiseaseTech(disease, CurrentLoadedScenario.ReadText(isCustom ? "disease" : diseaseFile), true, CurrentLoadedScenario);
            }else if (!String.IsNullOrEmpty(CurrentLoadedScenario.diseaseData))
            {
                ImportDiseaseTech(disease, CurrentLoadedScenario.diseaseData, true, CurrentLoadedScenario);
            }
            else
            {
                 Debug.Log("SCenario missing file for: " + (isCustom ? "disease" : diseaseFile));
                ImportDiseaseTech(disease, CUtils.LoadData("Disease/" + diseaseFile), true, CurrentLoadedScenario);
            }
        }

          if (disease.HasCheat(Disease.ECheatType.SHUFFLE))
          {
              DataImporter.ApplyShuffle(disease);
          }

        CInterfaceManager.Instance.IntialiseCountryViews();

        if (enrouteVehicles.Count > 0)
        {
            foreach (Vehicle v in enrouteVehicles)
            {
                CInterfaceManager.Instance.SpawnVehicle(v);
                vehicles.Add(v);


                if (v.type == Vehicle.EVehicleType.Horde)
                  world.TrackHorde(v);

                if (v.type == Vehicle.EVehicleType.Drone)
                    v.currentCountry.GetLocalDisease(v.actingDisease).hasDrone = true;
            }
        }

        PostDiseaseSelectionLoad();
    }

    public override void PostDiseaseSelectionLoad()
    {
        bool isOfficial = CurrentLoadedScenario == null || CurrentLoadedScenario.isOfficial;
        if (CurrentLoadedScenario != null && !String.IsNullOrEmpty(CurrentLoadedScenario.eventData))
        {
            world.LoadEvents(CurrentLoadedScenario.eventData, GameEvent.EEventDiseaseType.CUSTOM, isOfficial);
        }
        else
        {
            Disease.EDiseaseType type = world.disease.diseaseType;
            if (CurrentLoadedScenario == null || String.IsNullOrEmpty(CurrentLoadedScenario.eventData))
                world.LoadEvents(CGameManager.GetDiseaseEventData(type), CGameManager.GetDiseaseEventType(type), isOfficial);
        }

        if (CurrentLoadedScenario != null)
        {
            Disease.EDiseaseType type = world.disease.diseaseType;
            string actionData = CurrentLoadedScenario.GetActionData(type);
            if (String.IsNullOrEmpty(actionData))
            {
                actionData = GovernmentAction.GetData(type);
            }
            world.LoadGovernmentActions(actionData, GovernmentAction.GetType(type));
        }
        else
        {
            Disease.EDiseaseType type = world.disease.diseaseType;
            world.LoadGovernmentActions(GovernmentAction.GetData(type), GovernmentAction.GetType(type));
        }
    }

    #endregion
    #region Setup

    public override void CreateGame(Scenario withScenario = null, Disease.EDiseaseType overrideDiseaseType = Disease.EDiseaseType.BACTERIA)
    {


        for (int i = 0; i < bonusIcons.Count; i++)
            bonusIcons[i] = null;

        bonusIcons.Clear();

        for (int i = 0; i < vehicles.Count; i++)
            vehicles[i] = null;

        vehicles.Clear();

        if (CGameManager.gameType == GameType.Speedrun)
        {
            withScenario = null;
            setupParameters.defaultDiseaseType = overrideDiseaseType;
            setupParameters.lockDiseaseType = true;
            setupParameters.lockDifficulty = true;
            setupParameters.lockAllCheats = false;
            setupParameters.difficulty = "normal";
        }

        CurrentLoadedScenario = withScenario;

        // If we are loading a scenario and we've already got a world, it we need to dispose of it
        // so that we don't keep older scenarios in it
        world = null;

        world = World.Initialise(CurrentLoadedScenario);

        // Work out the start date
        setupParameters.startDate = DateTime.Now.Ticks;
        if (withScenario != null)
        {
            ScenarioInformation info = withScenario.scenarioInformation;

            string diseaseString = info.scenPlagueType;
            if (!String.IsNullOrEmpty(diseaseString) && diseaseString != "0" && diseaseString != "!special")
            {
                string[] diseases = diseaseString.Split(',');
                for (int i = 0; i < diseases.Length; i++)
                {
                    if (setupParameters.allowedDiseaseTypes == null)
                    {
                        setupParameters.allowedDiseaseTypes = new HashSet<Disease.EDiseaseType>();
                    }

                    setupParameters.allowedDiseaseTypes.Add(CGameManager.GetDiseaseType(diseases[i]));
                }

                setupParameters.lockDiseaseType = setupParameters.allowedDiseaseTypes != null && setupParameters.allowedDiseaseTypes.Count == 1;
                setupParameters.defaultDiseaseType = CGameManager.GetDiseaseType(diseases[0]);
            }

            if (diseaseString == "!special")
            {
                setupParameters.allowedDiseaseTypes = new HashSet<Disease.EDiseaseType>();
                setupParameters.allowedDiseaseTypes.Add(Disease.EDiseaseType.BACTERIA);
                setupParameters.allowedDiseaseTypes.Add(Disease.EDiseaseType.VIRUS);
                setupParameters.allowedDiseaseTypes.Add(Disease.EDiseaseType.FUNGUS);
                setupParameters.allowedDiseaseTypes.Add(Disease.EDiseaseType.PARASITE);
                setupParameters.allowedDiseaseTypes.Add(Disease.EDiseaseType.PRION);
                setupParameters.allowedDiseaseTypes.Add(Disease.EDiseaseType.NANO_VIRUS);
                setupParameters.allowedDiseaseTypes.Add(Disease.EDiseaseType.BIO_WEAPON);
            }

            string start = info.scenNexus;
            if (!String.IsNullOrEmpty(start) && start != "0")
            {
                if (start.ToUpper() == "RANDOM")
                    start = world.countries[UnityEngine.Random.Range(0, world.countries.Count)].id;

                setupParameters.startCountryID = start;
                setupParameters.fixedStartCountry = true;
            }

            if (!String.IsNullOrEmpty(info.scenName) && info.scenName != "0")
            {
                setupParameters.defaultName = info.scenName;
            }

            if (!String.IsNullOrEmpty(info.scenDifficulty) && info.scenDifficulty != "0")
            {
                setupParameters.lockDifficulty = true;
                setupParameters.difficulty = info.scenDifficulty;
            }

            if (info.scenStartDate > 0)
            {
                setupParameters.startDate = new DateTime(info.scenStartDate).Ticks;
            }

            setupParameters.lockAllGenes = info.scenGenes == "-1";
            setupParameters.lockAllCheats = info.scenCheats == "0";
        }

        if (setupParameters.lockDifficulty)
        {
            Difficulty = (uint) Mathf.Max(CGameManager.Difficulties.IndexOf(setupParameters.difficulty), 0);
        }

        world.isSpeedRun = CGameManager.gameType == IGame.GameType.Speedrun;
        if (withScenario != null)
        {
            world.isScenario = true;
            world.scenarioEventRestriction = withScenario.scenarioInformation.scenEventRestriction;
            world.scenarioScoreMultiplier = withScenario.scenarioInformation.scenScoreMultiplier + 1;
        }

        world.startDate = setupParameters.startDate;

        // load dynamic text
        if (!String.IsNullOrEmpty(CGameManager.dynamicNewsText))
            world.LoadDynamicNews(CGameManager.dynamicNewsText);

        string generic = CUtils.LoadData("World/borders");
        // Set up some country neighbours

        string[] option = generic.Split('\n');
        Country current = null;
        foreach (string line in option)
        {
            if (String.IsNullOrEmpty(line))
                continue;

            if (current == null || !line.StartsWith(current.name + ":"))
                current = world.countries.Find(a => a.id == line.Substring(0, line.IndexOf(':')));

            Country neighbour = world.countries.Find(a => a.id == line.Substring(line.IndexOf(':') + 1));

            CountryView country = CInterfaceManager.Instance.GetCountryView(current.id);
            CountryView neighbourCountry = CInterfaceManager.Instance.GetCountryView(neighbour.id);

            if (country == null)
            {
                UnityEngine.Debug.LogError("CV1 is null " + current.id);
            }

            if (neighbourCountry == null)
            {
                UnityEngine.Debug.LogError("CV2 is null " + neighbour.id);
            }

            float distance = Vector3.Distance(country.transform.position, neighbourCountry.transform.position);

            current.AddNeighbour(neighbour, distance);
            neighbour.AddNeighbour(current, distance);
        }

        // Set up some country distances
        for (int i = 0; i < world.countries.Count; i++)
        {
            Country country = world.countries[i];
            foreach (TravelRoute route in country.apeMigrationRoutes)
            {
                float distance = 0f;

                Country next = route.source;
                if (route.source == country)
                    next = route.destination;

                distance = Vector3.Distance(
                    CInterfaceManager.Instance.GetCountryView(country.id).transform.position,
                    CInterfaceManager.Instance.GetCountryView(next.id).transform.position);
                country.SetDistance(next, distance);
            }
        }
        netView = GetComponent<INetworkView>();

        SetSpeed(1);
        gameState = GameState.Choosing;
    }

    public void LoadGenesAndAbilities()
    {
        availableGenes = DataImporter.ImportGenes(CUtils.LoadData("Genes/genes"));
        abilities = DataImporter.ImportAbilities(CUtils.LoadData("Game/aa"));
    }

    public static Disease ImportDisease(string diseaseText, bool loading, Scenario scenario)
    {
        Disease disease = DataImporter.ImportDisease(diseaseText, loading, scenario);
        ImportCustomIcons(disease, scenario);

        return disease;
    }

    public static void ImportDiseaseTech(Disease disease, string diseaseText, bool loading, Scenario scenario)
    {
        DataImporter.ImportDiseaseTech(disease, diseaseText, loading, scenario);
        ImportCustomIcons(disease, scenario);
    }

    static void ImportCustomIcons(Disease disease, Scenario scenario)
    {
        if (scenario != null && scenario.customIcons != null)
        {
            for (int i = 0; i < disease.technologies.Count; i++)
            {
                Technology tech = disease.technologies[i];
                if (scenario.customIcons.ContainsKey(tech.graphicOverlay))
                {
                    tech.customOverlay = scenario.customIcons[tech.graphicOverlay];
                }

                if (scenario.customIcons.ContainsKey(tech.baseGraphic))
                {
                    tech.customGraphic = scenario.customIcons[tech.baseGraphic];
                }
            }
        }
    }

    public struct Unlock
    {
        public Disease.EDiseaseType? disease;
        public Gene gene;
    }

    #endregion
    #region Update Methods

    public override void UpdateExtraPopups(bool enabled)
    {
        if (!CNetworkManager.network.isMaster)
        {
            return;
        }

        if (world == null)
        {
            return;
        }

        if (IsReplay)
        {
            return;
        }

        Disease theDisease = world.disease;
        theDisease.mData.showExtraPopups = enabled;
    }

    public override void ChooseGenes(Gene[] genes)
    {
        if (!CNetworkManager.network.isMaster)
        {
            return;
        }

        Disease theDisease = world.disease;
        theDisease.ApplyGenes(genes);

        if (genes.Length == 0)
            return;

        string[] geneIDs = new string[genes.Length];
        for (int i = 0; i < geneIDs.Length; i++)
        {
            geneIDs[i] = genes[i].id;
        }
    }

    public override void ChooseCheats(Disease.ECheatType[] cheats)
    {
        if (!CNetworkManager.network.isMaster)
        {
            return;
        }

        cheatsUsed = cheats;
        Disease.GetCheatFlags(cheats);
    }

    public override void ChooseDisease(string diseaseName, Disease.EDiseaseType diseaseType)
    {
        if (CNetworkManager.network.isMaster)
        {
            AddDisease(diseaseName, diseaseType, CNetworkManager.network.localPlayer, Disease.GetCheatFlags(cheatsUsed));
        }
    }

    public void AddDisease(string diseaseName, Disease.EDiseaseType diseaseType, CPlayerInfo/*can be null*/ player, int cheatFlags)
    {
        if (gameState != GameState.Choosing && gameState != GameState.ChoosingCountry)
        {
            UnityEngine.Debug.LogError("NOT IN CHOOSING STATE WHEN ADDING DISEASE! in " + gameState);
        }

        bool isCustom = CurrentLoadedScenario != null && !CurrentLoadedScenario.isOfficial;
        Disease theDisease;

        string diseaseFile = DataImporter.GetDiseaseFile(diseaseType);
        if (CurrentLoadedScenario == null)
        {
              theDisease = ImportDisease(CUtils.LoadData("Disease/" + diseaseFile), false, CurrentLoadedScenario);
        }
        else
        {
            Debug.Log(diseaseFile);
            if (CurrentLoadedScenario.FileExists(isCustom ? "disease" : diseaseFile))
            {
                Debug.Log("Scenario has file for " + diseaseFile);
                 theDisease = ImportDisease(CurrentLoadedScenario.ReadText(isCustom ? "disease" : diseaseFile), false, CurrentLoadedScenario);
            } else if (!String.IsNullOrEmpty(CurrentLoadedScenario.diseaseData))
            {
                theDisease = ImportDisease(CurrentLoadedScenario.diseaseData, false, CurrentLoadedScenario);
            }
            else
            {
                Debug.Log("Scenario using defaults for " + diseaseFile);
                theDisease = ImportDisease(CUtils.LoadData("Disease/" + diseaseFile), false, CurrentLoadedScenario);
            }

            if (CurrentLoadedScenario.isOfficial)
            {
                theDisease.mData.isScenario = true;
            }
            else
            {
                theDisease.mData.isScenario = true;
            }

            theDisease.victoryTechId = CurrentLoadedScenario.scenarioInformation.scenGameWinTech;
            if (theDisease.victoryTechId == "0")
            {
                theDisease.victoryTechId = null;
            }

            if (theDisease.victoryTechId != null)
            {
      
                theDisease.endMessageImage = CurrentLoadedScenario.scenarioInformation.scenEndMessageImage;

                ParameterisedString endMessageText = new ParameterisedString(CurrentLoadedScenario.scenarioInformation.scenEndMessageText, "disease.name");
                ParameterisedString endMessageTitle = new ParameterisedString(CurrentLoadedScenario.scenarioInformation.scenEndMessageTitle, "disease.name");
                theDisease.endMessageText = endMessageText;
                theDisease.endMessageTitle = endMessageTitle;
            }

            Debug.Log("VICTORY TECH IS: " + theDisease.victoryTechId);

        }


        theDisease.SetCheatFlags(cheatFlags);
        theDisease.mData.diseaseType = diseaseType;
        theDisease.mData.difficulty = (int)Difficulty;
        theDisease.name = diseaseName;
        theDisease.mData.showExtraPopups = COptionsManager.Instance.ExtraPopups;
        world.AddDisease(theDisease);

        if (player != null)
        {
            player.disease = theDisease;
        }

        CLocalisationManager.ClearCustomLocalisation();

        if (CurrentLoadedScenario != null)
        {
            UnityEngine.Debug.Log("Loading Scenario");
            if (CGameManager.gameType == GameType.Official)
            {
                ScenarioInformation info = CurrentLoadedScenario.scenarioInformation;
                CLocalisationManager.AddCustomLanguages(CurrentLoadedScenario.localisationText, "English");
                CLocalisationManager.SetCustomLanguage(CLocalisationManager.ActiveLanguage);
            } else if (CGameManager.gameType == GameType.Custom)
            {
                UnityEngine.Debug.Log("Custom");
                ScenarioInformation info = CurrentLoadedScenario.scenarioInformation;

                if (!String.IsNullOrEmpty(info.scenMainLanguage))
                {
                    UnityEngine.Debug.Log("Found localisations");
                    CLocalisationManager.AddCustomLanguages(CurrentLoadedScenario.localisationText, info.scenDefaultLanguage);
                    CLocalisationManager.SetCustomLanguage(CLocalisationManager.ActiveLanguage);
                } else  
                {
                    UnityEngine.Debug.Log("Found custom strings");
                    CLocalisationManager.AddCustomString(info.scenTitle, true);
                    CLocalisationManager.AddCustomString(info.scenDescription, true);

                    CLocalisationManager.AddCustomString(info.scenInitPopup1Title, true);
                    CLocalisationManager.AddCustomString(info.scenInitPopup1Text, true);
                    CLocalisationManager.AddCustomString(info.scenInitPopup2Title, true);
                    CLocalisationManager.AddCustomString(info.scenInitPopup2Text, true);

                    CLocalisationManager.AddCustomString(info.scenEndGameTagline, true);
                    CLocalisationManager.AddCustomString(info.scenEndMessageText, true);
                    CLocalisationManager.AddCustomString(info.scenEndMessageTitle, true);

                    CLocalisationManager.AddCustomString(info.scenName, true);

                    foreach (Technology tech in theDisease.technologies)
                    {
                        CLocalisationManager.AddCustomString(tech.name, false);
                        CLocalisationManager.AddCustomString(tech.description, false);
                    }

                    if (world != null)
                    {
                        foreach (Country country in world.countries)
                        {
                            CLocalisationManager.AddCustomString(country.name, false);
                            CLocalisationManager.AddCustomString(country.countryDescription, false);
                            CLocalisationManager.AddCustomString(country.countryDescriptionExtended, false);

                    }
                    }

                    if (!string.IsNullOrEmpty(CurrentLoadedScenario.diseaseData))
                    {
                        foreach (Technology tech in theDisease.technologies)
                        {
                            CLocalisationManager.AddCustomString(tech.name, false);
                            CLocalisationManager.AddCustomString(tech.description, false);
                        }
                    }

                    if (!string.IsNullOrEmpty(CurrentLoadedScenario.countryData))
                    {
                        foreach (Country country in world.countries)
                        {
                            CLocalisationManager.AddCustomString(country.name, false);
                            CLocalisationManager.AddCustomString(country.countryDescription, false);
                        }
                    }
                }
            }
        }

        if (player == CNetworkManager.network.localPlayer)
        {
            gameState = GameState.ChoosingCountry;
        }
    }

    public override void SetPlayerDisease(CPlayerInfo player, int diseaseID)
    {
        return;
    }

    public override ISaves.SaveMetaData SaveGame(int slotID)
    {
        if ((world == null) || (world.disease == null) || (world.disease.nexus == null) || (world.disease.mData == null))
            return null;

        ISaves.SaveMetaData data = new ISaves.SaveMetaData();
        Disease disease = world.disease;

        data.difficulty = disease.mData.difficulty;
        data.diseaseName = disease.name;
        data.gameTurn = disease.mData.turnNumber;
        data.curePercent = Mathf.CeilToInt( Mathf.Clamp01(disease.mData.cureCompletePercent) * 100.0f );
        data.deadPercent = Mathf.CeilToInt(disease.mData.globalDeadPercent * 100.0f);
        data.infectedPercent = Mathf.CeilToInt(disease.mData.globalInfectedPercent * 100.0f);
        data.saveSlot = slotID;
        data.diseaseType = disease.diseaseType;
        data.gameType = CGameManager.gameType;

        if (object.ReferenceEquals(CurrentLoadedScenario, null))
        {
            data.scenario = String.Empty;
            data.publishID = 0;
        } else
        {
            data.scenario = CurrentLoadedScenario.scenarioInformation.id;
            ulong id;
            if (UInt64.TryParse(CurrentLoadedScenario.scenarioInformation.id, out id))
            {
                data.publishID = id;
            }
        }

        if (Debug.isDebugBuild) Debug.Log("SAVING: " + slotID + " scenario: " + data.scenario);
        string compressed = GetSaveGameState();
        CGameManager.saves.SaveGame(compressed, null, data, null);
        compressed = null;
        Main.Instance.RunDeferredUnload(1, GCCollectionMode.Forced, false);

        return data;
    }

    public override string GetSaveGameState()
    {
        return GameSerializer.Save(this, world, gameHistory);
    }
    public override void RecoverGameState(string fromState, string replayState)
    {
        if (!String.IsNullOrEmpty(fromState))
        {
            // REGENERATE THE WORLD FROM THE PREVIOUS STATE
            LoadGameState(fromState, replayState);

            // SET THE DISEASE DATA
            if (CNetworkManager.network.isOffline)
            {
                CNetworkManager.network.localPlayer.disease = world.disease;
            }
        }
    }

    public override void ChooseCountry(string countryID, bool force = false)
    {
        if (scenarioID == "unknown_origin" && !force)
        {
            return;
        }

        Disease localDisease = CNetworkManager.network.localPlayer.disease;

        Country country = world.countries.Find(a => a.id == countryID);
        if (country != null)
        {
            if (localDisease.nexus == null)
            {
                world.SetTentativeNexus(localDisease, country, BonusIcon.EBonusIconType.NEXUS);
            }
            else
            {
                if (localDisease.HasCheat(Disease.ECheatType.DOUBLE_STRAIN) && country != localDisease.nexus &&
                    gameState == GameState.ChoosingCountry)
                    world.SetTentativeNexus(localDisease, country, BonusIcon.EBonusIconType.SECONDNEXUS);
            }
        }
        else
        {
            UnityEngine.Debug.Log("ChooseCountry(" + countryID + ") does not exist.");
        }
    }

    private void DoStartGame(int seed)
    {
        actualSpeed = wantedSpeed = 1;
        UnityEngine.Random.seed = seed;
        eventTimer = timer = 0f;

        world.AssignSuperCureCountries();

        gameState = GameState.InProgress;
        CInterfaceManager.Instance.SetupGameHUD(IsReplay);
    }

    public override void GameUpdate()
    {
        if (world == null || IsPaused)
            return;
        if (!CNetworkManager.network.isMaster)
            return; // the game is handled by the host

        if (gameState == GameState.InProgress)
        {
            // mModel updates
            for (int i = 0; i < actualSpeed && gameState == GameState.InProgress; i++)
            {
                timer += UnityEngine.Time.deltaTime;
                eventTimer += UnityEngine.Time.deltaTime;

                bool keepLooping = true;
                while (keepLooping)
                {

                    if (eventTimer > secondsPerEvent)
                    {
                        eventTimer -= secondsPerEvent;
                        world.EventUpdate();
                        PostEventUpdate();
                    }

                    if (timer > secondsPerTurn)
                    {
                        timer -= secondsPerTurn;
                        world.GameUpdate();
                        PostGameUpdate();
                    }

                    keepLooping = eventTimer > secondsPerEvent || timer > secondsPerTurn;


                    // The game has ended
                    if (world.gameEnded && world.turnsUntilGameEnd <= 0)
                    {
                        keepLooping = false;
                        EndGame();
                        XAMLConnector.Instance.inGame = false;
                    }
                }
            }
        }

        if (gameState == GameState.InProgress || gameState == GameState.ChoosingCountry)
        {
            BonusIcon[] newIcons = world.GetBonusIcons();
            if (newIcons.Length > 0)
            {
                bonusIcons.AddRange(newIcons);
                CInterfaceManager.Instance.SpawnBonuses(newIcons);
            }
            world.ClearBonusIcons();
        }
    }

    public override long Reanimate(Country country, Disease disease)
    {
        return country.GetLocalDisease(disease).Reanimate();

    }

    public override void UseApeRampage(Country country, Disease disease)
    {
        world.UseActiveAbility(EAbilityType.rampage, disease, null, country);
        ClearExistingHorde(country);
    }

    public override void ClearExistingHorde(Country country)
    {
        Vehicle horde = world.GetHordeFromCountry(country);
        if (horde == null)
        {
            return;
        }
        VehicleArrived(horde, horde.currentPosition);
        CInterfaceManager.Instance.RemoveVehicle(horde);
        vehicles.Remove(horde);
    }

    public override void CreateApeColony(Country country, Disease disease, Vector3 position)
    {
        world.UseActiveAbility(EAbilityType.makeApeColony, disease, new Vector3[] {position}, country);
        ClearExistingHorde(country);
        CInterfaceManager.Instance.UpdateApeColonies(world.GetUpdatedColonies());
        world.ClearApeColonies();
    }

    public override void ResetApeColony(Country country, Disease disease)
    {
        country.GetLocalDisease(disease).StartApeColony();
    }

    public override void CreateNeuraxVehicle(Country from, Country to, Disease disease, Vector3 sourcePos, Vector3 endPos)
    {
        world.UseActiveAbility(EAbilityType.neuraxVehicle, disease, new Vector3[] { sourcePos, endPos }, from, to);
    }

    public override void CreateZombieVehicle(Country from, Country to, Disease disease, Vector3 sourcePos, Vector3 endPos)
    {
        world.UseActiveAbility(EAbilityType.zombieVehicle, disease, new Vector3[] { sourcePos, endPos }, from, to);
    }

    public override void DroneSetSpawnPosition(Vehicle vehicle)
    {
    }

    private void PostGameUpdate()
    {
        Vehicle[] newVehicles = world.GetVehicles();
        vehicles.AddRange(newVehicles);
        world.ClearVehicles();
        CInterfaceManager.Instance.SpawnVehicles(newVehicles);

        CInterfaceManager.Instance.QueuePopups(world.popupMessages);
        world.popupMessages.Clear();

        IGame.NewsItem[] newItems = world.GetNewsItems();

        gameHistory.NewsStories.AddRange(newItems);
        CInterfaceManager.Instance.AddNews(newItems);
        world.ClearNewsItems();

        CInterfaceManager.Instance.SpawnForts(world.GetCreatedForts());
        CInterfaceManager.Instance.DestroyForts(world.GetDestroyedForts());
        CInterfaceManager.Instance.UpdateApeLabs(world.GetUpdatedLabs());

        CInterfaceManager.Instance.UpdateApeColonies(world.GetUpdatedColonies());
        world.ClearApeLabs();
        world.ClearApeColonies();
        world.ClearForts();

        UpdateAchievements();

        if (world.DiseaseTurn % 5 == 0 || world.DiseaseTurn == 1)
        {
            RecordStats(world.disease);
        }

        CInterfaceManager.Instance.UpdateInterface();
    }

    private void PostEventUpdate()
    {
        UpdateAchievements();
        CInterfaceManager.Instance.QueuePopups(world.popupMessages);
        world.popupMessages.Clear();

        CInterfaceManager.Instance.PostEventUpdate();
    }

    public override void RecordStats(Disease disease)
    {
        if (!gameHistory.GameStats.ContainsKey(disease.id))
        {
            gameHistory.GameStats[disease.id] = new List<IGame.GameStats>();
        }

        IGame.GameStats stats = new IGame.GameStats(disease);
        gameHistory.GameStats[disease.id].Add(stats);
    }

    public override List<IGame.GameStats> GetHistory(Disease forDisease)
    {
        if (gameHistory.GameStats.ContainsKey(forDisease.id))
            return gameHistory.GameStats[forDisease.id];

        return new List<IGame.GameStats>();
    }

    void UpdateAchievements()
    {
        if (world != null && world.disease != null && world.disease.mData.numCheats == 0)
        {
            for (int i = 0; i < world.achievementCount; i++)
            {
                CGameManager.AwardAchievement(world.achievements[i]);
            }
        }

        if (world != null)
        {
            world.ClearAchievements();
        }

    }

    public override void VehicleDisappeared(Vehicle disappearedVehicle)
    {
        world.VehicleDisappeared(disappearedVehicle);
    }

    public override void HordeCountryChange(HordeObject horde, Country country)
    {
        if (horde.mpVehicle.subType == Vehicle.EVehicleSubType.ApeHorde ||
            horde.mpVehicle.subType == Vehicle.EVehicleSubType.ApeHordeNoColony)
        {
            world.ChangeApeHordeCountry(horde.mpVehicle, horde.mpVehicle.currentCountry, country);
        }
    }

    public override void CreateApeVehicle(Country from, Country to, Disease disease, Vector3 startPos, Vector3 endPos)
    {
        ClearExistingHorde(from);
        world.UseActiveAbility(EAbilityType.apeMigration, disease, new Vector3[] { startPos, endPos }, from, to);
    }

    public override void VehicleArrived(Vehicle vehicle, Vector3? position = null)
    {
        if (vehicle.type == Vehicle.EVehicleType.Drone)
        {
            System.Text.StringBuilder debug = new System.Text.StringBuilder();
            debug.Append(vehicle.id).Append(":");

            List<Country> attacked = new List<Country>();
            List<Vehicle> killedApes = new List<Vehicle>();
            List<Country> colonyDestroyed = new List<Country>();
            LocalDisease ld = vehicle.currentCountry.GetLocalDisease(vehicle.actingDisease);
            ld.hasDrone = false;

            Vehicle horde;
            if (ld.mData.apeTotalAlivePopulation > 0 && vehicle.CheckHordeInRange(vehicle.currentCountry, out horde))
            {
                killedApes.Add(horde);
                attacked.Add(vehicle.currentCountry);
            }
            else if (ld.mData.apeTotalAlivePopulation > 0 && vehicle.CheckColonyInRange(vehicle.currentCountry))
            {
                colonyDestroyed.Add(vehicle.currentCountry);
                attacked.Add(vehicle.currentCountry);
            }

            for (int i = 0; i < world.countries.Count; i++)
            {
                Country c = world.countries[i];
                if (c == vehicle.source)
                    continue;

                LocalDisease wld = c.GetLocalDisease(vehicle.actingDisease);
                if (wld.mData.apeTotalAlivePopulation > 0 && vehicle.CheckHordeInRange(c, out horde))
                {
                    killedApes.Add(horde);
                    attacked.Add(c);
                }
                else if (wld.mData.apeTotalAlivePopulation > 0 && vehicle.CheckColonyInRange(c))
                {
                    colonyDestroyed.Add(c);
                    attacked.Add(c);
                }
            }

            // DO ATTACK
            for (int i = 0; i < attacked.Count; i++)
            {
                Country c = attacked[i];
                debug.Append( c.id).Append(",");
                CGameManager.AwardAchievement(EAchievement.A_attackofthedrones);
                c.DroneAttack(vehicle.actingDisease, colonyDestroyed.Contains(c));
            }

            debug.Append(":");

            for (int i = 0; i < killedApes.Count; i++)
            {
                Vehicle v = killedApes[i];
                world.HordeKilled(v);
                debug.Append( v.id).Append(",");
                CInterfaceManager.Instance.RemoveVehicle(v);
                vehicles.Remove(v);
            }

            debug.Append(":");

            for (int i = 0; i < colonyDestroyed.Count; i++)
            {
                Country c = colonyDestroyed[i];
                debug.Append( c.id).Append(",");
                c.ChangeApeColonyStateF(EApeColonyState.APE_COLONY_DESTROYED);
                MasterAudio.PlaySound("ape_colony_destroyed");
            }
            bool attackDone = attacked.Count > 0;

            if (attackDone)
            {
                world.ResetDroneData(vehicle);
                CInterfaceManager.Instance.DroneAttackEffect(attackDone, vehicle);
                MasterAudio.PlaySound("drone_attack");
            }
            else
            {
                CGameManager.AwardAchievement(EAchievement.A_evacuape);
            }

 

            vehicles.Remove(vehicle);
        }
        else
        {
            long totalBefore = vehicle.destination.totalZombie;
            world.VehicleArrived(vehicle);
            long totalAfter = vehicle.destination.totalZombie - totalBefore;

            if (vehicle.type == Vehicle.EVehicleType.Horde && totalAfter > 0 && !position.HasValue)
            {
                CountryView cv = CInterfaceManager.Instance.GetCountryView(vehicle.destination.id);
                position = cv.transform.position;
            }

            vehicles.Remove(vehicle);
            AddVehicleSpreadWave(vehicle, position);
        }
    }

    void AddVehicleSpreadWave(Vehicle vehicle, Vector3? position = null)
    {
        CountryView cv = CInterfaceManager.Instance.GetCountryView(vehicle.destination.id);

        bool addedInfection = false;
        if (vehicle.infected > 0)
        {
            addedInfection = true;
            if (vehicle.type == Vehicle.EVehicleType.Airplane && cv.mpAirport)
            {
                // This is Commercial air transport, so only use airport coordinates
                cv.AddSpreadWave(cv.mpAirport.transform.position, world.disease.id);
            }
            else if (vehicle.type == Vehicle.EVehicleType.Boat && cv.mpSeaport != null)
            {
                // commercial transport for boats - so only use seaports
                cv.AddSpreadWave(cv.mpSeaport[0].transform.position, world.disease.id);
            }
            else
            {
                cv.AddSpreadWave(cv.GetRandomWorldPositionInsideCountry(), world.disease.id);
            }
        }

        if (addedInfection)
            return;

        if (vehicle.zombies > 0)
        {
            cv.AddSpreadWave(position ?? cv.GetRandomWorldPositionInsideCountry(), world.disease.id);
        }
    }

    public override void ClickBonusIcon(BonusIcon bonusIcon)
    {
        if (world.ClickBonusIcon(bonusIcon, CNetworkManager.network.localPlayer.disease))
        {
            bonusIcons.Remove(bonusIcon);
            CInterfaceManager.Instance.ClickBonus(bonusIcon);
        }
    }

    public override void StartHideBonusIcon(BonusIcon bonusIcon)
    {

        CInterfaceManager.Instance.StartHideBonus(bonusIcon);
    }

    public override void HideBonusIcon(BonusIcon bonusIcon)
    {
        bonusIcons.Remove(bonusIcon);
        world.HideBonusIcon(bonusIcon);
    }

    public override void DeEvolveTech(Technology technology)
    {
        CPlayerInfo player = CNetworkManager.network.localPlayer;
        if (player.disease.CanDeEvolve(technology) &&
            player.disease.GetDeEvolveCost(technology) <= player.disease.evoPoints)
        {
            player.disease.DeEvolveTech(technology);
            CInterfaceManager.Instance.UpdateInterface();
        }
    }

    public override void EvolveTech(Technology technology)
    {
        CPlayerInfo player = CNetworkManager.network.localPlayer;
        if (player.disease.CanEvolve(technology) && player.disease.GetEvolveCost(technology) <= player.disease.evoPoints)
        {
            player.disease.EvolveTech(technology);
            CInterfaceManager.Instance.UpdateInterface();
        }
    }

    public override DiseaseColourSet GetColourSet(Disease disease, int specificIndex = 0)
    {
        if (disease.diseaseType == Disease.EDiseaseType.NECROA)
        {
            return zombieDiseaseColourSets[specificIndex];
        }
        else if (disease.diseaseType == Disease.EDiseaseType.NEURAX)
        {
            return neuraxDiseaseColourSets[specificIndex];
        }
        else if (disease.diseaseType == Disease.EDiseaseType.SIMIAN_FLU)
        {
            return simianDiseaseColourSets[specificIndex];
        }
        else
        {
            return diseaseColourSets[specificIndex];
        }
    }

    public override void SetSpeed(int gameSpeed)
    {
        wantedSpeed = gameSpeed;
        CNetworkManager.network.localPlayer.speed = gameSpeed;

        if (CNetworkManager.network.isOffline)
        {
            bool local_changed = false;
            if (actualSpeed != gameSpeed)
                local_changed = true;

            actualSpeed = gameSpeed;

            if (local_changed)
            {
                CGameManager.GameSpeedChanged(wantedSpeed);
            }
        }
    }
    #endregion
}
