using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The in-game HUD: the date, the DNA points, the infected and dead bars of the world or of the
/// selected country, the news ticker and history, the popup box, the buttons that open the game's
/// screens and the special plagues' ability buttons (its AbilityButton children). The map hands it
/// the country an ability is aimed at.
/// </summary>
public class GameViewController : MonoBehaviour
{
    /// <summary>
    /// The HUD takes map taps for its abilities only while a game runs.
    /// </summary>
    public static bool runUpdate;
    /// <summary>
    /// The screens and overlays show the apes instead of the people.
    /// </summary>
    public static bool simianEnabled;

    public Camera panZoomGameViewCamera;
    public PopUpMessageBox popupBox;
    public UILabel dateLabel;
    public UILabel dnaLabel;
    public UILabel countryLabel;
    public HudBarObject hudBar;
    public NewsItemObject newsTicker;
    public NewsHistory newsHistory;
    public UIButton diseaseButton;
    public UIButton worldButton;
    public UIButton countryButton;
    public UIButton newsButton;
    public GameObject diseaseScreen;
    public GameObject worldScreen;
    public GameObject countryScreen;
    public GameObject endGameScreen;

    public EHudMode HudInterfaceMode { get; set; }

    AbilityButton[] abilityButtons = new AbilityButton[0];
    readonly Queue<IGame.NewsItem> newsQueue = new Queue<IGame.NewsItem>();
    int shownDNA = -1;
    bool guiActive = true;

    void Start()
    {
        EventDelegate.Add(diseaseButton.onClick, OpenDiseaseScreen);
        EventDelegate.Add(worldButton.onClick, OpenWorldScreen);
        EventDelegate.Add(countryButton.onClick, OpenCountryScreen);
        EventDelegate.Add(newsButton.onClick, OpenNewsHistory);
        abilityButtons = GetComponentsInChildren<AbilityButton>(true);
        foreach (AbilityButton ability in abilityButtons)
        {
            AbilityButton button = ability;
            EventDelegate.Add(button.button.onClick, delegate { UseAbility(button); });
        }
    }

    /// <summary>
    /// While an ape colony is being placed, a tap on a country places it there; a tap elsewhere
    /// gives up.
    /// </summary>
    void Update()
    {
        if (!runUpdate || !guiActive || HudInterfaceMode != EHudMode.SendApeColony || !Input.GetMouseButtonDown(0))
        {
            return;
        }
        string countryID = BorderRenderer.Instance.GetCountryAtScreenPosition(Input.mousePosition);
        if (countryID == null)
        {
            CInterfaceManager.Instance.TargetBubbleCancel();
            return;
        }
        Vector3 position = panZoomGameViewCamera.ScreenToWorldPoint(Input.mousePosition);
        position.z = 0f;
        OnCountryClick(CInterfaceManager.Instance.GetCountryView(countryID), position, false);
    }

    public void RefreshUIData()
    {
        Disease disease = CNetworkManager.network.localPlayer.disease;
        if (disease == null)
        {
            return;
        }
        dateLabel.text = CGameManager.currentGameDate.ToString("d MMM yyyy", CultureInfo.InvariantCulture);
        SetDNAPoints(disease.evoPoints, false);

        CountryView view = CInterfaceManager.Instance.SelectedCountry;
        Country country = view == null ? null : view.GetCountry();
        float infected;
        float dead;
        if (country == null)
        {
            countryLabel.text = CLocalisationManager.GetText("World", CLocalisationManager.ETextType.EAllText);
            infected = simianEnabled ? disease.mData.apeTotalInfectedPercent : disease.mData.globalInfectedPercent;
            dead = simianEnabled ? disease.mData.apeTotalDeadPercent : disease.mData.globalDeadPercent;
        }
        else if (simianEnabled)
        {
            countryLabel.text = CLocalisationManager.GetText(country.name, CLocalisationManager.ETextType.EAllText);
            LocalDiseaseData local = country.GetLocalDisease(disease).mData;
            float apes = Math.Max(1L, country.mData.apeOriginalPopulation);
            infected = local.apeInfectedPopulation / apes;
            dead = local.apeDeadPopulation / apes;
        }
        else
        {
            countryLabel.text = CLocalisationManager.GetText(country.name, CLocalisationManager.ETextType.EAllText);
            float people = Math.Max(1L, country.mData.originalPopulation);
            infected = (country.totalInfected + country.totalZombie) / people;
            dead = country.totalDead / people;
        }
        hudBar.SetInfectedFactor(infected);
        hudBar.SetDeadFactor(dead);

        foreach (AbilityButton button in abilityButtons)
        {
            bool unlocked = disease.activeAbilities.Contains(button.abilityType.ToString());
            button.gameObject.SetActive(unlocked);
            if (unlocked)
            {
                button.IsActive(CGameManager.GetActiveAbilityCost(button.abilityType, disease) <= disease.evoPoints);
            }
        }
    }

