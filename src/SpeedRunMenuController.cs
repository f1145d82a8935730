/*
 * Drives the speed-run menu: Awake wires the disease buttons and the info button, and each enable
 * fills the per-disease best-score labels from saved data. A disease press stores the chosen type
 * in the shared GameStateModel, then hides the menu panel with the high-scores panel chained after
 * it. The info overlay fades in through Update, steered by doFade and fadeDir. Its close handler
 * is attached each time it is shown and removed each time it is closed.
 */
using System.Collections.Generic;

public class SpeedRunMenuController : UnityEngine.MonoBehaviour
{
    public UIButton bacteriaButton;
    public UIButton virusButton;
    public UIButton fungusButton;
    public UIButton parasiteButton;
    public UIButton prionButton;
    public UIButton nanoVirusButton;
    public UIButton bioWeaponButton;
    public UIButton neuraxButton;
    public UIButton necroaButton;

    public UILabel bacteriaDaysLabel;
    public UILabel virusDaysLabel;
    public UILabel fungusDaysLabel;
    public UILabel parasiteDaysLabel;
    public UILabel prionDaysLabel;
    public UILabel nanoVirusDaysLabel;
    public UILabel bioWeaponDaysLabel;
    public UILabel neuraxDaysLabel;
    public UILabel necroaDaysLabel;

    public UIButton infoButton;
    public UIButton closeInfoOverlay;
    /// <summary>
    /// While true, Update moves the overlay alpha each frame. The sign of fadeDir picks the
    /// direction: positive fades in, negative fades out.
    /// </summary>
    bool doFade = false;
    float fadeDir = 1;
    public UIPanel overlayPanel;


    /// <summary>
    /// All nine disease buttons share one handler, which tells them apart by GameObject name rather
    /// than by which field fired.
    /// </summary>
    void Awake()
    {
        EventDelegate.Add(infoButton.onClick, ShowInfoOverlay);

        EventDelegate.Add(bacteriaButton.onClick, DoDiseaseButtonPress);
        EventDelegate.Add(virusButton.onClick, DoDiseaseButtonPress);
        EventDelegate.Add(fungusButton.onClick, DoDiseaseButtonPress);
        EventDelegate.Add(parasiteButton.onClick, DoDiseaseButtonPress);
        EventDelegate.Add(prionButton.onClick, DoDiseaseButtonPress);
        EventDelegate.Add(nanoVirusButton.onClick, DoDiseaseButtonPress);
        EventDelegate.Add(bioWeaponButton.onClick, DoDiseaseButtonPress);
        EventDelegate.Add(neuraxButton.onClick, DoDiseaseButtonPress);
        EventDelegate.Add(necroaButton.onClick, DoDiseaseButtonPress);
    }

