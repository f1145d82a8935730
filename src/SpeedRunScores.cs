/*
 * Drives the speed-run high-score panel for the disease type in GameStateModel.It.DiseaseType.
 * Each time the panel is enabled, OnEnable reads the local player's unlocked types and wires the
 * one action button either to start a game or to open a purchase popup. It then sets the artwork
 * and popup text for the type, shows the player's own saved result, and calls PopulateScoreboard
 * to fill the shared rows from a second saved dictionary. The popup's buy button goes to
 * Store.PurchaseProduct. Its callback records the unlock and, after a short wait, runs the same
 * panel transition the Play button uses. The Unity_* methods copy the inspector references to and
 * from the serialized state streams in a fixed order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using WinRTBridge;

public class SpeedRunScores : MonoBehaviour, IUnitySerializable
{
    public UISprite diseaseSprite;

    public UILabel diseaseTitle;

    public UILabel diseaseName;

    public UILabel yourScore;

    public UIGrid scoreGrid;

    /// <summary>
    /// Row components found under scoreGrid on the first OnEnable, then reused on every later
    /// enable. This field is private and is not passed through the Unity_* methods.
    /// </summary>
    private List<SpeedRunScoreRow> scoreRows;

    /// <summary>
    /// Score icons. The first N are drawn filled and the rest empty, where N comes from
    /// CGameManager.GetSpeedrunScore for the saved score.
    /// </summary>
    public List<UISprite> bioHazards;

    public UIButton playOrUnlockButton;

    public UILabel playOrUnlockLabel;

    public GameObject scrollViewScores;

    public GameObject purchasePopUp;

    public UISprite centerImage;

    public UISprite leftZigImage;

    public UISprite rightZigImage;

    /// <summary>
    /// Local position of popupDescription when the popup has no center artwork. The VIRUS, FUNGUS,
    /// PARASITE, NANO_VIRUS and BIO_WEAPON cases of OnEnable use it.
    /// </summary>
    public Vector3 paragraphPosNoImage;

    /// <summary>
    /// Local position of popupDescription when the center and zig images are shown. The NEURAX,
    /// NECROA and SIMIAN_FLU cases use it.
    /// </summary>
    public Vector3 paragraphPosDefault;

    public UIButton laterButton;

    public UIButton getItNowButton;

    public UILabel popupTitle;

    public UILabel popupDescription;

    /// <summary>
    /// Type that the purchase callback marks as unlocked. OnEnable sets it per case, so a purchase
    /// applies to the type shown at the most recent enable. It is not serialized.
    /// </summary>
    private Disease.EDiseaseType unlockingDiseaseType;

    /// <summary>
    /// Product code sent to Store.PurchaseProduct. OnEnable sets it in the same cases as
    /// unlockingDiseaseType.
    /// </summary>
    private string purchaseItemCode;

    public SpeedRunScores()
    {
    }

    private void Awake()
    {
    }

    /// <summary>
    /// Store callback for the popup purchase. The popup is hidden whatever the result. Only Success
    /// or AlreadyPurchased go on to record the unlock and leave the panel; any other result just
    /// closes the popup.
    /// </summary>
    private void AfterBuyOneStartMenuComplete(Store.PurchaseResult result)
    {
        this.purchasePopUp.SetActive(false);
        if (result == Store.PurchaseResult.Success || result == Store.PurchaseResult.AlreadyPurchased)
        {
            // With no network manager or no local player there is nothing to record the unlock on.
            // The method then returns with the popup already closed and no transition.
            if (CNetworkManager.network == null || CNetworkManager.network.localPlayer == null)
            {
                return;
            }
            CNetworkManager.network.localPlayer.SetDiseaseUnlocked(this.unlockingDiseaseType, true, false);
            // Copies the player's updated unlocked list into the game state, so later checks such
            // as OnEnable's Contains test see the new type.
            GameStateModel.It.DiseaseTypesUnlocked = CNetworkManager.network.localPlayer.GetUnlockedDiseases();
            base.StartCoroutine(this.DoTransition());
        }
    }

    /// <summary>
    /// Coroutine started after a purchase. It performs the same navigation as StartGame, but only
    /// after the delay below.
    /// </summary>
    private IEnumerator DoTransition()
    {
        // Waits half a second of scaled game time before navigating.
        yield return new WaitForSeconds(0.5f);
        // The screen and panel keys must be present in these dictionaries, or the lookup throws
        // KeyNotFoundException.
        PMScreen mainScreen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
        PMPanel speedRunHighScores = mainScreen.PanelsDictionary["2a2 - SpeedRunHighScores"];
        PMPanel nameMenu = mainScreen.PanelsDictionary["5 - NamePlagueMenu"];
        // Hides the speed-run panel over 0.25 seconds, then opens the chained name menu once the
        // hide is done.
        PMTransition trans = new PMTransition(mainScreen, speedRunHighScores, TransitionOperation.Hide, 0.25f, null, null);
        trans.chainedPanel = nameMenu;
        trans.SetHasChainedPanel();
        // The flag is static and is set before the transition starts, so the name menu can tell
        // that it was reached from this panel.
        NamePlagueMenuController.NAVIGATION_fromSpeedRunMenu = true;
        PMPanelMasterController.Instance.DoTransition(trans);
    }

    /// <summary>
    /// Starts a store purchase for the code chosen in the last OnEnable. The result arrives later
    /// through AfterBuyOneStartMenuComplete.
    /// </summary>
    private void GetItNowButtonPress()
    {
        Store.PurchaseProduct(this.purchaseItemCode, new Store.PurchaseResultHandler(this.AfterBuyOneStartMenuComplete));
    }

    private void HideUnlockPopup()
    {
        this.purchasePopUp.SetActive(false);
    }

    /// <summary>
    /// Sets every cached row active again when the panel is hidden. On the next enable,
    /// PopulateScoreboard hides whichever rows it does not fill.
    /// </summary>
    private void OnDisable()
    {
        for (int i = 0; i < this.scoreRows.Count; i++)
        {
            this.scoreRows[i].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Rebuilds the whole panel on each enable. The steps are: popup closed, unlock state
    /// refreshed, button wired, per-type artwork and text, own score, scoreboard.
    /// </summary>
    private void OnEnable()
    {
        this.purchasePopUp.SetActive(false);
        // Reads the unlocked list fresh from the local player each time, so an unlock made
        // elsewhere shows up on the next enable.
        GameStateModel.It.DiseaseTypesUnlocked = CNetworkManager.network.localPlayer.GetUnlockedDiseases();
        if (this.scoreRows == null)
        {
            // Without includeInactive, Unity returns only active children, so a row that is
            // inactive on the first enable is never cached.
            SpeedRunScoreRow[] componentsInChildren = this.scoreGrid.GetComponentsInChildren<SpeedRunScoreRow>();
            this.scoreRows = new List<SpeedRunScoreRow>(componentsInChildren);
        }
        // The Remove-then-Add pairs leave exactly one of StartGame and ShowUnlockPopup on the
        // button across repeated enables. The scroll view of scores is shown only for an unlocked
        // type.
        if (GameStateModel.It.DiseaseTypesUnlocked.Contains(GameStateModel.It.DiseaseType))
        {
            EventDelegate.Remove(this.playOrUnlockButton.onClick, new EventDelegate.Callback(this.ShowUnlockPopup));
            EventDelegate.Add(this.playOrUnlockButton.onClick, new EventDelegate.Callback(this.StartGame));
            this.playOrUnlockLabel.text = "Play";
            this.scrollViewScores.gameObject.SetActive(true);
        }
        else
        {
            EventDelegate.Remove(this.playOrUnlockButton.onClick, new EventDelegate.Callback(this.StartGame));
            EventDelegate.Add(this.playOrUnlockButton.onClick, new EventDelegate.Callback(this.ShowUnlockPopup));
            this.playOrUnlockLabel.text = "Unlock";
            this.scrollViewScores.gameObject.SetActive(false);
        }
        // Chooses the sprite, its size, the purchase code and the popup text for the current type.
        // The three expansion types (NEURAX, NECROA, SIMIAN_FLU) turn on the center and zig images
        // and place the paragraph at paragraphPosDefault. A type with no case here leaves all of
        // these fields as the previous enable set them.
        switch (GameStateModel.It.DiseaseType)
        {
            case Disease.EDiseaseType.VIRUS:
                {
                    this.centerImage.gameObject.SetActive(false);
                    this.diseaseSprite.spriteName = "disease_sel_virus@2x";
                    this.diseaseSprite.SetDimensions(170, 170);
                    this.unlockingDiseaseType = Disease.EDiseaseType.VIRUS;
                    this.purchaseItemCode = "virus";
                    this.leftZigImage.gameObject.SetActive(false);
                    this.rightZigImage.gameObject.SetActive(false);
                    this.popupDescription.transform.localPosition = this.paragraphPosNoImage;
                    this.popupTitle.text = CLocalisationManager.GetText("Disease Type Locked", CLocalisationManager.ETextType.EAllText);
                    this.popupDescription.text = CLocalisationManager.GetText("This type is locked until you win the game with the previous disease type on 'Normal' or 'Brutal' difficulty.", CLocalisationManager.ETextType.EAllText);
                    break;
                }
            case Disease.EDiseaseType.FUNGUS:
                {
                    this.centerImage.gameObject.SetActive(false);
                    this.diseaseSprite.spriteName = "disease_sel_fungus@2x";
                    this.diseaseSprite.SetDimensions(170, 170);
                    this.unlockingDiseaseType = Disease.EDiseaseType.FUNGUS;
                    this.purchaseItemCode = "fungus";
                    this.leftZigImage.gameObject.SetActive(false);
                    this.rightZigImage.gameObject.SetActive(false);
                    this.popupDescription.transform.localPosition = this.paragraphPosNoImage;
                    this.popupTitle.text = CLocalisationManager.GetText("Disease Type Locked", CLocalisationManager.ETextType.EAllText);
                    this.popupDescription.text = CLocalisationManager.GetText("This type is locked until you win the game with the previous disease type on 'Normal' or 'Brutal' difficulty.", CLocalisationManager.ETextType.EAllText);
                    break;
                }
            case Disease.EDiseaseType.PARASITE:
                {
                    this.centerImage.gameObject.SetActive(false);
                    this.diseaseSprite.spriteName = "disease_sel_parasite@2x";
                    this.diseaseSprite.SetDimensions(170, 170);
                    this.unlockingDiseaseType = Disease.EDiseaseType.PARASITE;
                    this.purchaseItemCode = "parasite";
                    this.leftZigImage.gameObject.SetActive(false);
                    this.rightZigImage.gameObject.SetActive(false);
                    this.popupDescription.transform.localPosition = this.paragraphPosNoImage;
                    this.popupTitle.text = CLocalisationManager.GetText("Disease Type Locked", CLocalisationManager.ETextType.EAllText);
                    this.popupDescription.text = CLocalisationManager.GetText("This type is locked until you win the game with the previous disease type on 'Normal' or 'Brutal' difficulty.", CLocalisationManager.ETextType.EAllText);
                    break;
                }
            // Unlike the cases above, this case does not change the zig images or the paragraph
            // position, so those keep their earlier state.
            case Disease.EDiseaseType.PRION:
                {
                    this.centerImage.gameObject.SetActive(false);
                    this.diseaseSprite.spriteName = "disease_sel_prion@2x";
                    this.diseaseSprite.SetDimensions(170, 170);
                    this.unlockingDiseaseType = Disease.EDiseaseType.PRION;
                    this.purchaseItemCode = "prion";
                    this.popupTitle.text = CLocalisationManager.GetText("Disease Type Locked", CLocalisationManager.ETextType.EAllText);
                    this.popupDescription.text = CLocalisationManager.GetText("This type is locked until you win the game with the previous disease type on 'Normal' or 'Brutal' difficulty.", CLocalisationManager.ETextType.EAllText);
                    break;
                }
            // This case sets only the sprite and hides the images. unlockingDiseaseType,
            // purchaseItemCode and the popup text keep their previous values.
            case Disease.EDiseaseType.BACTERIA:
                {
                    this.centerImage.gameObject.SetActive(false);
                    this.diseaseSprite.spriteName = "disease_sel_bacteria@2x";
                    this.diseaseSprite.SetDimensions(170, 170);
                    this.leftZigImage.gameObject.SetActive(false);
                    this.rightZigImage.gameObject.SetActive(false);
                    break;
                }
            case Disease.EDiseaseType.NANO_VIRUS:
                {
                    this.centerImage.gameObject.SetActive(false);
                    this.diseaseSprite.spriteName = "disease_sel_nanobot@2x";
                    this.diseaseSprite.SetDimensions(170, 170);
                    this.unlockingDiseaseType = Disease.EDiseaseType.NANO_VIRUS;
                    this.purchaseItemCode = "rogue_nanobot";
                    this.leftZigImage.gameObject.SetActive(false);
                    this.rightZigImage.gameObject.SetActive(false);
                    this.popupDescription.transform.localPosition = this.paragraphPosNoImage;
                    this.popupTitle.text = CLocalisationManager.GetText("Disease Type Locked", CLocalisationManager.ETextType.EAllText);
                    this.popupDescription.text = CLocalisationManager.GetText("This type is locked until you win the game with the previous disease type on 'Normal' or 'Brutal' difficulty.", CLocalisationManager.ETextType.EAllText);
                    break;
                }
            case Disease.EDiseaseType.BIO_WEAPON:
                {
                    this.centerImage.gameObject.SetActive(false);
                    this.diseaseSprite.spriteName = "disease_sel_bio@2x";
                    this.diseaseSprite.SetDimensions(170, 170);
                    this.unlockingDiseaseType = Disease.EDiseaseType.BIO_WEAPON;
                    this.purchaseItemCode = "escaped_bio_weapon";
                    this.leftZigImage.gameObject.SetActive(false);
                    this.rightZigImage.gameObject.SetActive(false);
                    this.popupDescription.transform.localPosition = this.paragraphPosNoImage;
                    this.popupTitle.text = CLocalisationManager.GetText("Disease Type Locked", CLocalisationManager.ETextType.EAllText);
                    this.popupDescription.text = CLocalisationManager.GetText("This type is locked until you win the game with the previous disease type on 'Normal' or 'Brutal' difficulty.", CLocalisationManager.ETextType.EAllText);
                    break;
                }
            case Disease.EDiseaseType.NEURAX:
                {
                    this.centerImage.gameObject.SetActive(true);
                    this.diseaseSprite.spriteName = "neurax_type_logo@2x";
                    this.diseaseSprite.SetDimensions(130, 129);
                    this.unlockingDiseaseType = Disease.EDiseaseType.NEURAX;
                    this.purchaseItemCode = "neurax";
                    this.leftZigImage.gameObject.SetActive(true);
                    this.rightZigImage.gameObject.SetActive(true);
                    this.popupDescription.transform.localPosition = this.paragraphPosDefault;
                    this.popupTitle.text = CLocalisationManager.GetText("Neurax Worm Expansion Pack", CLocalisationManager.ETextType.EAllText);
                    this.popupDescription.text = CLocalisationManager.GetText("A terrifying new, mind control plague type with all new gameplay, graphics and more.", CLocalisationManager.ETextType.EAllText);
                    this.centerImage.spriteName = "WormIcon@2x";
                    break;
                }
            case Disease.EDiseaseType.NECROA:
                {
                    this.centerImage.gameObject.SetActive(true);
                    this.diseaseSprite.spriteName = "zvirus_button_img";
                    // The sprite size changes per type. For example, this case uses 100 by 133
                    // while the base types use 170 by 170.
                    this.diseaseSprite.SetDimensions(100, 133);
                    this.unlockingDiseaseType = Disease.EDiseaseType.NECROA;
                    this.purchaseItemCode = "zombie";
                    this.leftZigImage.gameObject.SetActive(true);
                    this.rightZigImage.gameObject.SetActive(true);
                    this.popupDescription.transform.localPosition = this.paragraphPosDefault;
                    this.popupTitle.text = CLocalisationManager.GetText("Necroa Virus Expansion Pack", CLocalisationManager.ETextType.EAllText);
                    this.popupDescription.text = CLocalisationManager.GetText("A devastating plague turns infected into zombies with all new gameplay, graphics and more!", CLocalisationManager.ETextType.EAllText);
                    this.centerImage.spriteName = "zvirus_icon@2x";
                    break;
                }
            case Disease.EDiseaseType.SIMIAN_FLU:
                {
                    this.centerImage.gameObject.SetActive(true);
                    this.diseaseSprite.spriteName = "simian_disease_card_face";
                    this.diseaseSprite.SetDimensions(100, 119);
                    this.unlockingDiseaseType = Disease.EDiseaseType.SIMIAN_FLU;
                    this.purchaseItemCode = "simian_flu";
                    this.leftZigImage.gameObject.SetActive(true);
                    this.rightZigImage.gameObject.SetActive(true);
                    this.popupDescription.transform.localPosition = this.paragraphPosDefault;
                    this.popupTitle.text = CLocalisationManager.GetText("Simian Flu Expansion Pack", CLocalisationManager.ETextType.EAllText);
                    this.popupDescription.text = CLocalisationManager.GetText("Official movie content from Dawn of the Planet of the Apes! Control intelligent apes whilst eradicating humanity with an artificial virus", CLocalisationManager.ETextType.EAllText);
                    this.centerImage.spriteName = "zvirus_icon@2x";
                    break;
                }
        }
        // Builds the heading from two localized parts joined by " - ". For example, it gives
        // "Speed Run - " followed by the localized disease name.
        this.diseaseTitle.text = CLocalisationManager.GetText("Speed Run", CLocalisationManager.ETextType.EAllText) + " - " + CLocalisationManager.GetText(CGameManager.GetDiseaseName(GameStateModel.It.DiseaseType), CLocalisationManager.ETextType.EAllText);
        Dictionary<Disease.EDiseaseType, SpeedRunScore> dictionary = null;
        // Reads the player's own saved best results per type. If the key does not exist,
        // dictionary stays null and the else branch below runs.
        if (ES2.Exists("srsc"))
        {
            dictionary = ES2.LoadDictionary<Disease.EDiseaseType, SpeedRunScore>("srsc");
        }
        if (dictionary != null && dictionary.ContainsKey(GameStateModel.It.DiseaseType))
        {
            this.diseaseName.text = dictionary[GameStateModel.It.DiseaseType].diseaseName;
            this.yourScore.text = dictionary[GameStateModel.It.DiseaseType].score.ToString();
            // The score is turned into an icon count. With a count of 3 and five icons, indices 0
            // to 2 get the filled sprite and indices 3 and 4 get the empty one.
            int speedrunScore = CGameManager.GetSpeedrunScore(GameStateModel.It.DiseaseType, dictionary[GameStateModel.It.DiseaseType].score);
            for (int i = 0; i < this.bioHazards.Count; i++)
            {
                // Every icon is made active here. The no-score branch below only changes sprites,
                // so it leaves each icon's active state as it was.
                this.bioHazards[i].gameObject.SetActive(true);
                this.bioHazards[i].spriteName = ((i >= speedrunScore) ? "score_biohazard_icon_empty@2x" : "score_biohazard_icon@2x");
            }
        }
        else
        {
            // When there is no saved entry for this type, the name is blank, the score shows "-"
            // and every icon is empty.
            this.diseaseName.text = "";
            this.yourScore.text = "-";
            for (int j = 0; j < this.bioHazards.Count; j++)
            {
                this.bioHazards[j].spriteName = "score_biohazard_icon_empty@2x";
            }
        }
        this.PopulateScoreboard();
    }

    /// <summary>
    /// Adds the two popup button handlers and then shows the popup. The popup is closed again by
    /// HideUnlockPopup or by the purchase callback.
    /// </summary>
    private void ShowUnlockPopup()
    {
        EventDelegate.Add(this.laterButton.onClick, new EventDelegate.Callback(this.HideUnlockPopup));
        EventDelegate.Add(this.getItNowButton.onClick, new EventDelegate.Callback(this.GetItNowButtonPress));
        this.purchasePopUp.SetActive(true);
    }

    private void Start()
    {
    }

    /// <summary>
    /// Play button handler. It runs the same transition as DoTransition, but with no delay.
    /// </summary>
    private void StartGame()
    {
        PMScreen mainScreen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
        PMPanel speedRunHighScores = mainScreen.PanelsDictionary["2a2 - SpeedRunHighScores"];
        PMPanel nameMenu = mainScreen.PanelsDictionary["5 - NamePlagueMenu"];
        PMTransition trans = new PMTransition(mainScreen, speedRunHighScores, TransitionOperation.Hide, 0.25f, null, null);
        trans.chainedPanel = nameMenu;
        trans.SetHasChainedPanel();
        NamePlagueMenuController.NAVIGATION_fromSpeedRunMenu = true;
        PMPanelMasterController.Instance.DoTransition(trans);
    }

    private void Update()
    {
    }

    /// <summary>
    /// Fills the high-score rows for the current type from the second saved dictionary, hides the
    /// unused rows, then numbers the visible rows in grid order. OnEnable calls it last, after
    /// scoreRows has been captured.
    /// </summary>
    public void PopulateScoreboard()
    {
        Dictionary<Disease.EDiseaseType, SpeedRunScoresList> dictionary = null;
        if (ES2.Exists("srsn"))
        {
            dictionary = ES2.LoadDictionary<Disease.EDiseaseType, SpeedRunScoresList>("srsn");
        }
        int rowIndex = 0;
        if (dictionary != null && dictionary.ContainsKey(GameStateModel.It.DiseaseType))
        {
            // The saved entries are taken best (fewest days) first, each in the next row, until the
            // rows run out.
            dictionary[GameStateModel.It.DiseaseType].scores.Sort((a, b) => a.score.CompareTo(b.score));
            for (int i = 0; i < dictionary[GameStateModel.It.DiseaseType].scores.Count && rowIndex < this.scoreRows.Count; i++)
            {
                int score = dictionary[GameStateModel.It.DiseaseType].scores[i].score;
                this.scoreRows[rowIndex].gameObject.SetActive(true);
                this.scoreRows[rowIndex].player.text = dictionary[GameStateModel.It.DiseaseType].scores[i].diseaseName;
                this.scoreRows[rowIndex].score.text = score.ToString();
                // The row's object name becomes a seven-digit number string. For example, a score
                // of 42 gives "1000042", and a score of 0 or below gives "1000001". This makes
                // text order of the names agree with score order.
                this.scoreRows[rowIndex].name = (1000000 + (score > 0 ? score : 1)).ToString();
                rowIndex++;
            }
        }
        // Any row past the last filled one is hidden. With no saved entry for the type, rowIndex
        // stays 0 and every row is hidden.
        for (int j = rowIndex; j < this.scoreRows.Count; j++)
        {
            this.scoreRows[j].gameObject.SetActive(false);
        }
        // The grid is repositioned before numbering, so places follow the order GetChildList
        // returns after the layout pass.
        this.scoreGrid.Reposition();
        int place = 1;
        List<Transform> childList = this.scoreGrid.GetChildList();
        // Only children that carry a SpeedRunScoreRow get a place number, so other grid children
        // do not use up a place.
        for (int k = 0; k < childList.Count; k++)
        {
            Transform item = childList[k];
            SpeedRunScoreRow component = item.gameObject.GetComponent<SpeedRunScoreRow>();
            if (component != null)
            {
                component.place.text = place.ToString();
                place++;
            }
        }
    }

    /// <summary>
    /// Writes the inspector references in declaration order. bioHazards is written as a count
    /// followed by that many entries, with 0 for a null list. Unity_Deserialize must read the same
    /// sequence.
    /// </summary>
    public override void Unity_Serialize(int depth)
    {
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.diseaseSprite);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.diseaseTitle);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.diseaseName);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.yourScore);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.scoreGrid);
        }
        if (depth <= 7)
        {
            if (this.bioHazards == null)
            {
                SerializedStateWriter.Instance.WriteInt32(0);
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32(this.bioHazards.Count);
                for (int i = 0; i < this.bioHazards.Count; i++)
                {
                    SerializedStateWriter.Instance.WriteUnityEngineObject(this.bioHazards[i]);
                }
            }
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.playOrUnlockButton);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.playOrUnlockLabel);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.scrollViewScores as object);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.purchasePopUp as object);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.centerImage);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.leftZigImage);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.rightZigImage);
        }
        if (depth <= 7)
        {
            // Each Vector3 is written through its own Unity_Serialize at depth + 1. An Align call
            // follows each one, and the reader performs the matching Align at the same point.
            this.paragraphPosNoImage.Unity_Serialize(depth + 1);
        }
        SerializedStateWriter.Instance.Align();
        if (depth <= 7)
        {
            this.paragraphPosDefault.Unity_Serialize(depth + 1);
        }
        SerializedStateWriter.Instance.Align();
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.laterButton);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.getItNowButton);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.popupTitle);
        }
        if (depth <= 7)
        {
            SerializedStateWriter.Instance.WriteUnityEngineObject(this.popupDescription);
        }
    }

    /// <summary>
    /// Reads the values back in exactly the order Unity_Serialize wrote them. Reordering either
    /// method shifts every field that follows.
    /// </summary>
    public override void Unity_Deserialize(int depth)
    {
        if (depth <= 7)
        {
            this.diseaseSprite = SerializedStateReader.Instance.ReadUnityEngineObject() as UISprite;
        }
        if (depth <= 7)
        {
            this.diseaseTitle = SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
        }
        if (depth <= 7)
        {
            this.diseaseName = SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
        }
        if (depth <= 7)
        {
            this.yourScore = SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
        }
        if (depth <= 7)
        {
            this.scoreGrid = SerializedStateReader.Instance.ReadUnityEngineObject() as UIGrid;
        }
        if (depth <= 7)
        {
            // The list is always replaced with a new one sized from the stored count. A count of 0
            // gives an empty list, not null.
            int count = SerializedStateReader.Instance.ReadInt32();
            this.bioHazards = new System.Collections.Generic.List<UISprite>(count);
            for (int i = 0; i < count; i++)
            {
                this.bioHazards.Add(SerializedStateReader.Instance.ReadUnityEngineObject() as UISprite);
            }
        }
        if (depth <= 7)
        {
            this.playOrUnlockButton = SerializedStateReader.Instance.ReadUnityEngineObject() as UIButton;
        }
        if (depth <= 7)
        {
            this.playOrUnlockLabel = SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
        }
        if (depth <= 7)
        {
            this.scrollViewScores = SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject;
        }
        if (depth <= 7)
        {
            this.purchasePopUp = SerializedStateReader.Instance.ReadUnityEngineObject() as GameObject;
        }
        if (depth <= 7)
        {
            this.centerImage = SerializedStateReader.Instance.ReadUnityEngineObject() as UISprite;
        }
        if (depth <= 7)
        {
            this.leftZigImage = SerializedStateReader.Instance.ReadUnityEngineObject() as UISprite;
        }
        if (depth <= 7)
        {
            this.rightZigImage = SerializedStateReader.Instance.ReadUnityEngineObject() as UISprite;
        }
        if (depth <= 7)
        {
            this.paragraphPosNoImage.Unity_Deserialize(depth + 1);
        }
        SerializedStateReader.Instance.Align();
        if (depth <= 7)
        {
            this.paragraphPosDefault.Unity_Deserialize(depth + 1);
        }
        SerializedStateReader.Instance.Align();
        if (depth <= 7)
        {
            this.laterButton = SerializedStateReader.Instance.ReadUnityEngineObject() as UIButton;
        }
        if (depth <= 7)
        {
            this.getItNowButton = SerializedStateReader.Instance.ReadUnityEngineObject() as UIButton;
        }
        if (depth <= 7)
        {
            this.popupTitle = SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
        }
        if (depth <= 7)
        {
            this.popupDescription = SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
        }
    }

    /// <summary>
    /// Replaces each non-null reference with the instance the remapper returns for it. Entries of
    /// bioHazards are remapped one by one only when depth is 7 or less.
    /// </summary>
    public override void Unity_RemapPPtrs(int depth)
    {
        if (this.diseaseSprite != null)
        {
            this.diseaseSprite = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.diseaseSprite) as UISprite;
        }
        if (this.diseaseTitle != null)
        {
            this.diseaseTitle = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.diseaseTitle) as UILabel;
        }
        if (this.diseaseName != null)
        {
            this.diseaseName = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.diseaseName) as UILabel;
        }
        if (this.yourScore != null)
        {
            this.yourScore = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.yourScore) as UILabel;
        }
        if (this.scoreGrid != null)
        {
            this.scoreGrid = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.scoreGrid) as UIGrid;
        }
        if (depth <= 7)
        {
            if (this.bioHazards != null)
            {
                for (int i = 0; i < this.bioHazards.Count; i++)
                {
                    this.bioHazards[i] = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.bioHazards[i]) as UISprite;
                }
            }
        }
        if (this.playOrUnlockButton != null)
        {
            this.playOrUnlockButton = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.playOrUnlockButton) as UIButton;
        }
        if (this.playOrUnlockLabel != null)
        {
            this.playOrUnlockLabel = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.playOrUnlockLabel) as UILabel;
        }
        if (this.scrollViewScores != null)
        {
            this.scrollViewScores = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.scrollViewScores) as GameObject;
        }
        if (this.purchasePopUp != null)
        {
            this.purchasePopUp = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.purchasePopUp) as GameObject;
        }
        if (this.centerImage != null)
        {
            this.centerImage = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.centerImage) as UISprite;
        }
        if (this.leftZigImage != null)
        {
            this.leftZigImage = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.leftZigImage) as UISprite;
        }
        if (this.rightZigImage != null)
        {
            this.rightZigImage = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.rightZigImage) as UISprite;
        }
        if (this.laterButton != null)
        {
            this.laterButton = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.laterButton) as UIButton;
        }
        if (this.getItNowButton != null)
        {
            this.getItNowButton = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.getItNowButton) as UIButton;
        }
        if (this.popupTitle != null)
        {
            this.popupTitle = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.popupTitle) as UILabel;
        }
        if (this.popupDescription != null)
        {
            this.popupDescription = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.popupDescription) as UILabel;
        }
    }

    /// <summary>
    /// Forwards the pointer argument to the base constructor. The public parameterless constructor
    /// does nothing.
    /// </summary>
    protected internal SpeedRunScores(UIntPtr dummy) : base(dummy)
    {
    }
}
