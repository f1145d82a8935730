/*
 * Fills a country detail panel for one country and one disease, and refreshes the panel as the
 * player toggles between the human and ape views. SetCountry stores the country, disease and local
 * disease state, then fills the title, the research cost, the flask icons, the description popup
 * and the port and border icons. OnEnable reads those stored fields to pick the human or ape view,
 * so SetCountry has to run before the panel is enabled. The two pie-graph methods share the
 * graph's slice colours, and the human view restores the colours that the ape view saved.
 * SetActions fills a pool of government action rows that Awake creates and CleanUp destroys.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CountryInfoMenuController : MonoBehaviour {

	public UILabel publicOrderInfoDEBUG;

	public UILabel severityInfoDEBUG;

	public Country country;
	
	public UIButton infoButton;
	public UILabel titleLabel;
	public UIToggle closeToggle;
	public WMG_Pie_Graph pieGraph;
	/// <summary>
	/// Chart component on the same object as pieGraph, looked up in Awake; its isSimian flag is
	/// switched by the two pie-graph methods.
	/// </summary>
	PlaguePieChart plaguePieGraph;
	public UISprite borderStatusSprite;
	public UISprite airportStatusSprite;
	public UISprite seaportStatusSprite;
    public UIScrollView scrollView;
    public UILabel medicalResearchCostLabel;
    public UISprite[] flaskSprites;
    public UILabel healthyCount;
    public UILabel infectedCount;
    public UILabel deadCount;
    public UILabel zombieCount;
    public UILabel apeHealthyCount;
    public UILabel apeInfectedCount;
    public UILabel apeDeadCount;

    public UISprite healthyIcon;
    public UISprite infectedIcon;
    public UISprite deadIcon;
    public UISprite apeHealthyIcon;
    public UISprite apeInfectedIcon;
    public UISprite apeDeadIcon;
	public UISprite zombieIcon;

    Disease disease;
    LocalDisease localDisease;

	public GameObject countryInfoPopup;
	public UILabel countryInfoTitle;
	public UILabel infoText;
	public UIButton closeInfoButton;
    public UIButton simianButtonToggle;
	[Header("Government")]
	public GameObject govActionRowPrefab;
	public UIGrid govActionsGrid;
	public List<GovernmentActionObject> mpActions;


    /// <summary>
    /// Slice colours saved the first time the ape view recolours the graph, so the human view can
    /// put them back.
    /// </summary>
    Color originalHealthyColor, originalInfectedColor, originalDeadColor;

    bool originalColorsSet = false;

	/// <summary>
	/// Hides the debug labels, wires the close toggle and info buttons, and pre-fills the pool with
	/// 8 action rows. The rows are named "1000_Action", "999_Action" and so on down by index.
	/// </summary>
	void Awake() {
		publicOrderInfoDEBUG.gameObject.SetActive(false);
		severityInfoDEBUG.gameObject.SetActive(false);

		EventDelegate.Add(closeToggle.onChange, this.Close);
		EventDelegate.Add(infoButton.onClick, this.OpenInfo);
		EventDelegate.Add(closeInfoButton.onClick, this.CloseInfo);

		for (int i = 0; i < 8; i++) {
			GameObject newGovAction = Instantiate(govActionRowPrefab) as GameObject;
			govActionsGrid.AddChild(newGovAction.transform, true);
			newGovAction.transform.localScale = Vector3.one;
			newGovAction.name = (1000-i).ToString()+"_Action";
			mpActions.Add(newGovAction.GetComponent<GovernmentActionObject>());
		}
		plaguePieGraph = pieGraph.gameObject.GetComponent<PlaguePieChart>();
	}

    /// <summary>
    /// Escape only sets the toggle; the toggle's onChange handler, Close, then does the real
    /// closing.
    /// </summary>
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            closeToggle.value = true;
        }
    }

    /// <summary>
    /// Flips the global ape flag, refreshes the main game view and forces every country overlay to
    /// redraw, then updates this panel to the new mode.
    /// </summary>
    private void ToggleApesCountryInfo()
    {
        GameViewController.simianEnabled = !GameViewController.simianEnabled;
        CInterfaceManager.Instance.GameView.RefreshUIData();

        for (int i = 0; i < CInterfaceManager.Instance.CountryViewDictionary.Count; i++)
        {
            CInterfaceManager.Instance.CountryViewDictionary.entries[i].value.ForceOverlayUpdate();
        }

        UpdateApeViewState();
    }

    /// <summary>
    /// Sets the toggle button's look from the global flag and fills the pie graph for whichever
    /// population is now shown.
    /// </summary>
    private void UpdateApeViewState()
    {
        if (GameViewController.simianEnabled)
        {
            this.simianButtonToggle.SetState(UIButtonColor.State.Pressed, true);
            UpdateSimianPieGraphLabels();
        }
        else
        {
            this.simianButtonToggle.SetState(UIButtonColor.State.Normal, true);
            this.UpdatePieGraphLabels();
        }
    }

	/// <summary>
	/// Returns false and changes nothing if either argument is null. closeToggle.Set(false) fires
	/// onChange, but Close returns early when the toggle is false, so the panel stays open.
	/// </summary>
	public bool SetCountry(CountryView c, Disease d) {
        if (c == null || d == null)
        {
            return false;
        }
        this.closeToggle.Set(false);
        this.country = c.GetCountry();
        this.disease = d;
        localDisease = country.GetLocalDisease(d);
        titleLabel.text = CLocalisationManager.GetText(country.name, CLocalisationManager.ETextType.EAllText) + " - " + CGameManager.GetDefconText(d.mData.zdayDone, country.mData.zombiePercent, country.mData.publicOrder, country.mData.isDestroyed);
        // Positive costs are shown in thousands, so 2500 reads "$2.5k". Zero or lower is shown
        // unscaled, as "$0.0".
        if (localDisease.mData.localCureResearch > 0)
        {
            medicalResearchCostLabel.text = "$" + (localDisease.mData.localCureResearch / 1000f).ToString("0.0") + "k";
        }
        else
        {
            medicalResearchCostLabel.text = "$" + localDisease.mData.localCureResearch.ToString("0.0");
        }

        // Slots are filled in order: researched flasks first, then empty ones, then broken ones.
        // For example, with 2 researched, 1 empty and 1 broken, slots 0–1 are full, slot 2 is
        // empty, slot 3 is broken, and every later slot stays hidden.
        float flaskTotal = localDisease.mData.flaskBroken + localDisease.mData.flaskResearched + localDisease.mData.flaskEmpty;
        int fullFlasksTotal = localDisease.mData.flaskResearched;
        int filledFlasksTotal = fullFlasksTotal + localDisease.mData.flaskEmpty;
        UISprite currentFlask;
        string flaskSpriteName;
        for (int i = 0; i < flaskSprites.Length; i++)
        {
            currentFlask = flaskSprites[i];
            currentFlask.gameObject.SetActive(false);
            if (i < flaskTotal)
            {
                if (i < localDisease.mData.flaskResearched)
                {
                    flaskSpriteName = "cure_flask_icon_full";
                    currentFlask.gameObject.SetActive(true);
                }
                else if (i < filledFlasksTotal)
                {
                    flaskSpriteName = "cure_flask_icon_empty";
                    currentFlask.gameObject.SetActive(true);
                }
                else
                {
                    flaskSpriteName = "cure_flask_icon_broken";
                    currentFlask.gameObject.SetActive(true);
                }
                // Assigns the sprite name only when it differs from the current one.
                if (flaskSpriteName != currentFlask.spriteName)
                {
                    currentFlask.spriteName = flaskSpriteName;
                }
            }
        }

        this.SetCIAInfo();
		this.SetPortsAndBorders();

		return true;
    }

	/// <summary>
	/// A country with no airport or no seaport shows the plain icon at half alpha. A country that
	/// has one shows the open or crossed icon at full alpha, depending on its status.
	/// </summary>
	void SetPortsAndBorders(){
		if (this.country == null) return;
		borderStatusSprite.spriteName = (this.country.mData.borderStatus) ? "border_icon_big@2x" : "border_icon_big_crossed@2x";
		borderStatusSprite.color = new Color(1f, 1f, 1f, 1f);
		borderStatusSprite.MarkAsChanged();
		if(this.country.mData.hasAirport){
			airportStatusSprite.spriteName = (this.country.mData.airportStatus) ? "airport_icon_big@2x" : "airport_icon_big_crossed@2x";
			airportStatusSprite.color = new Color(1f, 1f, 1f, 1f);
		}else{
			airportStatusSprite.spriteName = "airport_icon_big@2x";
			airportStatusSprite.color = new Color(1f, 1f, 1f, 0.5f);
		}

		if(this.country.mData.hasPorts){
			seaportStatusSprite.spriteName = (this.country.mData.portStatus) ? "waterport_icon_big@2x" : "waterport_icon_big_crossed@2x";
			seaportStatusSprite.color = new Color(1f, 1f, 1f, 1f);
		}else{
			seaportStatusSprite.spriteName = "waterport_icon_big@2x";
			seaportStatusSprite.color = new Color(1f, 1f, 1f, 0.5f);
		}
    }

	/// <summary>
	/// A description equal to the string "0" means the country has no written text, so one is built
	/// from its climate and wealth flags.
	/// </summary>
	void SetCIAInfo(){
        countryInfoTitle.text = "(" + CLocalisationManager.GetText(country.name, CLocalisationManager.ETextType.EAllText) + ")";
		if(country.countryDescription != "0"){
			infoText.text = CLocalisationManager.GetText(country.countryDescription, CLocalisationManager.ETextType.EAllText); 
		}else{
			this.GenerateCIADescription();
		}		
    }

	/// <summary>
	/// Appends one localised word and ". " for each flag that is set. The entries are added as Hot,
	/// Cold, Humid, Arid, Rich, Poor, Urban, Rural, and the text follows that order when every flag
	/// is set. Nothing is written when no flag is set.
	/// </summary>
	private void GenerateCIADescription(){
		this.infoText.text = "";

		Dictionary<string, bool> tempDict = new Dictionary<string, bool>();
		tempDict.Add("Hot", this.country.mData.hot);
		tempDict.Add("Cold", this.country.mData.cold);
		tempDict.Add("Humid", this.country.mData.humid);
		tempDict.Add("Arid", this.country.mData.arid);
		tempDict.Add("Rich", this.country.mData.wealthy);
		tempDict.Add("Poor", this.country.mData.poverty);
		tempDict.Add("Urban", this.country.mData.urban);
		tempDict.Add("Rural", this.country.mData.rural);

		foreach(KeyValuePair<string, bool> entry in tempDict){
			if(entry.Value){
				this.infoText.text += CLocalisationManager.GetText(entry.Key, CLocalisationManager.ETextType.EAllText) + ". ";
			}
		}
	}

	void OpenInfo() {
        countryInfoPopup.SetActive(true);
    }

    /// <summary>
    /// The ape toggle is shown only when the local player's disease has the "simian_neurogenesis"
    /// tech. EventDelegate.Set replaces any earlier handlers on the button, and the handler is
    /// removed when the tech is missing. The zombie icon is shown only for NECROA.
    /// </summary>
    void OnEnable() {
        Disease exampleDisease = CNetworkManager.network.localPlayer.disease;
        bool isNeuroevolved = exampleDisease.IsTechEvolved("simian_neurogenesis");
        simianButtonToggle.gameObject.SetActive(isNeuroevolved);
        if (isNeuroevolved)
        {
            EventDelegate.Set(simianButtonToggle.onClick, this.ToggleApesCountryInfo);
        }
        else
        {
            EventDelegate.Remove(simianButtonToggle.onClick, this.ToggleApesCountryInfo);
        }
        UpdateApeViewState();
        zombieIcon.gameObject.SetActive(disease.diseaseType == Disease.EDiseaseType.NECROA);

        scrollView.ResetPosition();
    }

    void CloseInfo()
    {
        countryInfoPopup.SetActive(false);
    }

    /// <summary>
    /// Does nothing while the ape view is active. Otherwise it puts back any colours the ape view
    /// saved, swaps in the human icons and counts, and rebuilds the slices.
    /// </summary>
    void UpdatePieGraphLabels()
    {
        if (GameViewController.simianEnabled)
        {
            return;
        }
        plaguePieGraph.isSimian = false;
        if (originalColorsSet)
        {
            pieGraph.sliceColors[0] = originalHealthyColor;
            pieGraph.sliceColors[1] = originalInfectedColor;
            pieGraph.sliceColors[2] = originalDeadColor;
        }

        healthyIcon.gameObject.SetActive(true);
        infectedIcon.gameObject.SetActive(true);
        deadIcon.gameObject.SetActive(true);
        apeHealthyIcon.gameObject.SetActive(false);
        apeInfectedIcon.gameObject.SetActive(false);
        apeDeadIcon.gameObject.SetActive(false);

        healthyCount.text = country.totalHealthy.ToString("N0");
        infectedCount.text = country.totalInfected.ToString("N0");
        deadCount.text = country.mData.deadPopulation.ToString("N0");
        if (disease.diseaseType == Disease.EDiseaseType.NECROA)
        {
            zombieCount.text = localDisease.mData.zombie.ToString("N0");
        }

        float multiplier = 1f / localDisease.mData.originalPopulation; //Don't use total population since some of it will be ape population

        float dead = country.mData.deadPopulation * multiplier;
        float healthy = country.mData.healthyPopulation * multiplier;
        float infected = localDisease.mData.controlledInfected * multiplier;
        float zombies = localDisease.mData.zombie * multiplier;

        // When healthy, infected and dead are all below one, the graph shows a single full healthy
        // slice and the zombie slice is zeroed too.
        if (country.mData.totalHealthy < 1 && country.mData.totalInfected < 1 && country.mData.deadPopulation < 1)
        {
            pieGraph.sliceValues[0] = 1;
            pieGraph.sliceValues[1] = 0;
            pieGraph.sliceValues[2] = 0;
            pieGraph.sliceValues[3] = 0;
            pieGraph.refreshGraph();
            return;
        }

        pieGraph.sliceValues[0] = SetPieChartMin(healthy);
        pieGraph.sliceValues[1] = SetPieChartMin(infected);
        pieGraph.sliceValues[2] = SetPieChartMin(dead);
        // Only NECROA uses the fourth, zombie slice. Other disease types zero it and limit the
        // graph to three slices.
        if (disease.diseaseType == Disease.EDiseaseType.NECROA)
        {
            pieGraph.sliceValues[3] = SetPieChartMin(zombies);
            pieGraph.maxNumberSlices = 4;
        }
        else
        {
            pieGraph.sliceValues[3] = 0;
            pieGraph.maxNumberSlices = 3;
        }

        pieGraph.refreshGraph();
    }


    /// <summary>
    /// Raises any positive share below 0.004 up to 0.004, so small slices stay visible. For
    /// example, 2,000 dead out of 1,000,000 gives 0.002, which becomes 0.004. Zero and negative
    /// values pass through unchanged.
    /// </summary>
    float SetPieChartMin(double f)
    {
        return (float)(f > .004f ? f : f < .004f && f > 0 ? .004f : f);
    }

	/// <summary>
	/// Wired to the toggle's onChange, which fires on both true and false; only true closes.
	/// Closing hides the info popup and this panel, then turns the game view's GUI and input back
	/// on.
	/// </summary>
	void Close() {
        if (!closeToggle.value) return;

        countryInfoPopup.SetActive(false);
        gameObject.SetActive(false);
		CInterfaceManager.Instance.GameView.SetGUIandInputStateActive(true);
    }

	private bool addedNew=false;
	/// <summary>
	/// Walks the country's action events from last to first and fills rows in that order. Rows from
	/// the pool are reused first, and new rows are created once the pool runs out. An unknown
	/// action id is logged, and its slot is still counted.
	/// </summary>
	public void SetActions(){
		int actionCount = 0;
		for (int i = country.governmentActionEvents.Count -1; i >= 0; i--) {
			Country.GovernmentActionEvent action = country.governmentActionEvents[i];
			GovernmentAction gAction = World.Instance.governmentActionManager.FindAction(action.id, this.disease);
			if(gAction != null){
				string actionString = CLocalisationManager.GetText(gAction.actionName, CLocalisationManager.ETextType.EAllText);
				GovernmentActionObject govRow;
				if(actionCount < mpActions.Count){
					govRow = mpActions[actionCount];
					govRow.actionText.text = CLocalisationManager.GetText(govRow.actionText.text, CLocalisationManager.ETextType.EAllText);
					govRow.gameObject.SetActive(true);
				}else{
					// add new neew
					GameObject newGovAction = Instantiate(govActionRowPrefab) as GameObject;
					govActionsGrid.AddChild(newGovAction.transform, true);
					newGovAction.transform.localScale = Vector3.one;
					newGovAction.name = (1000-actionCount).ToString() + "_Action";
					govRow = newGovAction.GetComponent<GovernmentActionObject>();
					govRow.actionText.text = CLocalisationManager.GetText(govRow.actionText.text, CLocalisationManager.ETextType.EAllText);
					mpActions.Add(govRow);
					this.addedNew = true;
				}
				govRow.SetAction(actionString);
			}else{
				Debug.LogError("Unknown local government action in "+country.id+": '"+action.id+"'");
			}
			actionCount++;
		}
		
		// Leftover rows below index 8 are blanked and kept active, while rows past that are
		// hidden.
		for (int i = actionCount ; i < mpActions.Count; i++) {
            if (i < 8) { //First 8 will always be on the screen, so we just clear
                mpActions[i].SetAction("");
            }
			else{
				mpActions[i].gameObject.SetActive(false);
			}
		}

		// The grid is repositioned only after rows have been added. The flag is never cleared, so
		// once any row has been added, every later call asks for a reposition.
		govActionsGrid.repositionNow = this.addedNew;
	}
	
	/// <summary>
	/// Destroys every pooled row and empties the list, so a later SetActions starts with no rows
	/// and creates each one it needs.
	/// </summary>
	public void CleanUp() {
        for (int i = 0; i < mpActions.Count; i++) {
            Destroy(mpActions[i].gameObject);
        }
        mpActions.Clear();
    }

    /// <summary>
    /// Switches the chart to ape mode and saves the original slice colours on first use only. It
    /// then sets fixed colours on the first two slices and shows the ape icons and counts.
    /// </summary>
    void UpdateSimianPieGraphLabels()
    {
        plaguePieGraph.isSimian = true;

        if (!originalColorsSet)
        {
            originalHealthyColor = pieGraph.sliceColors[0];
            originalInfectedColor = pieGraph.sliceColors[1];
            originalDeadColor = pieGraph.sliceColors[2];
            originalColorsSet = true;
        }
        pieGraph.sliceColors[0] = new Color(.48f, .48f, .48f);
        pieGraph.sliceColors[1] = new Color(.31f, .4f, .03f);

        healthyIcon.gameObject.SetActive(false);
        infectedIcon.gameObject.SetActive(false);
        deadIcon.gameObject.SetActive(false);
        apeHealthyIcon.gameObject.SetActive(true);
        apeInfectedIcon.gameObject.SetActive(true);
        apeDeadIcon.gameObject.SetActive(true);

        LocalDisease local = country.GetLocalDisease(disease);
        apeHealthyCount.text = local.mData.apeHealthyPopulation.ToString("N0");
        apeInfectedCount.text = local.mData.apeInfectedPopulation.ToString("N0");
        apeDeadCount.text = local.mData.apeDeadPopulation.ToString("N0");
        double healthy = Convert.ToDouble(local.mData.apeHealthyPopulation);
        double infected = Convert.ToSingle(local.mData.apeInfectedPopulation);
        double dead = Convert.ToSingle(local.mData.apeDeadPopulation);
        // Unlike the human view, each share here is taken of the ape total (healthy + infected +
        // dead). For example, 30 healthy, 10 infected and 0 dead gives 0.75, 0.25 and 0.
        double total = healthy + infected + dead;
        double cappedHealthy = healthy / total;
        double cappedInfected = infected / total;
        double cappedDead = dead / total;

        // When the alive, infected and dead ape counts are all below one, the graph shows one full
        // slice instead of the quotients above.
        if (local.mData.apeTotalAlivePopulation < 1 && local.mData.apeInfectedPopulation < 1 && local.mData.apeDeadPopulation < 1)
        {
            pieGraph.sliceValues[0] = 1;
            pieGraph.sliceValues[1] = 0;
            pieGraph.sliceValues[2] = 0;
            pieGraph.sliceValues[3] = 0;
            pieGraph.refreshGraph();
            return;
        }

        pieGraph.sliceValues[0] = SetPieChartMin(cappedHealthy);
        pieGraph.sliceValues[1] = SetPieChartMin(cappedInfected);
        pieGraph.sliceValues[2] = SetPieChartMin(cappedDead);
        // The fourth slice is always zero in the ape view, and the graph is limited to three
        // slices.
        pieGraph.sliceValues[3] = 0;
        pieGraph.maxNumberSlices = 3;

        pieGraph.refreshGraph();
    }
}