    void OnEnable()
    {
        // Resets difficulty to 0 each time the menu becomes active, before any disease is picked.
        GameStateModel.It.Difficulty = 0;

        // Stays null when no saved data exists under the key, so every label keeps whatever text
        // it already had.
        Dictionary<Disease.EDiseaseType, SpeedRunScore> bestScore = null;

        if (ES2.Exists("srsc"))
        {
            bestScore = ES2.LoadDictionary<Disease.EDiseaseType, SpeedRunScore>("srsc");            
        }

        if (bestScore != null)
        {
            // Only diseases present in the saved dictionary update their label. A type with no
            // entry, or one matching no case, leaves its label untouched.
            foreach (var pair in bestScore)
            {
                switch (pair.Key)
                {
                    case Disease.EDiseaseType.BACTERIA:
                        bacteriaDaysLabel.text = pair.Value.score.ToString();
                        break;
                    case Disease.EDiseaseType.VIRUS:
                        virusDaysLabel.text = pair.Value.score.ToString();
                        break;
                    case Disease.EDiseaseType.PARASITE:
                        parasiteDaysLabel.text = pair.Value.score.ToString();
                        break;
                   case Disease.EDiseaseType.FUNGUS:
                        fungusDaysLabel.text = pair.Value.score.ToString();
                        break;
                    case Disease.EDiseaseType.PRION:
                        prionDaysLabel.text = pair.Value.score.ToString();
                        break;
                    case Disease.EDiseaseType.NANO_VIRUS:
                        nanoVirusDaysLabel.text = pair.Value.score.ToString();
                        break;
                    case Disease.EDiseaseType.BIO_WEAPON:
                        bioWeaponDaysLabel.text = pair.Value.score.ToString();
                        break;
                    case Disease.EDiseaseType.NEURAX:
                        neuraxDaysLabel.text = pair.Value.score.ToString();
                        break;
                    case Disease.EDiseaseType.NECROA:
                        necroaDaysLabel.text = pair.Value.score.ToString();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// UIButton.current is the button whose click is being handled. Its name goes through a
    /// string-to-index table and then to an enum. For example, "VirusButton" gives 1, which sets
    /// DiseaseType to VIRUS.
    /// </summary>
    void DoDiseaseButtonPress()
    {
        string buttonName = UIButton.current.name;
        if (buttonName != null)
        {            
            // Keys must match the GameObject names exactly, for example "NeuraxWormButton" rather
            // than the field name neuraxButton. Any other name leaves DiseaseType unchanged.
            Dictionary<string, int> mappingTable = new Dictionary<string, int>() 
                { { "BacteriaButton", 0}, { "VirusButton", 1 }, { "FungusButton", 2}, { "ParasiteButton", 3}, { "PrionButton", 4},
                { "NanoVirusButton", 5}, {"BioWeaponButton", 6}, { "NeuraxWormButton", 7}, { "NecroaVirusButton", 8 } };
            
            int buttonIndex;
            if (mappingTable.TryGetValue(buttonName, out buttonIndex))
            {
                switch (buttonIndex)
                    {
                        case 0:
                            GameStateModel.It.DiseaseType = Disease.EDiseaseType.BACTERIA;
                            break;
                        case 1:
                            GameStateModel.It.DiseaseType = Disease.EDiseaseType.VIRUS;
                            break;
                        case 2:
                            GameStateModel.It.DiseaseType = Disease.EDiseaseType.FUNGUS;
                            break;
                        case 3:
                            GameStateModel.It.DiseaseType = Disease.EDiseaseType.PARASITE;
                            break;
                        case 4:
                            GameStateModel.It.DiseaseType = Disease.EDiseaseType.PRION;
                            break;
                        case 5:
                            GameStateModel.It.DiseaseType = Disease.EDiseaseType.NANO_VIRUS;
                            break;
                        case 6:
                            GameStateModel.It.DiseaseType = Disease.EDiseaseType.BIO_WEAPON;
                            break;
                        case 7:
                            GameStateModel.It.DiseaseType = Disease.EDiseaseType.NEURAX;
                            break;
                        case 8:
                            GameStateModel.It.DiseaseType = Disease.EDiseaseType.NECROA;
                            break;
                    }
            }
        }
        // Runs whether or not the name matched, so an unknown button still opens the scores screen
        // with the previously chosen disease.
        TransitionToSpeedRunScores();
    }

    /// <summary>
    /// Looks up the screen and both panels by string key. The dictionary indexer throws if a key is
    /// missing.
    /// </summary>
    void TransitionToSpeedRunScores()
    {
        // Transition to the speed run scores screen here.
        PMScreen pMScreen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
        PMPanel sourcePanel = pMScreen.PanelsDictionary["2a - SpeedRunMenu"];
        PMPanel chainedPanel = pMScreen.PanelsDictionary["2a2 - SpeedRunHighScores"];
        // Builds a 0.25 hide of the menu panel, then attaches the high-scores panel as its chained
        // panel before handing it to the master controller.
        PMTransition pmTransitionHidePanel = new PMTransition(pMScreen, sourcePanel, TransitionOperation.Hide, 0.25f, null, null);
        pmTransitionHidePanel.chainedPanel = chainedPanel;
        pmTransitionHidePanel.SetHasChainedPanel();
        PMPanelMasterController.Instance.DoTransition(pmTransitionHidePanel);
    }

    void Update()
    {
        if (doFade)
        {
            // The rate is 4 alpha units per second, so a full fade takes about 0.25 seconds. At 60
            // fps each frame adds roughly 0.067.
            overlayPanel.alpha += fadeDir * (UnityEngine.Time.deltaTime * 4);

            // Fading stops once alpha passes 0.99 going up or drops below 0.01 going down. Alpha
            // is not snapped to an exact end value.
            doFade = ((fadeDir > 0) && (overlayPanel.alpha > 0.99f)) || ((fadeDir < 0) && (overlayPanel.alpha < 0.01f)) ? false : true;
        }
    }

    void ShowInfoOverlay()
    {
        overlayPanel.gameObject.SetActive(true);
        // Alpha starts at 0 so each show fades in from fully transparent.
        overlayPanel.alpha = 0.0f;
        fadeDir = 1;
        doFade = true;

        // Registered here and removed in CloseInfoOverlay, so the close button responds only while
        // the overlay is open.
        EventDelegate.Add(closeInfoOverlay.onClick, CloseInfoOverlay);
    }

    void CloseInfoOverlay()
    {
        // The panel is hidden at once with no fade. Alpha is reset to 0 ready for the next show.
        overlayPanel.gameObject.SetActive(false);
        overlayPanel.alpha = 0.0f;
        fadeDir = 1;
        doFade = true;
        EventDelegate.Remove(closeInfoOverlay.onClick, CloseInfoOverlay);
    }
}