    /// <summary>
    /// Shows the points; without force an unchanged number is left alone.
    /// </summary>
    public void SetDNAPoints(int points, bool force)
    {
        if (force || points != shownDNA)
        {
            shownDNA = points;
            dnaLabel.text = points.ToString();
        }
    }

    /// <summary>
    /// While off, the map takes no taps, the HUD's buttons are disabled and the game waits, as when a
    /// screen covers the game (its figures are read as it opens).
    /// </summary>
    public void SetGUIandInputStateActive(bool state)
    {
        guiActive = state;
        CGameManager.SetPaused(!state, false);
        if (BorderRenderer.Instance != null)
        {
            BorderRenderer.Instance.SelectMode = state ? BorderRenderer.CountrySelectMode.SelectPolygon : BorderRenderer.CountrySelectMode.Disabled;
        }
        diseaseButton.isEnabled = state;
        worldButton.isEnabled = state;
        countryButton.isEnabled = state;
        newsButton.isEnabled = state;
    }

    /// <summary>
    /// The map hands over the country a targeting drag or tap ended on. The ability of the mode is
    /// paid for and aimed from the target bubble's country (or, for a colony, placed) at that
    /// country; the target bubble pops. keepTargeting leaves the mode on for another target.
    /// </summary>
    public void OnCountryClick(CountryView countryView, Vector3 position, bool keepTargeting)
    {
        CInterfaceManager interfaceManager = CInterfaceManager.Instance;
        Disease disease = CNetworkManager.network.localPlayer.disease;
        EAbilityType ability;
        switch (HudInterfaceMode)
        {
            case EHudMode.Neurax:
                ability = EAbilityType.neuraxVehicle;
                break;
            case EHudMode.SendHorde:
                ability = EAbilityType.zombieVehicle;
                break;
            case EHudMode.SendApeHorde:
                ability = EAbilityType.apeMigration;
                break;
            case EHudMode.SendApeColony:
                ability = EAbilityType.makeApeColony;
                break;
            default:
                return;
        }

        Country target = countryView.GetCountry();
        Country from = interfaceManager.targetBubbleStartCountryView.GetCountry();
        Vector3 start = interfaceManager.splineStartPosition;
        if (PayForAbility(ability, disease))
        {
            switch (ability)
            {
                case EAbilityType.neuraxVehicle:
                    CGameManager.game.CreateNeuraxVehicle(from, target, disease, start, position);
                    break;
                case EAbilityType.zombieVehicle:
                    CGameManager.game.CreateZombieVehicle(from, target, disease, start, position);
                    break;
                case EAbilityType.apeMigration:
                    CGameManager.game.CreateApeVehicle(from, target, disease, start, position);
                    break;
                default:
                    CGameManager.game.CreateApeColony(target, disease, position);
                    break;
            }
            if (interfaceManager.targetBubble != null && !interfaceManager.targetBubble.IsEnding())
            {
                interfaceManager.targetBubble.DoBubblePop();
            }
        }
        if (!keepTargeting)
        {
            interfaceManager.TargetBubbleCancel();
        }
        RefreshUIData();
    }

    /// <summary>
    /// An ability button acts on the selected country: the vehicle abilities put a target bubble
    /// there to aim from, the rampage starts at once, the colony waits for a tap on the map. Locked
    /// abilities and ones the DNA points cannot pay for do nothing.
    /// </summary>
    void UseAbility(AbilityButton button)
    {
        Disease disease = CNetworkManager.network.localPlayer.disease;
        CountryView view = CInterfaceManager.Instance.SelectedCountry;
        EAbilityType type = button.abilityType;
        if (view == null || !guiActive || !disease.activeAbilities.Contains(type.ToString()) || CGameManager.GetActiveAbilityCost(type, disease) > disease.evoPoints)
        {
            return;
        }
        Country country = view.GetCountry();
        switch (type)
        {
            case EAbilityType.neuraxVehicle:
                World.Instance.AddNeuraxBubble(country, disease);
                break;
            case EAbilityType.zombieVehicle:
                World.Instance.AddNecroaHordeBubble(country, disease);
                break;
            case EAbilityType.apeMigration:
                World.Instance.AddSimianHordeBubble(country, disease);
                break;
            case EAbilityType.rampage:
                PayForAbility(type, disease);
                CGameManager.game.UseApeRampage(country, disease);
                break;
            default:
                CInterfaceManager.Instance.StartTargeting(view, view.transform.position, EHudMode.SendApeColony, null);
                break;
        }
        button.DoAbility();
        RefreshUIData();
    }

