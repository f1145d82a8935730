/*
 * Fills in a scenario details view from the values it is given. SetScenarioDetails writes the
 * title, description and icon texture, and shows the rating toggles only for scenarios that are
 * not local. SetState switches two lists of objects to opposite active states. SetAuthorName and
 * SetSubscribed store their values in fields.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIScenarioDetails : MonoBehaviour, UnityEngine.IUnitySerializable
{
    public UILabel scenarioNameTitleLabel;
    public UILabel authorNameLabel;
    public UILabel versionNumberLabel;
    public UILabel dateLabel;
    public UISprite scenarioIconSprite;
    public UITexture scenarioIconTexture;
    public UITable settingsTable;
    public UILabel scenarioDescriptionLabel;
    public GameObject settingsListPanel;
    public UIToggle rateDownToggle;
    public UIToggle rateUpToggle;
    public List<GameObject> disabledObjects;
    public List<GameObject> enabledObjects;
    public ulong publishID;
    public bool isSubscribed;

    internal string authorName;
    internal string scenarioTitle;

    public void SetVote(int vote)
    {
    }

    public void SetSubscribed(bool subscribed)
    {
        isSubscribed = subscribed;
    }

    /// <summary>
    /// With the default true, every object in enabledObjects is activated and every one in
    /// disabledObjects deactivated; passing false reverses both.
    /// </summary>
    public void SetState(bool refreshing = true)
    {
        foreach (GameObject disabledObject in disabledObjects)
        {
            disabledObject.SetActive(!refreshing);
        }
        foreach (GameObject enabledObject in enabledObjects)
        {
            enabledObject.SetActive(refreshing);
        }
    }

    public void SetAuthorName(string authorName)
    {
        this.authorName = authorName;
        authorNameLabel.text = authorName;
    }

    public void SetScenarioDetails(string scenarioName, string scenarioDetails, string versionNumber, string date, Texture scenarioIcon, bool isLocal)
    {
        scenarioTitle = scenarioName;
        scenarioNameTitleLabel.text = scenarioName;
        scenarioDescriptionLabel.text = scenarioDetails;

        // The version, date and sprite icon are hidden whatever the arguments, so versionNumber
        // and date never appear and the icon is shown through the texture.
        versionNumberLabel.gameObject.SetActive(false);
        dateLabel.gameObject.SetActive(false);
        scenarioIconSprite.gameObject.SetActive(false);
        scenarioIconTexture.mainTexture = scenarioIcon;

        // Both rating toggles are shown when isLocal is false and hidden when it is true.
        rateUpToggle.gameObject.SetActive(!isLocal);
        rateDownToggle.gameObject.SetActive(!isLocal);
    }

    public UIScenarioDetails()
    {
    }

    protected internal UIScenarioDetails(System.UIntPtr dummy) : base(dummy)
    {
    }
}
