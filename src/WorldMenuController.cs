/*
 * Drives the in-game world menu, with its World, Cure and Data tabs, its three history graphs and
 * two country lists, all drawn from the local player's disease and the World singleton. Awake
 * collects the list rows and subscribes every toggle and button, so each user action reaches a
 * handler that picks the sender through UIButton.current or UIToggle.current. OnEnable either
 * opens the normal tab menu or, when directToGraphMode names a graph, opens only that graph.
 * Closing that graph then hides this menu, shows endGameMenu and resets the mode. The global
 * GameViewController.simianEnabled flag switches the pie chart, world graph and side panels
 * between the human and ape views, and selectedRowIndex tracks which ape-country row feeds the pie
 * chart.
 */
using DIG.GBLContent;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WorldMenuController : MonoBehaviour
{
    /// <summary>
    /// Holds the tab strip; it is hidden whenever a data view or a direct graph is open and shown
    /// again when that view closes normally.
    /// </summary>
    public GameObject masterTabMenu;
    public GameObject worldTab;
    public GameObject cureTab;
    public GameObject dataTab;
    public GameObject endGameMenu;

    [Header("World Tab")]
    public UIGrid simianInfectionSpreadSummaryGrid;
    public UIButton simianToggleButton;
    public GameObject sideBox;
    public GameObject simianCountryList;
    /// <summary>
    /// Filled in Awake in child order; list index i is the row bound to country i in
    /// SetupSimianInfectionSpreadSummary, and selectedRowIndex indexes this list.
    /// </summary>
    private List<SimianInfectionSpreadRow> simianInfectionSpreadRows;

    public UIToggle worldToggle;
    public UIToggle cureToggle;
    public UIToggle dataToggle;

    public UIToggle closeToggle;
    public UILabel healthyCountLabel;
    public UILabel infectedCountLabel;
    public UILabel deadCountLabel;
    public UILabel zombieCountLabel;
    public UISprite healthyIconSprite;
    public UISprite infectedIconSprite;
    public UISprite deadIconSprite;
    public UISprite zombieIconSprite;
    public UILabel apehealthyCountLabel;
    public UILabel apeinfectedCountLabel;
    public UILabel apedeadCountLabel;
    public UISprite apesDeadIconSprite;
    public UISprite apesInfectedIconSprite;
    public UISprite apesOriginalPopulationSprite;
    public WMG_Pie_Graph pieGraph;
    public PlaguePieChart plaguePieGraph;
    public UILabel defconMessageLabel;
    public UIProgressBar cureDateProgressBar;

    [Header("Cure Tab")]
    public UILabel diseaseNameCureLabel;
    public UILabel curePercentageLabel;
    public UILabel researchPriorityLabel;
    public UILabel contributorCountryLabel0;
    public UILabel contributorCountryLabel1;
    public UILabel contributorCountryLabel2;
    public UISprite flaskEmptyIcon;
    public UILabel flaskEmptyCountLabel;
    public UISprite flaskBrokenIcon;
    public UILabel flaskBrokenCountLabel;
    public UISprite flaskIcon;
    public UILabel flaskCountLabel;
    public UIProgressBar cureProgressBar;
    public UIProgressBar cureProgressBarBlack;
    public UILabel curePercentageLabelBar;
    public UILabel cureDayCountLabel;
    public UILabel cureDateLabel;
    public UILabel cureAvailabilityLabel;
    public UILabel cureNotificationLabel;

    [Header("World Graph")]
    public GameObject worldGraph;

    public UIButton worldGraphButton;
    public UIToggle closeWorldGraph;
    public WMG_Axis_Graph worldGraphChart;
    public WMG_Series healthySeries;
    public WMG_Series infectedSeries;
    public WMG_Series deadSeries;
    public GameObject zombieLegendIcon;
    public WMG_Series zombieSeries;
    public GameObject worldGraphApesDeadIconSprite;
    public GameObject worldGraphApesInfectedIconSprite;
    public GameObject worldGraphApesOriginalPopulationSprite;
    public UISprite graphBackgroundSprite;

    [Header("Cure Graph")]
    public GameObject cureGraph;

    public UIButton cureGraphButton;
    public UIToggle closeCureGraph;
    public WMG_Axis_Graph cureGraphChart;
    public WMG_Series cureRequirementSeries;
    public WMG_Series researchConductedSeries;

    [Header("Disease Graph")]
    public GameObject diseaseGraph;

    public UIButton diseaseGraphButton;
    public UIToggle closeDiseaseGraph;
    public WMG_Axis_Graph diseaseGraphChart;
    public WMG_Series infectivitySeries;
    public WMG_Series severitySeries;
    public WMG_Series lethalitySeries;

    [Header("Infection Spread Summary")]
    public UIButton infectSpreadSummaryButton;
    public UIToggle closeInfectionSpreadSummary;
    public GameObject infectionSpreadSummary;
    public UIGrid infectionSpreadSummaryGrid;
    /// <summary>
    /// Filled in Awake; row k shows the k-th healthy, infected and destroyed country in its three
    /// columns.
    /// </summary>
    private List<InfectionSpreadRow> infectionSpreadRows;

    // Internal
    public DirectToGraph directToGraphMode = DirectToGraph.None;

    // Private
    private int selectedRowIndex = -1;
    /// <summary>
    /// Pie slice colours saved by the first UpdateSimianPieGraphLabels call, so
    /// UpdatePieGraphLabels can restore them after the ape view recolours slices 0 and 1.
    /// </summary>
    private Color originalHealthyColor;
    private Color originalInfectedColor;
    private Color originalDeadColor;
    private bool originalColorsSet = false;

    // Callbacks
    public SetGuiAndInputDelegate OnEnableFinished = null;

    // Members
    private int worldGraph_xMax;
    private int worldGraph_xMin;
    private int worldGraph_yMax;
    /// <summary>
    /// Kept across calls and only ever raised, so the cure graph's y axis never shrinks between
    /// openings.
    /// </summary>
    private int cureGraph_xMax;
    private int cureGraph_yMax;
    /// <summary>
    /// Like the cure graph fields, these persist between calls; the y maximum only grows.
    /// </summary>
    private int diseaseGraph_xMax;
    private int diseaseGraph_yMax;

    /// <summary>
    /// Gathers the list rows and wires every handler once, so it must run before OnEnable or any
    /// click, since both rely on the row lists and subscriptions.
    /// </summary>
    void Awake()
    {
        // setup table for infection summary
        Component[] rows = infectionSpreadSummaryGrid.GetComponentsInChildren(typeof(InfectionSpreadRow), true);
        infectionSpreadRows = new List<InfectionSpreadRow>();

        int i;
        for (i = 0; i < rows.Length; i++)
        {
            InfectionSpreadRow row = (InfectionSpreadRow)rows[i];
            // Names run "10", "11", … so every name up to "99" has two digits and name order
            // matches child order.
            row.name = (i + 10).ToString();
            infectionSpreadRows.Add(row);

            // Striping: even rows get alpha 0.31 and odd rows 0.11, so row 0 is darker, row 1
            // lighter, and so on.
            float backgroundAlpha = (i % 2 == 0) ? 0.31f : 0.11f;
            infectionSpreadRows[i].background.alpha = backgroundAlpha;
        }

        // Enabling the grid before Reposition makes the freshly renamed rows lay out at once.
        infectionSpreadSummaryGrid.enabled = true;
        infectionSpreadSummaryGrid.Reposition();

        // setup table for simian infection summary
        Component[] simianRows = simianInfectionSpreadSummaryGrid.GetComponentsInChildren(typeof(SimianInfectionSpreadRow), true);
        simianInfectionSpreadRows = new List<SimianInfectionSpreadRow>();

        for (i = 0; i < simianRows.Length; i++)
        {
            SimianInfectionSpreadRow row = (SimianInfectionSpreadRow)simianRows[i];
            row.name = (i + 10).ToString();
            simianInfectionSpreadRows.Add(row);
        }
        simianInfectionSpreadSummaryGrid.enabled = true;
        simianInfectionSpreadSummaryGrid.Reposition();

        BorderRenderer.Instance.SelectCountryByName("", null);

        //toggles
        EventDelegate.Add(this.closeToggle.onChange, Close);
        // The three tab toggles share one callback, which checks which toggle is now on;
        // closeToggle's onChange reaches Close, which acts only when the value is true.
        EventDelegate.Add(this.worldToggle.onChange, TogglesCallback);
        EventDelegate.Add(this.cureToggle.onChange, TogglesCallback);
        EventDelegate.Add(this.dataToggle.onChange, TogglesCallback);

        //data tab buttons
        EventDelegate.Add(this.infectSpreadSummaryButton.onClick, HandleDataTabButtons);
        // All four data buttons share HandleDataTabButtons, which tells them apart by
        // UIButton.current.
        EventDelegate.Add(this.worldGraphButton.onClick, HandleDataTabButtons);
        EventDelegate.Add(this.cureGraphButton.onClick, HandleDataTabButtons);
        EventDelegate.Add(this.diseaseGraphButton.onClick, HandleDataTabButtons);

        //data tab close buttons
        EventDelegate.Add(this.closeInfectionSpreadSummary.onChange, HandleDataTabViewsCloseButtons);
        // The four close toggles share one handler, which tells them apart by UIToggle.current and
        // acts only on a change to true.
        EventDelegate.Add(this.closeWorldGraph.onChange, HandleDataTabViewsCloseButtons);
        EventDelegate.Add(this.closeCureGraph.onChange, HandleDataTabViewsCloseButtons);
        EventDelegate.Add(this.closeDiseaseGraph.onChange, HandleDataTabViewsCloseButtons);
    }

    #region DataTabHandling

    /// <summary>
    /// Opens the data view whose button fired, hiding the data tab and tab strip; each branch
    /// resets its close toggle to false so the next press can flip it to true and fire the close
    /// handler.
    /// </summary>
    void HandleDataTabButtons()
    {
        // UIButton.current is the button whose onClick is being dispatched, so only one branch
        // matches per click.
        if (UIButton.current == this.infectSpreadSummaryButton)
        {
            NGUITools.SetActive(this.dataTab, false, true);
            NGUITools.SetActive(this.masterTabMenu, false, true);
            NGUITools.SetActive(this.infectionSpreadSummary, true, true);
            this.closeInfectionSpreadSummary.value = false;
        }
        if(UIButton.current == this.worldGraphButton)
        {
            // The ape toggle appears only when the disease's apeEscapeFlag is positive, and its
            // pressed state mirrors the global simian flag.
            bool isSimian = CNetworkManager.network.localPlayer.disease.mData.apeEscapeFlag > 0;
            simianToggleButton.gameObject.SetActive(isSimian);

            if(GameViewController.simianEnabled)
                simianToggleButton.SetState(UIButtonColor.State.Pressed, true);
            else
                simianToggleButton.SetState(UIButtonColor.State.Normal, true);

            // The graph is filled before it is activated, so its series already hold the new
            // points when it first draws.
            UpdateWorldGraph();
            NGUITools.SetActive(this.dataTab, false, true);
            NGUITools.SetActive(this.masterTabMenu, false, true);
            NGUITools.SetActive(this.worldGraph, true, true);
            this.closeWorldGraph.value = false;
        }
        if (UIButton.current == this.cureGraphButton)
        {
            UpdateCureGraph();
            NGUITools.SetActive(this.dataTab, false, true);
            NGUITools.SetActive(this.masterTabMenu, false, true);
            NGUITools.SetActive(this.cureGraph, true, true);
            this.closeCureGraph.value = false;
        }
        if (UIButton.current == this.diseaseGraphButton)
        {
            UpdateDiseaseGraph();
            NGUITools.SetActive(this.dataTab, false, true);
            NGUITools.SetActive(this.masterTabMenu, false, true);
            NGUITools.SetActive(this.diseaseGraph, true, true);
            this.closeDiseaseGraph.value = false;
        }

    }

    /// <summary>
    /// Undoes HandleDataTabButtons for whichever view is closing; for graphs opened directly
    /// through directToGraphMode it instead hides this whole menu and returns to endGameMenu.
    /// </summary>
    void HandleDataTabViewsCloseButtons()
    {
        if (UIToggle.current == this.closeInfectionSpreadSummary)
        {
            // onChange also fires when the value is set back to false on opening, so only a true
            // value closes the view.
            if (this.closeInfectionSpreadSummary.value == true)
            {
                NGUITools.SetActive(this.infectionSpreadSummary, false, true);
                NGUITools.SetActive(this.dataTab, true, false);
                this.dataToggle.value = true;
                NGUITools.SetActive(this.masterTabMenu, true, true);
            }
        }

        if (UIToggle.current == this.closeWorldGraph)
        {
            if (this.closeWorldGraph.value == true)
            {
                simianToggleButton.gameObject.SetActive(false);
                // In normal mode, closing returns to the Data tab; the dataToggle assignment makes
                // TogglesCallback show that tab.
                if (directToGraphMode == DirectToGraph.None)
                {
                    infectedSeries.pointValues.Clear();
                    deadSeries.pointValues.Clear();
                    NGUITools.SetActive(this.masterTabMenu, true, true);
                    NGUITools.SetActive(this.dataTab, true, true);
                    this.dataToggle.value = true;
                    NGUITools.SetActive(this.worldGraph, false, true);
                }
                else
                {
                        // Direct mode: the mode is reset to None before endGameMenu opens, so the
                        // next OnEnable shows the normal tabs.
                        infectedSeries.pointValues.Clear();
                        deadSeries.pointValues.Clear();
                        NGUITools.SetActive(worldGraph, false, true);
                        NGUITools.SetActive(gameObject, false);
                        directToGraphMode = DirectToGraph.None;
                        NGUITools.SetActive(this.endGameMenu, true, true);
                }
            }
        }

        if (UIToggle.current == this.closeCureGraph)
        {
            if (this.closeCureGraph.value == true)
            {
                // Same two-way split as the world graph: back to the Data tab in normal mode, or
                // out to endGameMenu in direct mode.
                if (directToGraphMode == DirectToGraph.None)
                {
                        cureRequirementSeries.pointValues.Clear();
                        researchConductedSeries.pointValues.Clear();
                        NGUITools.SetActive(this.masterTabMenu, true, true);
                    NGUITools.SetActive(this.dataTab, true, true);
                        this.dataToggle.value = true;
                        this.cureGraph.SetActive(false);
                }
                else
                {
                        cureRequirementSeries.pointValues.Clear();
                        researchConductedSeries.pointValues.Clear();
                        cureGraph.SetActive(false);
                        gameObject.SetActive(false);
                        directToGraphMode = DirectToGraph.None;
                        NGUITools.SetActive(this.endGameMenu, true);
                }
            }
        }

        if (UIToggle.current == this.closeDiseaseGraph)
        {
            if (this.closeDiseaseGraph.value == true)
            {
                // The disease graph clears all three series on close, so the next
                // UpdateDiseaseGraph starts from empty lists.
                if (directToGraphMode == DirectToGraph.None)
                {
                        infectivitySeries.pointValues.Clear();
                        severitySeries.pointValues.Clear();
                        lethalitySeries.pointValues.Clear();
                        NGUITools.SetActive(this.masterTabMenu, true, true);
                        this.dataTab.SetActive(true);
                        this.dataToggle.value = true;
                        this.diseaseGraph.SetActive(false);
                }
                else
                {
                        infectivitySeries.pointValues.Clear();
                        severitySeries.pointValues.Clear();
                        lethalitySeries.pointValues.Clear();
                        gameObject.SetActive(false);
                        diseaseGraph.SetActive(false);
                        directToGraphMode = DirectToGraph.None;
                        endGameMenu.SetActive(true);
                }
            }
        }
    }

    #endregion

    /// <summary>
    /// Sets up the ape toggle, then branches on directToGraphMode: None builds the country lists
    /// and opens the World tab, while each other value hides every tab and opens only the matching
    /// graph. It then fires OnEnableFinished once.
    /// </summary>
    void OnEnable()
    {
        bool isSimian = CNetworkManager.network.localPlayer.disease.mData.apeEscapeFlag > 0;
        simianToggleButton.gameObject.SetActive(isSimian);

        if (isSimian)
        {
            // EventDelegate.Set replaces the onClick list with this one handler, so enabling the
            // menu again does not stack duplicate ToggleApesWorld calls.
            EventDelegate.Set(simianToggleButton.onClick, ToggleApesWorld);
        }
        else
        {
            EventDelegate.Remove(simianToggleButton.onClick, ToggleApesWorld);
        }
        // Syncs the toggle look, side panels and pie chart with the current simian flag before any
        // tab is shown.
        UpdateApeViewState();

        switch (directToGraphMode)
        {
            case DirectToGraph.None:
                // The list setup runs as a coroutine over several frames, so the rows fill in
                // after OnEnable returns.
                StartCoroutine(SetupInfectionSpreadSummary());

                if(isSimian)
                    StartCoroutine(SetupSimianInfectionSpreadSummary());

                NGUITools.SetActive(masterTabMenu, true, true);
                NGUITools.SetActive(worldTab, true);
                worldToggle.value = true;
                closeToggle.Set(false);
                closeToggle.value = false;
                break;

            case DirectToGraph.Disease:
                // Every tab is switched off so that only the graph and its close toggle are
                // visible in direct mode.
                masterTabMenu.SetActive(false);
                worldTab.SetActive(false);
                cureTab.SetActive(false);
                dataTab.SetActive(false);
                NGUITools.SetActive(diseaseGraph, true);
                UpdateDiseaseGraph();
                closeDiseaseGraph.value = false;
                closeToggle.Set(false);
                closeToggle.value = false;
                break;

            case DirectToGraph.Cure:
                masterTabMenu.SetActive(false);
                worldTab.SetActive(false);
                cureTab.SetActive(false);
                dataTab.SetActive(false);
                NGUITools.SetActive(cureGraph, true);
                UpdateCureGraph();
                closeCureGraph.value = false;
                closeToggle.Set(false);
                closeToggle.value = false;
                break;

            case DirectToGraph.World:
                simianToggleButton.gameObject.SetActive(isSimian);

                masterTabMenu.SetActive(false);
                worldTab.SetActive(false);
                cureTab.SetActive(false);
                dataTab.SetActive(false);
                NGUITools.SetActive(worldGraph, true);
                UpdateWorldGraph();
                closeWorldGraph.value = false;
                closeToggle.Set(false);
                closeToggle.value = false;
                break;
        }

        // The callback is invoked with false and then cleared, so each assignment gets one call on
        // the next enable only.
        if (OnEnableFinished != null)
        {
            OnEnableFinished(false);
        }

        OnEnableFinished = null;
    }

    /// <summary>
    /// Runs on every closeToggle change but acts only when it becomes true, whether from a click or
    /// from Escape in Update.
    /// </summary>
    private void Close()
    {
        if (closeToggle.value == true)
        {
            // The deferred unload is queued before the menu hides, and game GUI and input are
            // handed back afterwards.
            Main.Instance.RunDeferredUnload(1, System.GCCollectionMode.Optimized, true);
            NGUITools.SetActive(gameObject, false, true);
            CInterfaceManager.Instance.GameView.SetGUIandInputStateActive(true);
        }
    }

    /// <summary>
    /// Shows the tab whose toggle is on and refreshes its content; the checks run in the order
    /// world, cure, data, so the first toggle found on wins.
    /// </summary>
    private void TogglesCallback()
    {
        if (worldToggle.value)
        {
            Disease disease = CNetworkManager.network.localPlayer.disease;
            bool isSimian = CNetworkManager.network.localPlayer.disease.mData.apeEscapeFlag > 0;

            simianToggleButton.gameObject.SetActive(isSimian);

            NGUITools.SetActive(worldTab, true, true);
            NGUITools.SetActive(cureTab, false, true);
            NGUITools.SetActive(dataTab, false, true);
            // The World tab refreshes the defcon text, pie chart, cure countdown and ape view
            // state each time it is selected.
            defconMessageLabel.text = CGameManager.GetWorldDefconText();
            UpdatePieGraphLabels();
            UpdateCureStatus();
            UpdateApeViewState();
            SetupSimianInfectionSpreadSummary();
        }
        else if (cureToggle.value)
        {
            simianToggleButton.gameObject.SetActive(false);
            NGUITools.SetActive(this.worldTab, false, true);
            NGUITools.SetActive(this.cureTab, true, true);
            NGUITools.SetActive(this.dataTab, false, true);
            diseaseNameCureLabel.text = GameStateModel.It.DiseaseName;

            // The research priority is set first because it assigns the bar values that
            // UpdateFlaskBar reads to place the flask icons.
            SetResearchPriority();
            SetKeyResearchers();

            UpdateFlaskBar();
        }
        else if (dataToggle.value)
        {
            simianToggleButton.gameObject.SetActive(false);
            NGUITools.SetActive(this.worldTab, false, true);
            NGUITools.SetActive(this.cureTab, false, true);
            NGUITools.SetActive(this.dataTab, true, true);
        }
    }

    /// <summary>
    /// Flips the global human/ape view flag, then has the game view and every country view redraw
    /// before this menu's pie chart and world graph follow.
    /// </summary>
    void ToggleApesWorld()
    {
        GameViewController.simianEnabled = !GameViewController.simianEnabled;

        CInterfaceManager.Instance.GameView.RefreshUIData();
        // Walks the dictionary's entries array by position up to Count and forces each country
        // view to redraw its overlay.
        for (int i = 0; i < CInterfaceManager.Instance.CountryViewDictionary.Count; i++)
        {
            CInterfaceManager.Instance.CountryViewDictionary.entries[i].value.ForceOverlayUpdate();
        }

        UpdateApeViewState();
        UpdateWorldGraph();
    }

    void UpdateApeViewState()
    {
        if (GameViewController.simianEnabled)
        {
            simianToggleButton.SetState(UIButtonColor.State.Pressed, true);
            if(selectedRowIndex >= 0)
                simianInfectionSpreadRows[selectedRowIndex].closeButton.gameObject.SetActive(false);
            // Entering the ape view drops any selected country, so the pie chart shows world ape
            // totals.
            selectedRowIndex = -1;
            UpdateSimianPieGraphLabels();
        }
        else
        {
            simianToggleButton.SetState(UIButtonColor.State.Normal, true);
            UpdatePieGraphLabels();
        }
        // Exactly one of the two panels is visible: the side box in the human view, the ape
        // country list in the ape view.
        sideBox.SetActive(!GameViewController.simianEnabled);
        simianCountryList.SetActive(GameViewController.simianEnabled);
    }

    /// <summary>
    /// Called by a row's main or close click with that row's rowIndex; hides the previous row's
    /// close button, then points the pie chart at the new row.
    /// </summary>
    void SelectSimianCountryInfectionRow(int rowId)
    {
        if (selectedRowIndex >= 0)
            simianInfectionSpreadRows[selectedRowIndex].closeButton.gameObject.SetActive(false);
        selectedRowIndex = rowId;

        UpdateSimianPieGraphLabels();
    }

    /// <summary>
    /// Places three flask icons on the cure bar. Each icon sits at the centre of its own segment
    /// and is shown only if that segment is wider than the icon and its count is positive. It reads
    /// bar values set earlier by SetResearchPriority.
    /// </summary>
    void UpdateFlaskBar()
    {
        Disease disease = CNetworkManager.network.localPlayer.disease;
        float cureValue = Mathf.Clamp01(disease.mData.cureCompletePercent);
        int totalFlasks = disease.mData.totalFlaskBroken + disease.mData.totalFlaskResearched + disease.mData.totalFlaskEmpty;

        flaskEmptyCountLabel.text = disease.mData.totalFlaskEmpty.ToString();
        flaskCountLabel.text = disease.mData.totalFlaskResearched.ToString();
        flaskBrokenCountLabel.text = disease.mData.totalFlaskBroken.ToString();

        // update position of icons up to current cure percent
        float left = (cureProgressBar.transform.localPosition.x - cureProgressBar.backgroundWidget.localSize.x / 2f);
        // Edges of the bar in its parent's space: centre x plus or minus half the background
        // width, e.g. centre 0 and width 400 give −200 and 200.
        float right = (cureProgressBar.transform.localPosition.x + cureProgressBar.backgroundWidget.localSize.x / 2f);
        // Half the filled width, e.g. width 400 at value 0.5 gives 100, which puts the researched
        // icon at −200 + 100 = −100, the middle of the filled part; an empty bar uses half the
        // full width instead.
        float halfSpace = cureProgressBar.value > 0 ? (cureProgressBar.backgroundWidget.localSize.x * cureProgressBar.value) / 2f : cureProgressBar.backgroundWidget.localSize.x / 2f;

        // With the numbers above, the filled width is 200, so the icon shows only if it is
        // narrower than 200 and at least one flask has been researched.
        flaskIcon.gameObject.SetActive(halfSpace * 2f > flaskIcon.localSize.x && disease.mData.totalFlaskResearched > 0);
        flaskIcon.transform.localPosition = new Vector3(left + halfSpace, flaskIcon.transform.localPosition.y, flaskIcon.transform.localPosition.z);

        // update position of icons after the current cure percent
        float halfR = (cureProgressBar.backgroundWidget.localSize.x * cureProgressBar.value);
        // halfR is the filled width and halfL the width left over; the empty-flask icon is shown
        // only when that leftover exceeds the broken-flask icon's width and there are empty
        // flasks.
        float halfL = cureProgressBar.backgroundWidget.localSize.x - halfR;
        halfSpace = halfR + halfL / 2f;

        flaskEmptyIcon.gameObject.SetActive(halfL > flaskBrokenIcon.localSize.x && disease.mData.totalFlaskEmpty > 0);
        flaskEmptyIcon.transform.localPosition = new Vector3(right - halfSpace, flaskEmptyIcon.transform.localPosition.y, flaskEmptyIcon.transform.localPosition.z);

        // Share of broken flasks, e.g. 1 broken of 4 in all gives 0.25; no flasks at all gives 0
        // rather than a division by zero.
        cureProgressBarBlack.value = totalFlasks > 0 ? (float)disease.mData.totalFlaskBroken / (float)totalFlasks : 0f;

        // Half the black segment's width, e.g. 400 × 0.25 / 2 = 50, so the broken icon lands at
        // 200 − 50 = 150, centred in a segment measured from the right end.
        halfSpace = cureProgressBar.value > 0 ? (cureProgressBar.backgroundWidget.localSize.x * cureProgressBarBlack.value) / 2f : cureProgressBar.backgroundWidget.localSize.x / 2f;

        flaskBrokenIcon.gameObject.SetActive(halfSpace * 2f > flaskBrokenIcon.localSize.x && disease.mData.totalFlaskBroken > 0);
        flaskBrokenIcon.transform.localPosition = new Vector3(right - halfSpace, flaskBrokenIcon.transform.localPosition.y, flaskBrokenIcon.transform.localPosition.z);

    }

    /// <summary>
    /// Fills the World tab's cure panel: the percentage, the day count and the target date, with a
    /// branch for each range of CureDaysRemaining.
    /// </summary>
    public void UpdateCureStatus()
    {
        Disease disease = CNetworkManager.network.localPlayer.disease;
        float cureValue = Mathf.Clamp01(disease.mData.cureCompletePercent);

        // The localised template's "%@" placeholder is replaced by the disease name.
        cureAvailabilityLabel.text = CLocalisationManager.GetText("The cure for %@ will be available in", CLocalisationManager.ETextType.EAllText).Replace("%@", disease.name);
        cureDateProgressBar.value = cureValue;
        // A released cure shows 100%, and the notification gives the share of living people who
        // are healthy.
        if (disease.mData.cureFlag == true)
        {
            curePercentageLabel.text = "100%";
            curePercentageLabelBar.text = "100%";

            cureDayCountLabel.text = "";
            // Replacing "%.0f %" also eats the first "%" of "%%", leaving one percent sign; e.g.
            // 750 healthy and 250 infected give "Currently available to 75% population", and no
            // living people gives 0.
            cureNotificationLabel.text = CLocalisationManager.GetText("Currently available to %.0f %% population", CLocalisationManager.ETextType.EAllText).Replace("%.0f %", ((disease.mData.totalHealthy + disease.mData.totalInfected) > 0 ? disease.mData.totalHealthy * 100 / (disease.mData.totalHealthy+disease.mData.totalInfected) : 0).ToString());
        }
        else
        {
            curePercentageLabel.text = Mathf.RoundToInt(cureValue * 100f).ToString() + "%";
            curePercentageLabelBar.text = Mathf.RoundToInt(cureValue * 100f).ToString() + "%";
            // Zero days shows today's game date and returns early, skipping the projected-date
            // step at the end.
            if (disease.CureDaysRemaining == 0)
            {
                this.cureDayCountLabel.text = "";
                DateTime currentGameDate = CGameManager.currentGameDate;
                this.cureDateLabel.text = currentGameDate.Day.ToString() + "." + currentGameDate.Month.ToString() + "." + currentGameDate.Year.ToString();
                cureNotificationLabel.text = "";
                return;
            }
            else if (disease.CureDaysRemaining < 0)
            {
                // A negative count means no estimate, and it is shown as more than ten years.
                this.cureDayCountLabel.text = CLocalisationManager.GetText("> 10 years", CLocalisationManager.ETextType.EAllText);
                cureNotificationLabel.text = CLocalisationManager.GetText("No cure has been released yet", CLocalisationManager.ETextType.EAllText);
            }
            else if (disease.CureDaysRemaining > 365 * 10)
            {
                // More than 3650 days.
                this.cureDayCountLabel.text = CLocalisationManager.GetText("> 10 years", CLocalisationManager.ETextType.EAllText);
                cureNotificationLabel.text = CLocalisationManager.GetText("Cure will be ready in more than ten years", CLocalisationManager.ETextType.EAllText);
            }
            else if (disease.CureDaysRemaining > 365 * 2)
            {
                // More than 730 days shows "> 1 year".
                this.cureDayCountLabel.text = CLocalisationManager.GetText("> 1 year", CLocalisationManager.ETextType.EAllText);
                cureNotificationLabel.text = CLocalisationManager.GetText("Cure will be ready in more than a year", CLocalisationManager.ETextType.EAllText);
            }
            else if (disease.CureDaysRemaining > 0 && disease.CureDaysRemaining < 365)
            {
                // between 0 and 365
                this.cureDayCountLabel.text = CLocalisationManager.GetText("%.0f days", CLocalisationManager.ETextType.EAllText).Replace("%.0f", disease.CureDaysRemaining.ToString());
                // Only 1 to 364 days shows an exact count, filled into both localised templates.
                cureNotificationLabel.text = CLocalisationManager.GetText("Cure will be ready in %.0f days", CLocalisationManager.ETextType.EAllText).Replace("%.0f", disease.CureDaysRemaining.ToString());
            }
            else // >= 365
            {
                // The rest, 365 to 730 days, uses whole years, e.g. 500 days gives 500 / 365 = 1
                // and 730 gives 2.
                this.cureDayCountLabel.text = CLocalisationManager.GetText("> %.0f years", CLocalisationManager.ETextType.EAllText).Replace("%.0f", (disease.CureDaysRemaining/365).ToString());
                cureNotificationLabel.text = CLocalisationManager.GetText("Cure will be ready in more than %.0f years", CLocalisationManager.ETextType.EAllText).Replace("%.0f", (disease.CureDaysRemaining / 365).ToString());
            }

            // set cure date
            DateTime cureDate = CGameManager.currentGameDate;
            // The date is pushed forward only for a positive count; it is formatted as
            // day.month.year with no zero padding.
            cureDate = cureDate.AddDays(disease.CureDaysRemaining > 0 ? disease.CureDaysRemaining : 0);
            string time = cureDate.Day.ToString() + "." + cureDate.Month.ToString() + "." + cureDate.Year.ToString();
            // A negative count leaves the date label blank.
            cureDateLabel.text = disease.CureDaysRemaining > 0 ? time : "";

        }
    }

    /// <summary>
    /// Shows the localised names of the first three top cure contributors; a null entry shows a
    /// blank label, and the returned array needs at least three slots.
    /// </summary>
    public void SetKeyResearchers()
    {
        Disease curDisease = CNetworkManager.network.localPlayer.disease;
        Country[] contributors = curDisease.GetTopCureContributors();
        // The country name is passed to the localisation lookup as its key.
        this.contributorCountryLabel0.text = (contributors[0] == null) ? "" : CLocalisationManager.GetText(contributors[0].name, CLocalisationManager.ETextType.EAllText);
        this.contributorCountryLabel1.text = (contributors[1] == null) ? "" : CLocalisationManager.GetText(contributors[1].name, CLocalisationManager.ETextType.EAllText);
        this.contributorCountryLabel2.text = (contributors[2] == null) ? "" : CLocalisationManager.GetText(contributors[2].name, CLocalisationManager.ETextType.EAllText);
    }

    /// <summary>
    /// Turns the average research allocation into a localised priority word and sets both cure bars
    /// from the flask counts.
    /// </summary>
    public void SetResearchPriority()
    {
        Disease curDisease = CNetworkManager.network.localPlayer.disease;
        string text = "";
        // Thresholds are checked highest first: above 0.4 is High, above 0.1 Medium, above 0 Low,
        // otherwise None; e.g. 0.25 gives Medium and exactly 0.4 also gives Medium.
        if (curDisease.mData.cureResearchAllocationAverage > 0.4f)
            text = "High";
        else if (curDisease.mData.cureResearchAllocationAverage > 0.1f)
            text = "Medium";
        else if (curDisease.mData.cureResearchAllocationAverage > 0f)
            text = "Low";
        else text = "None";

        researchPriorityLabel.text = CLocalisationManager.GetText(text, CLocalisationManager.ETextType.EAllText);

        int totalFlasks = curDisease.mData.totalFlaskBroken + curDisease.mData.totalFlaskResearched + curDisease.mData.totalFlaskEmpty;

        // E.g. 3 researched, 1 broken and 4 empty flasks give 3/8 = 0.375 for the main bar and 1/8
        // = 0.125 for the black bar; no flasks leaves both at 0.
        cureProgressBar.value = totalFlasks > 0 ? (float)curDisease.mData.totalFlaskResearched / (float)totalFlasks : 0f;
        cureProgressBarBlack.value = totalFlasks > 0 ? (float)curDisease.mData.totalFlaskBroken / (float)totalFlasks : 0f;
    }

    /// <summary>
    /// "N0" adds digit grouping in the current culture with no decimals.
    /// </summary>
    public string FormatPopulation(long pop)
    {
        return pop.ToString("N0");
    }

    /// <summary>
    /// Draws the human population pie and counts, and does nothing while the ape view is active so
    /// the ape figures are not overwritten.
    /// </summary>
    void UpdatePieGraphLabels()
    {
        // This early return comes before the colour restore, so the ape colours stay until the ape
        // view is left.
        if(GameViewController.simianEnabled)
            return;

        plaguePieGraph.isSimian = false;

        // Restores the colours that the ape view replaced; before the first ape view they were
        // never changed.
        if (originalColorsSet)
        {
            pieGraph.sliceColors[0] = originalHealthyColor;
            pieGraph.sliceColors[1] = originalInfectedColor;
            pieGraph.sliceColors[2] = originalDeadColor;
        }

        Disease disease = CNetworkManager.network.localPlayer.disease;

        infectedCountLabel.text = disease.GetCurrentTotalInfected().ToString("N0");
        deadCountLabel.text = disease.GetCurrentTotalKilled().ToString("N0");
        // The healthy count is whatever remains of the world population after the infected, killed
        // and zombie totals.
        healthyCountLabel.text = (World.Instance.totalPopulation - (disease.GetCurrentTotalInfected() + disease.GetCurrentTotalKilled() + disease.GetCurrentTotalZombie())).ToString("N0");

        // The zombie icon and its fourth slice appear only for the NECROA disease type.
        zombieIconSprite.gameObject.SetActive(disease.diseaseType == Disease.EDiseaseType.NECROA);
        healthyIconSprite.gameObject.SetActive(true);
        infectedIconSprite.gameObject.SetActive(true);
        deadIconSprite.gameObject.SetActive(true);
        apesDeadIconSprite.gameObject.SetActive(false);
        apesInfectedIconSprite.gameObject.SetActive(false);
        apesOriginalPopulationSprite.gameObject.SetActive(false);

        if (disease.diseaseType == Disease.EDiseaseType.NECROA)
        {
            // With four entries the icons are spaced 50 units apart (75, 25, −25) instead of 60
            // (60, 0, −60), making room for the zombie row.
            healthyIconSprite.transform.localPosition = new Vector3(-187, 75, 0);
            infectedIconSprite.transform.localPosition = new Vector3(-187, 25, 0);
            deadIconSprite.transform.localPosition = new Vector3(-187, -25, 0);

            zombieCountLabel.text = disease.GetCurrentTotalZombie().ToString("N0");
        }
        else
        {
            healthyIconSprite.transform.localPosition = new Vector3(-187, 60, 0);
            infectedIconSprite.transform.localPosition = new Vector3(-187, 0, 0);
            deadIconSprite.transform.localPosition = new Vector3(-187, -60, 0);
        }

        // Slice values are fractions of the world population, e.g. 200 infected of 1000 gives 0.2;
        // the chart is fed fractions rather than percentages.
        double totalPopFloat = System.Convert.ToSingle(World.Instance.totalPopulation);
        double totalHealthyFloat = System.Convert.ToSingle(disease.mData.totalHealthy);
        double totalInfectedFloat = System.Convert.ToSingle(disease.mData.totalInfected);
        double totalDeadFloat = System.Convert.ToSingle(disease.mData.totalDead);
        double totalZombieFloat = System.Convert.ToSingle(disease.mData.totalZombie);
        double percentHealthy = totalHealthyFloat / totalPopFloat;
        double percentInfected = totalInfectedFloat / totalPopFloat;
        double percentDead = totalDeadFloat / totalPopFloat;
        double percentZombie = totalZombieFloat / totalPopFloat;
        // When every total is below one, the pie gets a single full healthy slice so it still has
        // something to draw.
        if (disease.mData.totalHealthy < 1 && disease.mData.totalInfected < 1 && disease.mData.totalDead < 1 && disease.mData.totalZombie < 1)
        {
            pieGraph.sliceValues[0] = 1; //if the entire population is zeroed the pie chart will disappear so don't let that happen
            pieGraph.sliceValues[1] = 0;
            pieGraph.sliceValues[2] = 0;
            pieGraph.sliceValues[3] = 0; //set zombies to 0 too
        }
        else
        {
            // Each fraction goes through SetPieChartMin so tiny non-zero groups keep a visible
            // sliver.
            pieGraph.sliceValues[0] = SetPieChartMin(percentHealthy);
            pieGraph.sliceValues[1] = SetPieChartMin(percentInfected);
            pieGraph.sliceValues[2] = SetPieChartMin(percentDead);

            // maxNumberSlices limits drawing to three slices unless the disease has zombies.
            if (disease.diseaseType == Disease.EDiseaseType.NECROA)
            {
                pieGraph.sliceValues[3] = SetPieChartMin(percentZombie);
                pieGraph.maxNumberSlices = 4;
            }
            else
            {
                pieGraph.sliceValues[3] = 0;
                pieGraph.maxNumberSlices = 3;
            }
        }

        // Refreshes only when the chart is active; an inactive chart keeps the new values until it
        // next draws.
        if (pieGraph.isActiveAndEnabled)
        {
            pieGraph.refreshGraph();
        }
    }

    /// <summary>
    /// Raises any value between 0 and 0.004 up to 0.004 and leaves 0, negatives and larger values
    /// as they are; e.g. 0.001 becomes 0.004 and 0.3 stays 0.3.
    /// </summary>
    private float SetPieChartMin(double f) 
	{
		return (float)(f > 0.004f ? f : f < 0.004f && f > 0? 0.004f : f); // added min percent for chart rendering
	}

    /// <summary>
    /// Escape closes the menu only in normal mode; a graph opened directly must be left through its
    /// own close toggle.
    /// </summary>
    void Update()
    {
        // Setting the toggle fires its onChange, which runs Close.
        if (Input.GetKeyDown(KeyCode.Escape) && directToGraphMode == DirectToGraph.None)
            closeToggle.value = true;
    }

    /// <summary>
    /// Rebuilds the population history graph as percentages of the human or ape population,
    /// depending on the simian flag, with infected stacked on top of dead.
    /// </summary>
    void UpdateWorldGraph()
    {
        Disease disease = CNetworkManager.network.localPlayer.disease;

        if (disease != null)
        {
            // The zombie legend and series are shown only for the NECROA type.
            zombieLegendIcon.SetActive(disease.diseaseType == Disease.EDiseaseType.NECROA);
            zombieSeries.gameObject.SetActive(disease.diseaseType == Disease.EDiseaseType.NECROA);

            worldGraphApesDeadIconSprite.SetActive(GameViewController.simianEnabled);
            worldGraphApesInfectedIconSprite.SetActive(GameViewController.simianEnabled);
            worldGraphApesOriginalPopulationSprite.SetActive(GameViewController.simianEnabled);

            // Graph caching is turned off before the series are rebuilt.
            worldGraphChart.setCacheFlags(false);
            List<IGame.GameStats> history = CGameManager.game.GetHistory(disease);
            infectedSeries.pointValues.Clear();
            deadSeries.pointValues.Clear();
            zombieSeries.pointValues.Clear();

            // Each series starts with a point at the origin so the lines rise from turn 0.
            healthySeries.pointValues.Add(new Vector2(0, 0));
            infectedSeries.pointValues.Add(new Vector2(0, 0));
            deadSeries.pointValues.Add(new Vector2(0, 0));
            if (disease.diseaseType == Disease.EDiseaseType.NECROA)
            { 
                zombieSeries.pointValues.Add(new Vector2(0, 0));
            }
            
            // add samples, at most 32
            int i = 0;
            // Thins long histories, e.g. 64 entries give step 2 and 32 points, while fewer than 32
            // entries plot every turn.
            int step = (history.Count >= 32) ? Mathf.Max(1, history.Count / 32) : 1;

            while (i < history.Count)
            {
                float totalPopFloat = 0;
                float totalInfectedFloat = 0;
                float totalDeadFloat = 0;
                float totalZombieFloat = 0;
                
                float percentInfected = 0f;
                float percentDead = 0f;
                float percentZombie = 0f;

                // Human view: shares of the world population; the zombie percentage is filled only
                // here and stays 0 in the ape view.
                if (!GameViewController.simianEnabled)
                {
                    totalPopFloat = System.Convert.ToSingle(World.Instance.totalPopulation);
                    totalInfectedFloat = System.Convert.ToSingle(history[i].totalInfected);
                    totalDeadFloat = System.Convert.ToSingle(history[i].totalDead);
                    totalZombieFloat = System.Convert.ToSingle(history[i].totalZombie);

                    percentInfected = (totalInfectedFloat / totalPopFloat) * 100f;
                    percentDead = (totalDeadFloat / totalPopFloat) * 100f;
                    percentZombie = (totalZombieFloat / totalPopFloat) * 100f;
                }
                else
                {
                    // Ape view: shares of the world ape population, using the ape totals recorded
                    // for each turn.
                    totalPopFloat = System.Convert.ToSingle(World.Instance.apeTotalPopulation);
                    totalInfectedFloat = System.Convert.ToSingle(history[i].apeTotalInfected);
                    totalDeadFloat = System.Convert.ToSingle(history[i].apeTotalDead);

                    percentInfected = (totalInfectedFloat / totalPopFloat) * 100f;
                    percentDead = (totalDeadFloat / totalPopFloat) * 100f;
                }

                percentInfected += percentDead;
                // add an offset the size of percentDead, so the order is displayed correctly, 
                // then hide the offset using a boxCollider MASK
                infectedSeries.pointValues.Add(new Vector2(history[i].turn, percentInfected));
                deadSeries.pointValues.Add(new Vector2(history[i].turn, percentDead));
                if (disease.diseaseType == Disease.EDiseaseType.NECROA)
                {
                    zombieSeries.pointValues.Add(new Vector2(history[i].turn, percentZombie));
                }
                // The x maximum ends as the turn of the last sampled entry; the y maximum stays
                // 100 because every value is a percentage.
                worldGraph_xMax = history[i].turn;
                worldGraph_yMax = 100;

                i = i + step;
            }

            // The background and line colours are chosen per view on each rebuild, so toggling the
            // view always restyles the graph.
            if (GameViewController.simianEnabled)
            {
                graphBackgroundSprite.color = new Color(0.48f, 0.48f, 0.48f);
                infectedSeries.lineColor = new Color(0.31f, 0.40f, 0.03f);
                deadSeries.lineColor = Color.black;
            }
            else
            {
                graphBackgroundSprite.color = new Color(25f / 255f, 162f / 255f, 202f / 255f);
                infectedSeries.lineColor = new Color(138f / 255f, 22f / 255f, 53f / 255f);
                deadSeries.lineColor = new Color(50f / 255f, 50f / 255f, 50f / 255f);
            }

            // Axis limits come from the fields just set by the sampling loop.
            worldGraphChart.xAxisMaxValue = worldGraph_xMax;
            worldGraphChart.xAxisMinValue = worldGraph_xMin;
            worldGraphChart.yAxisMaxValue = worldGraph_yMax;
            infectedSeries.setPointValuesChanged(true);
            deadSeries.setPointValuesChanged(true);

            if (disease.diseaseType == Disease.EDiseaseType.NECROA)
            {
                zombieSeries.setPointValuesChanged(true);
            }

            // Like the pie chart, the graph is redrawn only when active.
            if (worldGraphChart.isActiveAndEnabled)
            {
                worldGraphChart.refreshGraph();
            }
        }
    }

    /// <summary>
    /// Rebuilds the cure graph from history: cure requirement against research done per turn, both
    /// in millions, with the y axis sized to the largest value seen so far.
    /// </summary>
    private void UpdateCureGraph()
    {
        Disease disease = CNetworkManager.network.localPlayer.disease;
        if (disease != null)
        {
            cureGraphChart.setCacheFlags(false);
            List<IGame.GameStats> history = CGameManager.game.GetHistory(disease);
            cureRequirementSeries.pointValues.Clear();
            researchConductedSeries.pointValues.Clear();

            // add samples, at most 32
            int i = 0;
            // Same thinning as the world graph, e.g. 96 entries give step 3 and 32 points.
            int step = (history.Count >= 32) ? Mathf.Max(1, history.Count / 32) : 1;
            
            // The first point at turn 0 takes the first entry's requirement, so the requirement
            // line starts at its real level; an empty history gives 0.
            cureRequirementSeries.pointValues.Add(new Vector2(0, history.Count > 0 ? (int)history[0].cureRequirements / 1000000 : 0));
            researchConductedSeries.pointValues.Add(new Vector2(0, 0));

            while (i < history.Count)
            {
                int researchConducted = (int)history[i].cureProgress;
                int cureRequirements = (int)history[i].cureRequirements;
                // Integer division to millions, e.g. 2,500,000 becomes 2.
                cureRequirementSeries.pointValues.Add(new Vector2(history[i].turn, cureRequirements / 1000000));
                researchConductedSeries.pointValues.Add(new Vector2(history[i].turn, researchConducted / 1000000));
                cureGraph_xMax = history[i].turn;
                // The y maximum keeps the largest requirement or progress value in millions seen
                // across this and earlier calls.
                cureGraph_yMax = (cureGraph_yMax > cureRequirements / 1000000) ? cureGraph_yMax : cureRequirements / 1000000;
                cureGraph_yMax = (cureGraph_yMax > researchConducted / 1000000) ? cureGraph_yMax : researchConducted / 1000000;

                i = i + step;
            }

            cureGraphChart.xAxisMaxValue = cureGraph_xMax;

            cureGraphChart.yAxisMaxValue = cureGraph_yMax;
            cureRequirementSeries.setPointValuesChanged(true);
            researchConductedSeries.setPointValuesChanged(true);
            // Each y-axis label gets a " m" suffix to mark the values as millions.
            for (int j = 0; j < cureGraphChart.yAxisLabels.Count; j++)
            {
                cureGraphChart.yAxisLabels[j] = cureGraphChart.yAxisLabels[j] + " m";
            }
            cureGraphChart.refreshGraph();
        }
    }


    /// <summary>
    /// Rebuilds the disease graph with infectiousness, severity and lethality per sampled turn,
    /// using the same thinning and carried-over y maximum as the cure graph.
    /// </summary>
    private void UpdateDiseaseGraph()
    {
        Disease disease = CNetworkManager.network.localPlayer.disease;
        if (disease != null)
        {
            diseaseGraphChart.setCacheFlags(false);
            List<IGame.GameStats> history = CGameManager.game.GetHistory(disease);
            infectivitySeries.pointValues.Clear();
            severitySeries.pointValues.Clear();
            lethalitySeries.pointValues.Clear();

            // add samples, at most 32
            int i = 0;
            // E.g. 40 entries give step 1 and all 40 are plotted; 320 entries give step 10 and 32
            // points.
            int step = (history.Count >= 32) ? Mathf.Max(1, history.Count / 32) : 1;

            while (i < history.Count)
            {
                int infectiousness = history[i].infectiousness;
                int severity = history[i].severity;
                int lethality = history[i].lethality;
                infectivitySeries.pointValues.Add(new Vector2(history[i].turn, infectiousness));
                severitySeries.pointValues.Add(new Vector2(history[i].turn, severity));
                lethalitySeries.pointValues.Add(new Vector2(history[i].turn, lethality));
                diseaseGraph_xMax = history[i].turn;
                // The y maximum follows the larger of infectiousness and severity and never
                // shrinks between calls.
                int curyMax = (infectiousness > severity) ? infectiousness : severity;
                diseaseGraph_yMax = (curyMax > diseaseGraph_yMax) ? curyMax : diseaseGraph_yMax;

                i = i + step;
            }

            diseaseGraphChart.xAxisMaxValue = diseaseGraph_xMax;
            diseaseGraphChart.yAxisMaxValue = diseaseGraph_yMax;
            infectivitySeries.setPointValuesChanged(true);
            severitySeries.setPointValuesChanged(true);
            lethalitySeries.setPointValuesChanged(true);
            diseaseGraphChart.refreshGraph();
        }
    }

    /// <summary>
    /// Coroutine that sorts every country into the healthy, infected or destroyed column of the
    /// summary grid, spread over several frames, then hides unused rows and relays the grid.
    /// </summary>
    private IEnumerator SetupInfectionSpreadSummary()
    {
        Disease disease = CNetworkManager.network.localPlayer.disease;
        List<Country> tempCountryList = World.Instance.countries;

        int infectedCount = 0;
        int healthyCount = 0;
        int destroyedCount = 0;

        // Clears every row and marks it empty so the earlier contents cannot linger.
        for (int i = 0; i < infectionSpreadRows.Count; i++)
        {
            infectionSpreadRows[i].healthyCountry.text = "";
            infectionSpreadRows[i].infectedCountry.text = "";
            infectionSpreadRows[i].destroyedCountry.text = "";
            infectionSpreadRows[i].empty = true;
        }

        // Waits for the end of the frame so the cleared rows are in place before they are
        // refilled.
        yield return new WaitForEndOfFrame();

        for (int i = 0; i < tempCountryList.Count; i++)
        {
            Country country = tempCountryList[i];
            LocalDisease localDisease = country.GetLocalDisease(disease);

            // Destroyed means the disease is present locally but the country has neither infected
            // nor healthy people.
            if (localDisease != null && localDisease.mData.infectedPopulation == 0 && country.mData.healthyPopulation == 0)
            {
                this.infectionSpreadRows[destroyedCount].destroyedCountry.text = CLocalisationManager.GetText(tempCountryList[i].name, CLocalisationManager.ETextType.EAllText);
                this.infectionSpreadRows[destroyedCount].empty = false;
                ++destroyedCount;
            }
            else if (localDisease != null && ((localDisease.mData.infectedPopulation > 0 || (localDisease.disease.diseaseType == Disease.EDiseaseType.NECROA && localDisease.mData.zombie > 0))))
            {
                // Each column has its own counter, so row k holds the k-th country of that
                // category; the grid needs as many rows as the largest category.
                infectionSpreadRows[infectedCount].infectedCountry.text = CLocalisationManager.GetText(tempCountryList[i].name, CLocalisationManager.ETextType.EAllText);
                infectionSpreadRows[infectedCount].empty = false;
                ++infectedCount;
            }
            else
            {
                // The final else also takes countries with no local disease record.
                infectionSpreadRows[healthyCount].healthyCountry.text = CLocalisationManager.GetText(tempCountryList[i].name, CLocalisationManager.ETextType.EAllText);
                infectionSpreadRows[healthyCount].empty = false;
                ++healthyCount;
            }
        }

        // Another end-of-frame wait comes between filling the text and toggling row visibility.
        yield return new WaitForEndOfFrame();
        
        for (int i = 0; i < infectionSpreadRows.Count; i++)
        {
            // A row stays visible if any of its three columns got a country.
            infectionSpreadRows[i].gameObject.SetActive(infectionSpreadRows[i].empty ? false : true);
        }

        yield return new WaitForEndOfFrame();

        // Repositioning after the rows change visibility packs the visible rows together.
        infectionSpreadSummaryGrid.enabled = true;
        infectionSpreadSummaryGrid.Reposition();
        
        yield return null;
    }

    /// <summary>
    /// Draws the ape pie chart and counts for the whole world when no row is selected, or for the
    /// selected country row, after saving the human slice colours once.
    /// </summary>
    void UpdateSimianPieGraphLabels()
    {
        // Saves the human colours once, before the ape colours replace them, so
        // UpdatePieGraphLabels can restore them.
        if (!originalColorsSet)
        {
            originalHealthyColor = pieGraph.sliceColors[0];
            originalInfectedColor = pieGraph.sliceColors[1];
            originalDeadColor = pieGraph.sliceColors[2];
            originalColorsSet = true;
        }

        plaguePieGraph.isSimian = true;

        // Only slices 0 and 1 are recoloured; slice 2 keeps its colour.
        pieGraph.sliceColors[0] = new Color(0.48f, 0.48f, 0.48f);
        pieGraph.sliceColors[1] = new Color(0.31f, 0.40f, 0.03f);

        zombieIconSprite.gameObject.SetActive(false);

        Disease disease = CNetworkManager.network.localPlayer.disease;

        healthyIconSprite.gameObject.SetActive(false);
        infectedIconSprite.gameObject.SetActive(false);
        deadIconSprite.gameObject.SetActive(false);

        apesDeadIconSprite.gameObject.SetActive(true);
        apesInfectedIconSprite.gameObject.SetActive(true);
        apesOriginalPopulationSprite.gameObject.SetActive(true);

        // A negative index means no country is selected, so world ape totals are used.
        if (selectedRowIndex < 0)
        {
            double totalPopFloat = World.Instance.apeTotalPopulation;
            double totalInfectedFloat = disease.GetCurrentTotalInfectedApes(true);

            double totalDeadFloat = disease.GetCurrentTotalDeadApes(false);
            // Healthy apes are what remains of the world ape population, e.g. 1000 apes with 300
            // infected and 100 dead leave 600.
            double totalHealthyFloat = totalPopFloat - (totalInfectedFloat + totalDeadFloat);

            apehealthyCountLabel.text = totalHealthyFloat.ToString("N0");
            apeinfectedCountLabel.text = totalInfectedFloat.ToString("N0");
            apedeadCountLabel.text = totalDeadFloat.ToString("N0");

            double percentHealthy = totalHealthyFloat / totalPopFloat;
            double percentInfected = totalInfectedFloat / totalPopFloat;
            double percentDead = totalDeadFloat / totalPopFloat;

            // An empty population gets one full healthy slice and is refreshed right away,
            // returning before the shared slice settings below.
            if (totalHealthyFloat < 1 && totalInfectedFloat < 1 && totalDeadFloat < 1)
            {
                pieGraph.sliceValues[0] = 1; //if the entire population is zeroed the pie chart will disappear so don't let that happen
                pieGraph.sliceValues[1] = 0;
                pieGraph.sliceValues[2] = 0;
                pieGraph.sliceValues[3] = 0; //set zombies to 0 too
                pieGraph.refreshGraph();
                return;
            }
            else
            {
                pieGraph.sliceValues[0] = SetPieChartMin(percentHealthy);
                pieGraph.sliceValues[1] = SetPieChartMin(percentInfected);
                pieGraph.sliceValues[2] = SetPieChartMin(percentDead);
            }
        }
        else
        {
            apehealthyCountLabel.text = simianInfectionSpreadRows[selectedRowIndex].apeHealthyPopulation.ToString("N0");
            apeinfectedCountLabel.text = simianInfectionSpreadRows[selectedRowIndex].apeInfectedPopulation.ToString("N0");
            apedeadCountLabel.text = simianInfectionSpreadRows[selectedRowIndex].apeDeadPopulation.ToString("N0");

            // Here the row's healthy count is the first slice, and the denominator is the sum of
            // the three counts, e.g. 600, 300 and 100 give 0.6, 0.3 and 0.1.
            double totalPopFloat = simianInfectionSpreadRows[selectedRowIndex].apeHealthyPopulation;
            double totalInfectedFloat = simianInfectionSpreadRows[selectedRowIndex].apeInfectedPopulation;
            double totalDeadFloat = simianInfectionSpreadRows[selectedRowIndex].apeDeadPopulation;
            double denominator = totalPopFloat + totalInfectedFloat + totalDeadFloat;
            double percentHealthy = totalPopFloat / denominator;
            double percentInfected = totalInfectedFloat / denominator;
            double percentDead = totalDeadFloat / denominator;

            if (totalPopFloat < 1 && totalInfectedFloat < 1 && totalDeadFloat < 1)
            {
                pieGraph.sliceValues[0] = 1; //if the entire population is zeroed the pie chart will disappear so don't let that happen
                pieGraph.sliceValues[1] = 0;
                pieGraph.sliceValues[2] = 0;
                pieGraph.sliceValues[3] = 0; //set zombies to 0 too
                pieGraph.refreshGraph();
                return;
            }
            else
            {
                pieGraph.sliceValues[0] = SetPieChartMin(percentHealthy);
                pieGraph.sliceValues[1] = SetPieChartMin(percentInfected);
                pieGraph.sliceValues[2] = SetPieChartMin(percentDead);
            }
        }

        // Both paths end with three slices and no zombie slice.
        pieGraph.sliceValues[3] = 0;
        pieGraph.maxNumberSlices = 3;

        if (pieGraph.isActiveAndEnabled)
        {
            pieGraph.refreshGraph();
        }
    }

    /// <summary>
    /// Grid sort that puts rows with more infected apes first and, on a tie, rows with more healthy
    /// apes first; equal on both counts returns 1.
    /// </summary>
    int CustomSort(Transform p1, Transform p2)
    {
        SimianInfectionSpreadRow d1 = p1.gameObject.GetComponent<SimianInfectionSpreadRow>();
        SimianInfectionSpreadRow d2 = p2.gameObject.GetComponent<SimianInfectionSpreadRow>();

        // E.g. row A with 50 infected and row B with 20 give compareResult 1, so A sorts before B.
        int compareResult = d1.apeInfectedPopulation.CompareTo(d2.apeInfectedPopulation);
        int result1 = d1.apeHealthyPopulation.CompareTo(d2.apeHealthyPopulation);

        // Infected counts are equal here, so healthy decides, e.g. 80 against 40 returns −1 and A
        // comes first.
        if (compareResult == 0)
        {
            if (result1 >= 1)
                return -1;
            else
                return 1;
        }
        else if (compareResult >= 1)
            return -1;
        return 1;
    }

    // need to make a new method as the order of display is very different in the simian version
    private IEnumerator SetupSimianInfectionSpreadSummary()
    {
        // Binds row i of the ape list to country i, copies its ape counts and click callbacks,
        // then sorts the grid by CustomSort; all work happens before the single yield, and the
        // list needs at least as many rows as there are countries.
        Disease disease = CNetworkManager.network.localPlayer.disease;
        List<Country> tempCountryList = World.Instance.countries;

        // reset grid
        for (int i = 0; i < simianInfectionSpreadRows.Count; i++)
        {
            simianInfectionSpreadRows[i].countryName.text = "";
            simianInfectionSpreadRows[i].empty = true;
            simianInfectionSpreadRows[i].rowIndex = -1;
            simianInfectionSpreadRows[i].countryID = "";
        }

        // Sorting moves only the grid's children; simianInfectionSpreadRows keeps its order, so
        // rowIndex i still matches list index i for SelectSimianCountryInfectionRow.
        for (int i = 0; i < tempCountryList.Count; i++)
        {
            Country country = tempCountryList[i];
            LocalDisease localDisease = country.GetLocalDisease(disease);

            simianInfectionSpreadRows[i].rowIndex = i;
            simianInfectionSpreadRows[i].countryID = tempCountryList[i].id;
            simianInfectionSpreadRows[i].countryName.text = CLocalisationManager.GetText(tempCountryList[i].name, CLocalisationManager.ETextType.EAllText);
            simianInfectionSpreadRows[i].empty = false;
            simianInfectionSpreadRows[i].apeHealthyPopulation = localDisease.mData.apeHealthyPopulation;
            simianInfectionSpreadRows[i].apeInfectedPopulation = localDisease.mData.apeInfectedPopulation;
            simianInfectionSpreadRows[i].apeDeadPopulation = localDisease.mData.apeDeadPopulation;
            // Both the main and the close click report this row's index to
            // SelectSimianCountryInfectionRow.
            simianInfectionSpreadRows[i].OnMainClick = SelectSimianCountryInfectionRow;
            simianInfectionSpreadRows[i].OnCloseClick = SelectSimianCountryInfectionRow;
            // A row is shown only if the country has any healthy, infected or dead apes.
            simianInfectionSpreadRows[i].gameObject.SetActive(localDisease.mData.apeHealthyPopulation > 0 || localDisease.mData.apeInfectedPopulation > 0 || localDisease.mData.apeDeadPopulation > 0);
        }

        simianInfectionSpreadSummaryGrid.enabled = true;
        // Custom sorting makes Reposition order rows through CustomSort rather than by name.
        simianInfectionSpreadSummaryGrid.sorting = UIGrid.Sorting.Custom;
        simianInfectionSpreadSummaryGrid.onCustomSort = CustomSort;
        simianInfectionSpreadSummaryGrid.Reposition();

        yield return null;
    }

    /// <summary>
    /// Chooses how OnEnable opens the menu: None opens the normal tabs, and each other value opens
    /// only that graph, which then exits to endGameMenu.
    /// </summary>
    public enum DirectToGraph
    {
        Disease = 0,
        Cure = 1,
        World = 2,
        /// <summary>
        /// None is the field's initial value and the value restored after a direct graph closes.
        /// </summary>
        None = 3,
    }

    /// <summary>
    /// Signature of OnEnableFinished, which OnEnable calls with false.
    /// </summary>
    public delegate void SetGuiAndInputDelegate(bool f);

    public WorldMenuController()
    {
    }

    protected internal WorldMenuController(UIntPtr dummy) : base(dummy)
    {
    }
}