    static bool PayForAbility(EAbilityType ability, Disease disease)
    {
        int cost = CGameManager.GetActiveAbilityCost(ability, disease);
        if (disease.evoPoints < cost)
        {
            return false;
        }
        disease.evoPoints -= cost;
        return true;
    }

    /// <summary>
    /// Ability buttons get their texts and sprites for the plague's abilities.
    /// </summary>
    internal void SetupAbilities()
    {
        for (int i = 0; i < abilityButtons.Length; i++)
        {
            ActiveAbility ability;
            if (CGameManager.game.abilities.TryGetValue(abilityButtons[i].abilityType, out ability))
            {
                abilityButtons[i].SetAbility(abilityButtons[i].abilityType, ability, 0f, (i + 1).ToString());
            }
        }
    }

    public void InitNews()
    {
        newsQueue.Clear();
        newsTicker.OnFinishedMovement = ShowNextNews;
        newsTicker.StopNewsItem();
        newsHistory.Init();
    }

    /// <summary>
    /// News goes into the history; new news (not archived news of a loaded game) also waits its
    /// turn on the ticker.
    /// </summary>
    internal void AddNews(IGame.NewsItem[] items, bool archive)
    {
        foreach (IGame.NewsItem item in items)
        {
            newsHistory.AddNewsHistory(item, new DateTime(World.Instance.startDate).AddDays(item.turn).ToString("d MMM yyyy", CultureInfo.InvariantCulture));
            if (!archive)
            {
                newsQueue.Enqueue(item);
            }
        }
        if (!newsTicker.IsDisplaying)
        {
            ShowNextNews();
        }
    }

    void ShowNextNews()
    {
        if (newsQueue.Count > 0)
        {
            newsTicker.SetNewsItem(newsQueue.Dequeue());
        }
        else
        {
            newsTicker.StopNewsItem();
        }
    }

    /// <summary>
    /// A scenario's opening popups, or the prompt to choose where the plague starts; a scenario's
    /// fixed start country is chosen for the player.
    /// </summary>
    public void ShowGameStartMessages()
    {
        if (CGameManager.game.setupParameters.fixedStartCountry)
        {
            BorderRenderer.Instance.SelectScenarioStartCountry(CGameManager.game.setupParameters.startCountryID);
        }
        Disease disease = CNetworkManager.network.localPlayer.disease;
        List<PopupMessage> messages = new List<PopupMessage>();
        Scenario scenario = CGameManager.game.CurrentLoadedScenario;
        if (scenario != null)
        {
            ScenarioInformation info = scenario.scenarioInformation;
            AddStartMessage(messages, info.scenInitPopup1Title, info.scenInitPopup1Text, disease);
            AddStartMessage(messages, info.scenInitPopup2Title, info.scenInitPopup2Text, disease);
        }
        if (messages.Count == 0)
        {
            AddStartMessage(messages, "Choose a country", "Tap the country where %s starts, then pop its bubble.", disease);
        }
        CInterfaceManager.Instance.QueuePopups(messages);
    }

    static void AddStartMessage(List<PopupMessage> messages, string title, string text, Disease disease)
    {
        if (!string.IsNullOrEmpty(title) && title != "0")
        {
            messages.Add(new PopupMessage(null, new ParameterisedString(title, "disease.name"), new ParameterisedString(text, "disease.name"), disease));
        }
    }

    void OpenDiseaseScreen()
    {
        SetGUIandInputStateActive(false);
        diseaseScreen.SetActive(true);
    }

    void OpenWorldScreen()
    {
        SetGUIandInputStateActive(false);
        worldScreen.SetActive(true);
    }

    void OpenCountryScreen()
    {
        CountryView view = CInterfaceManager.Instance.SelectedCountry;
        if (view == null)
        {
            return;
        }
        SetGUIandInputStateActive(false);
        CountryInfoMenuController countryInfo = countryScreen.GetComponent<CountryInfoMenuController>();
        countryInfo.SetCountry(view, CNetworkManager.network.localPlayer.disease);
        countryScreen.SetActive(true);
        countryInfo.SetActions();
    }

    void OpenNewsHistory()
    {
        newsHistory.Show(SetGUIandInputStateActive);
    }
}
