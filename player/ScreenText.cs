/*
 * Dresses the disease, world and country screens with labels so that Ui.Print, which walks the
 * object tree and lists the visible labels under each shown panel, can print them. Add runs
 * through the three controllers' fields: it puts caption labels on tabs and buttons, moves value
 * labels under named captions, moves each tab's parts beneath it, hides the popups and graphs, and
 * registers live labels. Each live label is a child of the object it describes and gets its text
 * from a delegate every LateUpdate, so icons, bars and graph series read as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// What the disease, world and country screens draw, as text for "screen": captions on their tabs and
// buttons, the parts of each tab under it, and labels that follow each trait hex's icon, each bar's
// fill and each graph line's points.
public class ScreenText : MonoBehaviour
{
    /// <summary>
    /// Pairs each live label with the function that refills it; filled only through Live and read
    /// on every LateUpdate.
    /// </summary>
    readonly List<KeyValuePair<UILabel, Func<string>>> live = new List<KeyValuePair<UILabel, Func<string>>>();

    public static void Add(GameObject hud, DiseaseScreenController disease, WorldMenuController world, CountryInfoMenuController country)
    {
        // The component sits on the HUD object, and the live labels created below are registered
        // on it.
        ScreenText text = hud.AddComponent<ScreenText>();
        Caption(disease.diseaseToggle, "Disease");
        Caption(disease.transmissionToggle, "Transmission");
        Caption(disease.symptomsToggle, "Symptoms");
        Caption(disease.abilitiesToggle, "Abilities");
        Caption(disease.yesRefund, "Yes");
        Caption(disease.noRefund, "No");
        // The evolve label becomes a child of the button, so Ui.Click can match the button by that
        // label's text.
        disease.evolveButtonLabel.transform.SetParent(disease.evolveButton.transform, false);
        // Named runs first as an argument, so each caption arrives with its value label already
        // beneath it, and Under moves the pair together under the tab.
        Under(disease.diseaseTab, Named(disease.dailyInfectionCount, "Infected today:"), Named(disease.dailyDeathCount, "Dead today:"),
            Named(disease.startLocation, "Origin:"), Named(disease.startDate, "Started:"));
        Under(disease.sideBox, disease.sideBoxName, disease.sideBoxDescription, disease.dnaCostLabel, disease.evolveButton);
        Under(disease.refundMessageBox, disease.refundMessage, disease.yesRefund, disease.noRefund);
        // The DNA count stays in its place, now beneath its caption.
        Named(disease.DNApoints, "DNA points:");
        // The true argument includes hexes on inactive objects. Each hex gets a UIButton, because
        // Ui.Click only takes buttons and toggles, and its live label shows the icon's current
        // sprite name, so "click" can pick a hex by that name.
        foreach (TechHex hex in disease.TSAGrid.GetComponentsInChildren<TechHex>(true))
        {
            TechHex shown = hex;
            hex.gameObject.AddComponent<UIButton>();
            text.Live(hex, () => shown.icon.spriteName);
        }

        Caption(world.worldToggle, "World");
        Caption(world.cureToggle, "Cure");
        Caption(world.dataToggle, "Data");
        Caption(world.infectSpreadSummaryButton, "Infection spread");
        Caption(world.worldGraphButton, "World graph");
        Caption(world.cureGraphButton, "Cure graph");
        Caption(world.diseaseGraphButton, "Disease graph");
        Caption(world.simianToggleButton, "Apes");
        Under(world.healthyIconSprite.gameObject, Named(world.healthyCountLabel, "Healthy:"));
        Under(world.infectedIconSprite.gameObject, Named(world.infectedCountLabel, "Infected:"));
        Under(world.deadIconSprite.gameObject, Named(world.deadCountLabel, "Dead:"));
        Under(world.zombieIconSprite.gameObject, Named(world.zombieCountLabel, "Zombies:"));
        Under(world.apesOriginalPopulationSprite.gameObject, Named(world.apehealthyCountLabel, "Healthy apes:"));
        Under(world.apesInfectedIconSprite.gameObject, Named(world.apeinfectedCountLabel, "Infected apes:"));
        Under(world.apesDeadIconSprite.gameObject, Named(world.apedeadCountLabel, "Dead apes:"));
        // The tab toggles and the tabs' own objects go under the master tab menu, so the menu's
        // panel prints them together.
        Under(world.masterTabMenu, world.worldToggle, world.cureToggle, world.dataToggle, world.worldTab.transform, world.cureTab.transform, world.dataTab.transform);
        Under(world.worldTab, world.healthyIconSprite, world.infectedIconSprite, world.deadIconSprite, world.zombieIconSprite,
            world.apesOriginalPopulationSprite, world.apesInfectedIconSprite, world.apesDeadIconSprite, world.defconMessageLabel, world.pieGraph,
            world.cureAvailabilityLabel, world.cureDayCountLabel, Named(world.cureDateLabel, "Cure date:"), world.cureNotificationLabel,
            Named(world.curePercentageLabelBar, "Cure:"), world.cureDateProgressBar);
        Under(world.cureTab, world.diseaseNameCureLabel, Named(world.curePercentageLabel, "Cure:"), Named(world.researchPriorityLabel, "Research priority:"),
            Named(world.contributorCountryLabel0, "Top researchers:"), world.contributorCountryLabel1, world.contributorCountryLabel2,
            Named(world.flaskCountLabel, "Flasks researched:"), Named(world.flaskEmptyCountLabel, "empty:"), Named(world.flaskBrokenCountLabel, "broken:"),
            world.cureProgressBar, world.cureProgressBarBlack);
        Under(world.dataTab, world.infectSpreadSummaryButton, world.worldGraphButton, world.cureGraphButton, world.diseaseGraphButton);
        Under(world.worldGraph, world.worldGraphChart, world.healthySeries, world.infectedSeries, world.deadSeries, world.zombieSeries, world.closeWorldGraph);
        Under(world.cureGraph, world.cureGraphChart, world.cureRequirementSeries, world.researchConductedSeries, world.closeCureGraph);
        Under(world.diseaseGraph, world.diseaseGraphChart, world.infectivitySeries, world.severitySeries, world.lethalitySeries, world.closeDiseaseGraph);
        Under(world.infectionSpreadSummary, world.infectionSpreadSummaryGrid, world.closeInfectionSpreadSummary);
        foreach (UIToggle back in new[] { world.closeWorldGraph, world.closeCureGraph, world.closeDiseaseGraph, world.closeInfectionSpreadSummary })
        {
            // The first label found under each close toggle, inactive ones included, reads "Back",
            // so each closed view's way out can be clicked as "Back".
            back.GetComponentsInChildren<UILabel>(true)[0].text = "Back";
        }
        // These views start hidden; Ui.Print skips inactive objects, so they print only once
        // something opens them.
        foreach (GameObject closed in new[] { world.worldGraph, world.cureGraph, world.diseaseGraph, world.infectionSpreadSummary, country.countryInfoPopup })
        {
            closed.SetActive(false);
        }
        foreach (WMG_Series series in world.GetComponentsInChildren<WMG_Series>(true))
        {
            WMG_Series line = series;
            // A series named "healthySeries" with points (1, 100.4) and (2, 250.6) reads "healthy:
            // 100 251 (to day 2)"; with no points it reads "healthy: ".
            text.Live(series, () => line.name.Replace("Series", "") + ": " + string.Join(" ", line.pointValues.Select(p => Mathf.Round(p.y)))
                + (line.pointValues.Count > 0 ? " (to day " + line.pointValues.Last().x + ")" : ""));
        }

        Caption(country.infoButton, "Info");
        Caption(country.simianButtonToggle, "Apes");
        Under(country.healthyIcon.gameObject, Named(country.healthyCount, "Healthy:"));
        Under(country.infectedIcon.gameObject, Named(country.infectedCount, "Infected:"));
        Under(country.deadIcon.gameObject, Named(country.deadCount, "Dead:"));
        Under(country.zombieIcon.gameObject, Named(country.zombieCount, "Zombies:"));
        Under(country.apeHealthyIcon.gameObject, Named(country.apeHealthyCount, "Healthy apes:"));
        Under(country.apeInfectedIcon.gameObject, Named(country.apeInfectedCount, "Infected apes:"));
        Under(country.apeDeadIcon.gameObject, Named(country.apeDeadCount, "Dead apes:"));
        Named(country.medicalResearchCostLabel, "Cure research:");
        Under(country.countryInfoPopup, country.countryInfoTitle, country.infoText, country.closeInfoButton);

        // Every progress bar under the three screens, inactive ones included, shows its name and
        // its value as a whole percentage: 0.456 reads as 46%.
        foreach (Component screen in new Component[] { disease, world, country })
        {
            foreach (UIProgressBar bar in screen.GetComponentsInChildren<UIProgressBar>(true))
            {
                UIProgressBar shown = bar;
                text.Live(bar, () => shown.name + ": " + Mathf.RoundToInt(shown.value * 100f) + "%");
            }
        }
    }

    /// <summary>
    /// LateUpdate runs after every Update of the frame, so the labels show the values the game set
    /// in that same frame.
    /// </summary>
    void LateUpdate()
    {
        foreach (KeyValuePair<UILabel, Func<string>> label in live)
        {
            label.Key.text = label.Value();
        }
    }

    /// <summary>
    /// The new label starts empty and gets its first text at the next LateUpdate.
    /// </summary>
    internal void Live(Component on, Func<string> text)
    {
        live.Add(new KeyValuePair<UILabel, Func<string>>(Label(on, ""), text));
    }

    static UILabel Label(Component on, string text)
    {
        GameObject go = new GameObject("Text");
        go.layer = on.gameObject.layer;
        go.transform.SetParent(on.transform, false);
        UILabel label = go.AddComponent<UILabel>();
        label.text = text;
        return label;
    }

    /// <summary>
    /// A fixed label becomes a child of the button or toggle; Ui.Print shows it in brackets, with
    /// on or off for a toggle, and Ui.Click can match the control by this text.
    /// </summary>
    static void Caption(Component button, string text)
    {
        Label(button, text);
    }

    // A value's label under its caption's.
    static Component Named(UILabel value, string caption)
    {
        // The caption is made beside the value under the value's old parent and the value moves
        // beneath it; since Ui.Print lists a label before its children, "Infected today:" prints
        // just before the count. The caption is returned so the pair can be moved as one.
        UILabel label = Label(value.transform.parent, caption);
        value.transform.SetParent(label.transform, false);
        return label;
    }

    /// <summary>
    /// Each part keeps its local placement, and its own children move with it.
    /// </summary>
    static void Under(GameObject parent, params Component[] parts)
    {
        foreach (Component part in parts)
        {
            part.transform.SetParent(parent.transform, false);
        }
    }
}
