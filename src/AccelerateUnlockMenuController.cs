/*
 * Runs a purchase menu with three ways to unlock plague types: the next locked type on its own,
 * the standard set sold as "standard", and a plague pack whose store code comes from
 * ComputePlaguePackDiscount. OnShow reads the local player's unlocked diseases and purchases,
 * marks offers the player already owns as unlocked and removes their click handlers, then asks
 * Store for the prices of the other offers. The price callbacks fill the labels and set the
 * got-price flags, and Update asks again for any missing price every priceQueryInterval seconds.
 * The purchase callbacks record each unlock on the local player, refresh
 * GameStateModel.It.DiseaseTypesUnlocked and run SelectNextPlagueToBuy again. Restore checks store
 * products in a fixed order and chains single-plague restores through BuyOneComplete. Update also
 * cross-fades panels and asks for confirmation before quitting on Escape.
 */
using System.Collections;
using UnityEngine;
using System;
using WinControls;

/// <summary>
/// Most per-show state lives in the private flags below. OnEnable resets the price flags and OnHide
/// resets the cached ownership flags, so a new show starts from fresh queries.
/// </summary>
public class AccelerateUnlockMenuController : MonoBehaviour
{
    public delegate void ProcessNext();
    /// <summary>
    /// Invoked at the end of AfterBuyOneComplete whatever the purchase result. During a restore it
    /// holds RestoreNextPlague, which chains the next single-plague product.
    /// </summary>
    public ProcessNext BuyOneComplete;
    public UIButton onePlagueButton;
    public UIButton sevenPlaguesButton;
    public UIButton plaguePackButton;


    public UISprite onePlageImage;
    public UISprite sevenPlaguesImage;

    public UILabel onePlagueTitle;
    public UILabel sevenPlaguesTitle;
    public UILabel plaguePackTitle;

    public UILabel onePlagueDescription;
    public UILabel sevenPlaguesDescription;
    public UILabel plaguePackDescription;

    public UILabel onePlaguePrice;
    public UILabel sevenPlaguePrice;
    public UILabel plaguePackPrice;

    public UILabel descriptionLabel;

    /// <summary>
    /// Its alpha gates every buy handler and the special-plagues button: clicks are ignored until
    /// it is at least 0.999 opaque and no fade is running.
    /// </summary>
    public UIPanel acceratedPanel;
    public UIPanel selectPlaguePanel;
    public UIPanel specialPanel;
    /// <summary>
    /// The sign picks the direction of the single-panel fade in Update: positive fades in, negative
    /// fades out and then deactivates the panel.
    /// </summary>
    float fadeDir = 1f;

    /// <summary>
    /// Store code of the single plague on offer. SelectNextPlagueToBuy sets it, and BuyOnePlague
    /// and the price retry in Update read it.
    /// </summary>
    private string purchasePlagueItemCode = "virus";
    /// <summary>
    /// Replaced by ComputePlaguePackDiscount before the pack price is queried or the pack is
    /// bought. Until that happens, a retry in Update queries this initial code.
    /// </summary>
    private string plaguePackCode = "plague_pack_0";

    /// <summary>
    /// Seconds between price retries. At 60 fps this is about 1800 frames.
    /// </summary>
    private float priceQueryInterval = 30;

    /// <summary>
    /// While true, Update steps the fade between current and next, or fades current alone when next
    /// is not set.
    /// </summary>
    bool doFade;
    UIPanel current, next;

    /// <summary>
    /// The disease that AfterBuyOneComplete marks as unlocked. It must be set before
    /// PurchaseProduct is called, because the callback reads it.
    /// </summary>
    private Disease.EDiseaseType unlockingDiseaseType;

    /// <summary>
    /// Set to false during a restore so that each restored plague doesn't run
    /// SelectNextPlagueToBuy. RestoreNextPlague sets it back to true once the chain ends.
    /// </summary>
    private bool selectNext = true;

    /// <summary>
    /// True when SelectNextPlagueToBuy finds no locked standard type, or after AfterSevenCoroutine
    /// runs. OnShow uses it to decide whether to query the "standard" price.
    /// </summary>
    private bool allStandardUnlocked;
    /// <summary>
    /// Stays true once a pack is found or bought, so later OnShow calls skip the pack scan. OnHide
    /// clears it.
    /// </summary>
    private bool anyPlaguePackUnlocked;
    private bool allPlaguesUnlocked;
    /// <summary>
    /// Adds up deltaTime and goes back to zero after each burst of retries.
    /// </summary>
    private float priceQueryDT;
    /// <summary>
    /// Each of these three flags turns true once its label shows a price or its offer is shown as
    /// unlocked. Update stops retrying when all three are true.
    /// </summary>
    private bool gotPriceOne;
    private bool gotPriceStandard;
    private bool gotPricePack;
    /// <summary>
    /// A public static counter. It goes up right before every GetProductInfo call and down as the
    /// first step of each price callback, so it counts the requests whose callback has not arrived
    /// since the last OnEnable.
    /// </summary>
    public static int canExitAtZero;
    /// <summary>
    /// Position in diseaseCodes during a restore chain.
    /// </summary>
    private int currentDiseaseCodeIndex;
    /// <summary>
    /// Parallel to diseaseTypes: the same index pairs a store code with its disease, and the order
    /// is the restore order. For example, index 4 pairs "rogue_nanobot" with NANO_VIRUS.
    /// </summary>
    private string[] diseaseCodes = {"virus", "fungus", "parasite", "prion", "rogue_nanobot", "escaped_bio_weapon"};
    private Disease.EDiseaseType[] diseaseTypes = { Disease.EDiseaseType.VIRUS, Disease.EDiseaseType.FUNGUS, Disease.EDiseaseType.PARASITE,
    Disease.EDiseaseType.PRION, Disease.EDiseaseType.NANO_VIRUS, Disease.EDiseaseType.BIO_WEAPON };
    public UIButton restoreButton;
    public UIButton specialPlaguesButton;

    /// <summary>
    /// EventDelegate.Set replaces each button's click list with one handler. Later Remove calls
    /// take handlers off for owned offers, and in the shown code only the VIRUS case puts
    /// BuyOnePlague back.
    /// </summary>
    private void Awake()
    {
        EventDelegate.Set(onePlagueButton.onClick, BuyOnePlague);
        EventDelegate.Set(sevenPlaguesButton.onClick, BuySevenPlagues);
        EventDelegate.Set(plaguePackButton.onClick, BuyPlaguePack);
        EventDelegate.Set(restoreButton.onClick, DoRestoreUnlockButton);
        EventDelegate.Set(specialPlaguesButton.onClick, DoSpecialPlaguesButtonPress);
    }

    private void OnEnable()
    {
        // Clearing the flags makes Update query again for any price that the next OnShow doesn't
        // settle.
        gotPriceOne = false;
        gotPriceStandard = false;
        gotPricePack = false;
        canExitAtZero = 0;
        // With no scenario loaded, the special button keeps whatever active state it already had.
        if (LoadingScreenController.scenario != null)
        {
            // A scenario whose plague type is "!special" hides the button and returns before the
            // navigation flag is set.
            if (LoadingScreenController.scenario.scenarioInformation.scenPlagueType == "!special")
            {
                specialPlaguesButton.gameObject.SetActive(false);
                return;
            }
            SpecialPlaguesMenuController.NAVIGATION_fromScenario = true;
            specialPlaguesButton.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Called publicly. It re-schedules itself every 0.25 s through Invoke until the network player
    /// and the needed widgets exist and this component is active and enabled.
    /// </summary>
    public void OnShow()
    {
        if (CNetworkManager.network == null || CNetworkManager.network.localPlayer == null || sevenPlaguesImage == null || descriptionLabel == null || !isActiveAndEnabled)
        {
            Invoke("OnShow", 0.25f);
            return;
        }
        // SelectNextPlagueToBuy, called later in this method, reads this refreshed list.
        GameStateModel.It.DiseaseTypesUnlocked = CNetworkManager.network.localPlayer.GetUnlockedDiseases();
        descriptionLabel.text = CLocalisationManager.GetText("You can unlock all of these Plague types – just by playing the game.\nIf you want though – you can pay to unlock them instantly.");
	    bool noPlaguePackUnlocked = true;
        // Only scans when no pack is cached from an earlier show. The else branch redraws the same
        // unlocked state without calling the store.
        if (!anyPlaguePackUnlocked) 
		{

		    // Checks "plague_pack_0" through "plague_pack_8". If any one is owned, all three
		    // offers are marked unlocked. The loop doesn't stop at the first match, so each
		    // further owned code repeats the same settings.
		    for (var i = 0; i < 9; i++)
		    {
		        var result = CNetworkManager.network.localPlayer.WasPurchased("plague_pack_" + i);
		        if (result)
		        {
		            noPlaguePackUnlocked = false;
                    anyPlaguePackUnlocked = true;
		            plaguePackTitle.text = CLocalisationManager.GetText("Unlocked");
		            plaguePackDescription.text =
		                CLocalisationManager.GetText(
		                    "All scenarios, Standard plagues and Expansion plagues are unlocked");
		            plaguePackPrice.text = "";
		            EventDelegate.Remove(plaguePackButton.onClick, BuyPlaguePack);
		            gotPricePack = true;

		            // ALSO
		            sevenPlaguesImage.spriteName = "iap-mix@2x";
		            sevenPlaguesTitle.text = CLocalisationManager.GetText("Unlocked");
		            sevenPlaguesDescription.text =
		                CLocalisationManager.GetText("All standard Plague types are unlocked!");
		            EventDelegate.Remove(sevenPlaguesButton.onClick, BuySevenPlagues);
		            gotPriceStandard = true;

		            // ALSO
		            onePlagueDescription.text = CLocalisationManager.GetText("All standard Plague types are unlocked!");
		            onePlageImage.spriteName = "disease_sel_bio@2x";
		            onePlagueTitle.text = CLocalisationManager.GetText("Unlocked");
		            onePlaguePrice.text = "";
		            EventDelegate.Remove(onePlagueButton.onClick, BuyOnePlague);
		            gotPriceOne = true;
		        }
		    }
		    // Only when no pack is owned: compute the current pack code, count the request, then
		    // ask for its price.
		    if (noPlaguePackUnlocked) {
				plaguePackCode = CNetworkManager.network.localPlayer.ComputePlaguePackDiscount();
                canExitAtZero++;
                Store.GetProductInfo(plaguePackCode, OnGotPlaguePackPrice);
			}
		}
        else
            {
                plaguePackTitle.text = CLocalisationManager.GetText("Unlocked");
                plaguePackDescription.text =
                    CLocalisationManager.GetText(
                        "All scenarios, Standard plagues and Expansion plagues are unlocked");
                plaguePackPrice.text = "";
                EventDelegate.Remove(plaguePackButton.onClick, BuyPlaguePack);
                gotPricePack = true;

                // ALSO
                onePlagueDescription.text = CLocalisationManager.GetText("All standard Plague types are unlocked!");
                onePlageImage.spriteName = "disease_sel_bio@2x";
                onePlagueTitle.text = CLocalisationManager.GetText("Unlocked");
                onePlaguePrice.text = "";
                EventDelegate.Remove(onePlagueButton.onClick, BuyOnePlague);
                gotPriceOne = true;

                // ALSO
                sevenPlaguesImage.spriteName = "iap-mix@2x";
                sevenPlaguesTitle.text = CLocalisationManager.GetText("Unlocked");
                sevenPlaguesDescription.text =
                    CLocalisationManager.GetText("All standard Plague types are unlocked!");
                EventDelegate.Remove(sevenPlaguesButton.onClick, BuySevenPlagues);
                gotPriceStandard = true;
            }
        // Runs after the pack handling. If DiseaseTypesUnlocked still lists a locked type, it
        // rewrites the single-plague title, image and description that the pack branch set.
        SelectNextPlagueToBuy();
        // allStandardUnlocked was just recomputed by SelectNextPlagueToBuy. If neither it nor a
        // pack holds, the "standard" price is requested and its label is left for
        // OnGotSevenPlaguePrice.
        if (anyPlaguePackUnlocked || allStandardUnlocked)
        {
            sevenPlaguesImage.spriteName = "iap-mix@2x";
            sevenPlaguesTitle.text = CLocalisationManager.GetText("Unlocked");
            sevenPlaguesDescription.text =
                CLocalisationManager.GetText("All standard Plague types are unlocked!");
            sevenPlaguePrice.text = "";
            EventDelegate.Remove(sevenPlaguesButton.onClick, BuySevenPlagues);
            gotPriceStandard = true;
        }
        else
        {
            sevenPlaguesImage.spriteName = "iap-mix@2x";
            const string code = "standard";
            canExitAtZero++;
            Store.GetProductInfo(code, OnGotSevenPlaguePrice);
            sevenPlaguesDescription.text =
                CLocalisationManager.GetText(
                    "Unlock all 7 standard Plague types now!");
        }
    }

    /// <summary>
    /// Clearing the cached ownership makes the next OnShow scan again. StopAllCoroutines cancels an
    /// AfterSevenCoroutine that hasn't finished.
    /// </summary>
    public void OnHide()
    {
        anyPlaguePackUnlocked = false;
        allStandardUnlocked = false;
        StopAllCoroutines();
    }

   /// <summary>
   /// Starts from the "all unlocked" labels and flags. It then walks the enum, skipping BACTERIA,
   /// and the first value missing from DiseaseTypesUnlocked that has a case sets up the offer and
   /// returns. Types that are already unlocked leave the defaults in place.
   /// </summary>
   void SelectNextPlagueToBuy()
    {
        onePlageImage.SetDimensions(180, 180);
        onePlagueDescription.text = CLocalisationManager.GetText("All standard Plague types are unlocked!");
        onePlageImage.spriteName = "disease_sel_bio@2x";
        onePlagueTitle.text = CLocalisationManager.GetText("Unlocked");
        allStandardUnlocked = true;
        allPlaguesUnlocked = true;
        // Enum.GetValues returns values in ascending numeric order, so the enum's order decides
        // which locked type is offered first.
        foreach (var disease in Enum.GetValues(typeof(Disease.EDiseaseType)))
        {
            if ((Disease.EDiseaseType)disease == Disease.EDiseaseType.BACTERIA)
                continue;
            if (!GameStateModel.It.DiseaseTypesUnlocked.Contains((Disease.EDiseaseType) disease))
            {
                switch ((Disease.EDiseaseType)disease)
                {
                    // Each standard case sets the title, sprite, store code and disease type,
                    // counts and sends a price query, clears both flags and returns.
                    case Disease.EDiseaseType.VIRUS:
                        onePlageImage.SetDimensions(180, 180);
                        // In the shown code, only this case adds BuyOnePlague back after an
                        // earlier Remove.
                        EventDelegate.Set(onePlagueButton.onClick, BuyOnePlague);
                        onePlagueTitle.text = CLocalisationManager.GetText("Virus");
                        onePlagueDescription.text = 
                            CLocalisationManager.GetText("Unlock the next standard Plague type now!");
                        onePlageImage.spriteName = "disease_sel_virus@2x";
                        purchasePlagueItemCode = "virus";
                        
                        unlockingDiseaseType = Disease.EDiseaseType.VIRUS;

                        canExitAtZero++;
                        Store.GetProductInfo(purchasePlagueItemCode, OnGotOnePlaguePrice);
                        allStandardUnlocked = false;
                        allPlaguesUnlocked = false;
                        return;
                    case Disease.EDiseaseType.FUNGUS:
                        onePlageImage.SetDimensions(180, 180);
                        onePlagueTitle.text = CLocalisationManager.GetText("Fungus");
                        onePlagueDescription.text =
                            CLocalisationManager.GetText("Unlock the next standard Plague type now!");
                        onePlageImage.spriteName = "disease_sel_fungus@2x";
                        purchasePlagueItemCode = "fungus";
                       
                        unlockingDiseaseType = Disease.EDiseaseType.FUNGUS;

                        canExitAtZero++;
                        Store.GetProductInfo(purchasePlagueItemCode, OnGotOnePlaguePrice);
                        allStandardUnlocked = false;
                        allPlaguesUnlocked = false;
                        return;
                    case Disease.EDiseaseType.PARASITE:
                        onePlageImage.SetDimensions(180, 180);
                        onePlagueTitle.text = CLocalisationManager.GetText("Parasite");
                        onePlagueDescription.text =
                            CLocalisationManager.GetText("Unlock the next standard Plague type now!");
                        onePlageImage.spriteName = "disease_sel_parasite@2x";
                        purchasePlagueItemCode = "parasite";
                        
                        unlockingDiseaseType = Disease.EDiseaseType.PARASITE;

                        canExitAtZero++;
                        Store.GetProductInfo(purchasePlagueItemCode, OnGotOnePlaguePrice);
                        allStandardUnlocked = false;
                        allPlaguesUnlocked = false;
                        return;
                    case Disease.EDiseaseType.PRION:
                        onePlageImage.SetDimensions(180, 180);
                        onePlagueTitle.text = CLocalisationManager.GetText("Prion");
                        onePlagueDescription.text =
                            CLocalisationManager.GetText("Unlock the next standard Plague type now!");
                        onePlageImage.spriteName = "disease_sel_prion@2x";
                        purchasePlagueItemCode = "prion";


                        unlockingDiseaseType = Disease.EDiseaseType.PRION;

                        canExitAtZero++;
                        Store.GetProductInfo(purchasePlagueItemCode, OnGotOnePlaguePrice);
                        allStandardUnlocked = false;
                        allPlaguesUnlocked = false;
                        return;
                    case Disease.EDiseaseType.NANO_VIRUS:
                        onePlageImage.SetDimensions(180, 180);
                        onePlagueTitle.text = CLocalisationManager.GetText("Nano-Virus");
                        onePlagueDescription.text =
                            CLocalisationManager.GetText("Unlock the next standard Plague type now!");
                        onePlageImage.spriteName = "disease_sel_nanobot@2x";
                        purchasePlagueItemCode = "rogue_nanobot";

                        unlockingDiseaseType = Disease.EDiseaseType.NANO_VIRUS;

                        canExitAtZero++;
                        Store.GetProductInfo(purchasePlagueItemCode, OnGotOnePlaguePrice);
                        allStandardUnlocked = false;
                        allPlaguesUnlocked = false;
                        return;
                    case Disease.EDiseaseType.BIO_WEAPON:
                        onePlageImage.SetDimensions(180, 180);
                        onePlagueTitle.text = CLocalisationManager.GetText("Bio-Weapon");
                        onePlagueDescription.text =
                            CLocalisationManager.GetText("Unlock the next standard Plague type now!");
                        onePlageImage.spriteName = "disease_sel_bio@2x";
                        purchasePlagueItemCode = "escaped_bio_weapon";

                        unlockingDiseaseType = Disease.EDiseaseType.BIO_WEAPON;

                        canExitAtZero++;
                        Store.GetProductInfo(purchasePlagueItemCode, OnGotOnePlaguePrice);
                        allStandardUnlocked = false;
                        allPlaguesUnlocked = false;
                        return;
                    // Only the standard cases clear allStandardUnlocked, so reaching this case
                    // leaves it true, and the seven-plague offer is shown as unlocked while Neurax
                    // is offered.
                    case Disease.EDiseaseType.NEURAX:
                        onePlageImage.SetDimensions(180, 180);
                        onePlagueTitle.text = CLocalisationManager.GetText("Neurax Worm");
                        onePlageImage.spriteName = "neurax_type_logo@2x";
                        purchasePlagueItemCode = "neurax";
                        unlockingDiseaseType = Disease.EDiseaseType.NEURAX;

                        onePlagueDescription.text =
                            CLocalisationManager.GetText("Manipulative organism that burrows into the brain");
                        canExitAtZero++;
                        Store.GetProductInfo(purchasePlagueItemCode, OnGotOnePlaguePrice);

                        // Set unlocked permanently for "seven plagues" button
                        sevenPlaguesImage.spriteName = "iap-mix@2x";
                        sevenPlaguesTitle.text = CLocalisationManager.GetText("Unlocked");
                        sevenPlaguesDescription.text =
                            CLocalisationManager.GetText("All standard Plague types are unlocked!");
                        EventDelegate.Remove(sevenPlaguesButton.onClick, BuySevenPlagues);
                        allPlaguesUnlocked = false;

                        return;
                    case Disease.EDiseaseType.NECROA:
                        // This image uses 122 by 158 instead of the 180 by 180 used by the other
                        // cases.
                        onePlageImage.SetDimensions(122, 158);
                        onePlagueTitle.text = CLocalisationManager.GetText("Necroa Virus");
                        onePlageImage.spriteName = "zvirus_button_img";
                        purchasePlagueItemCode = "zombie";
                        unlockingDiseaseType = Disease.EDiseaseType.NECROA;

                        onePlagueDescription.text =
                            CLocalisationManager.GetText("Unclassified. Early analysis suggests extreme regenerative abilities.");
                        canExitAtZero++;
                        Store.GetProductInfo(purchasePlagueItemCode, OnGotOnePlaguePrice);

                        // Set unlocked permanently for "seven plagues" button
                        sevenPlaguesImage.spriteName = "iap-mix@2x";
                        sevenPlaguesTitle.text = CLocalisationManager.GetText("Unlocked");
                        sevenPlaguesDescription.text =
                            CLocalisationManager.GetText("All standard Plague types are unlocked!");
                        EventDelegate.Remove(sevenPlaguesButton.onClick, BuySevenPlagues);
                        sevenPlaguePrice.text = "";
                        allPlaguesUnlocked = false;

                        return;
                        // Sends no price query and sets up no single-plague offer. The
                        // single-plague labels keep the "Unlocked" defaults set at the top, and
                        // only the seven-plague offer is changed.
                        case Disease.EDiseaseType.SIMIAN_FLU:
                        onePlageImage.SetDimensions(180, 180);
                        // Set unlocked permanently for "seven plagues" button
                        sevenPlaguesImage.spriteName = "iap-mix@2x";
                        sevenPlaguesTitle.text = CLocalisationManager.GetText("Unlocked");
                        sevenPlaguesDescription.text =
                            CLocalisationManager.GetText("All standard Plague types are unlocked!");
                        EventDelegate.Remove(sevenPlaguesButton.onClick, BuySevenPlagues);
                        sevenPlaguePrice.text = "";
                        return;
                }

                // Reached for a locked enum value that has no case. It removes the single-plague
                // handler and the loop goes on to the next value.
                EventDelegate.Remove(onePlagueButton.onClick, BuyOnePlague);
            }
        }
    }

    void BuyOnePlague()
    {
        // Ignores clicks while a fade is running or while the panel is not fully opaque.
        if(doFade || acceratedPanel.alpha < 0.999f)
            return;
        Store.PurchaseProduct(purchasePlagueItemCode, AfterBuyOneComplete);
    }

    void BuySevenPlagues()
    {
		if(doFade || acceratedPanel.alpha < 0.999f)
			return;
        Store.PurchaseProduct("standard", AfterBuySevenComplete);
    }

    void BuyPlaguePack()
    {
        if (doFade || acceratedPanel.alpha < 0.999f)
            return;
        // Recomputes the pack code when the button is clicked, so the purchase uses the current
        // code and not the one queried for the price.
        plaguePackCode = CNetworkManager.network.localPlayer.ComputePlaguePackDiscount();
        Store.PurchaseProduct(plaguePackCode, AfterBuyPlaguePackComplete);
    }

    void AfterBuyOneComplete(Store.PurchaseResult result)
    {
        // AlreadyPurchased counts as success, which lets the restore path use PurchaseProduct to
        // unlock owned items again.
        if (result == Store.PurchaseResult.Success || result == Store.PurchaseResult.AlreadyPurchased)
        {
            CNetworkManager.network.localPlayer.SetDiseaseUnlocked(unlockingDiseaseType, true, false);
            GameStateModel.It.DiseaseTypesUnlocked = CNetworkManager.network.localPlayer.GetUnlockedDiseases();
            if (selectNext)
                SelectNextPlagueToBuy();
        }
        // Runs even when the purchase fails, so a restore chain moves on past an item that failed.
        if (BuyOneComplete != null)
            BuyOneComplete();
    }

    void AfterBuySevenComplete(Store.PurchaseResult result)
    {
        // Any result other than Success or AlreadyPurchased leaves the state unchanged.
        if (result != Store.PurchaseResult.Success && result != Store.PurchaseResult.AlreadyPurchased) return;
        StartCoroutine(AfterSevenCoroutine());
    }

    /// <summary>
    /// Waits for the end of the frame, records "standard", unlocks BACTERIA and the six other
    /// standard types, and waits again. It then refreshes the cached list, marks the offer as
    /// unlocked, and lets SelectNextPlagueToBuy pick a non-standard type.
    /// </summary>
    IEnumerator AfterSevenCoroutine()
    {
        yield return new WaitForEndOfFrame();
        CNetworkManager.network.localPlayer.SetPurchased("standard", false);
        CNetworkManager.network.localPlayer.SetDiseaseUnlocked(Disease.EDiseaseType.BACTERIA, true, false);
        CNetworkManager.network.localPlayer.SetDiseaseUnlocked(Disease.EDiseaseType.VIRUS, true, false);
        CNetworkManager.network.localPlayer.SetDiseaseUnlocked(Disease.EDiseaseType.FUNGUS, true, false);
        CNetworkManager.network.localPlayer.SetDiseaseUnlocked(Disease.EDiseaseType.PARASITE, true, false);
        CNetworkManager.network.localPlayer.SetDiseaseUnlocked(Disease.EDiseaseType.PRION, true, false);
        CNetworkManager.network.localPlayer.SetDiseaseUnlocked(Disease.EDiseaseType.NANO_VIRUS, true, false);
        CNetworkManager.network.localPlayer.SetDiseaseUnlocked(Disease.EDiseaseType.BIO_WEAPON, true, false);
        yield return new WaitForEndOfFrame();
        GameStateModel.It.DiseaseTypesUnlocked = CNetworkManager.network.localPlayer.GetUnlockedDiseases();
        allStandardUnlocked = true;
        sevenPlaguesImage.spriteName = "iap-mix@2x";
        sevenPlaguesTitle.text = CLocalisationManager.GetText("Unlocked");
        sevenPlaguesDescription.text =
            CLocalisationManager.GetText("All standard Plague types are unlocked!");
        sevenPlaguePrice.text = "";
        EventDelegate.Remove(sevenPlaguesButton.onClick, BuySevenPlagues);
        SelectNextPlagueToBuy();
        yield return null;
    }

    void AfterBuyPlaguePackComplete(Store.PurchaseResult result)
    {
        if (result != Store.PurchaseResult.Success && result != Store.PurchaseResult.AlreadyPurchased) return;
	    // Records the pack code that BuyPlaguePack or the restore loop last set, and then updates
	    // the UI directly.
	    CNetworkManager.network.localPlayer.SetPurchased(plaguePackCode, true);
		CNetworkManager.network.localPlayer.SetBoughtPlaguePack(null);
        AfterPlaguePackUIUpdate();
    }

    void AfterPlaguePackUIUpdate()
    {
        // Setting this flag makes later OnShow calls, until OnHide, skip the pack scan and show
        // all three offers as unlocked.
        anyPlaguePackUnlocked = true;
        onePlagueDescription.text = CLocalisationManager.GetText("All standard Plague types are unlocked!");
        onePlaguePrice.text = "";
        onePlageImage.spriteName = "disease_sel_bio@2x";
        onePlagueTitle.text = CLocalisationManager.GetText("Unlocked");
        EventDelegate.Remove(onePlagueButton.onClick, BuyOnePlague);

        // Set unlocked permanently for "seven plagues" button
        sevenPlaguesImage.spriteName = "iap-mix@2x";
        sevenPlaguesTitle.text = CLocalisationManager.GetText("Unlocked");
        sevenPlaguesDescription.text =
            CLocalisationManager.GetText("All standard Plague types are unlocked!");
        sevenPlaguePrice.text = "";
        EventDelegate.Remove(sevenPlaguesButton.onClick, BuySevenPlagues);

        // Set unlocked permanently for "plague pack" button
        plaguePackTitle.text = CLocalisationManager.GetText("Unlocked");
        plaguePackDescription.text =
            CLocalisationManager.GetText("All scenarios, Standard plagues and Expansion plagues are unlocked");
        plaguePackPrice.text = "";
        EventDelegate.Remove(plaguePackButton.onClick, BuyPlaguePack);
    }

    /// <summary>
    /// Returns true when the label or this component is missing, inactive, disabled or not visible.
    /// The price callbacks then leave their got-price flag false, so Update queries again later.
    /// </summary>
    private bool LabelNotAvailable(UILabel thing)
    {
        if (thing == null || thing.gameObject == null || !thing.gameObject.activeInHierarchy || !thing.isActiveAndEnabled || !thing.isVisible ||
            !this.isActiveAndEnabled || this == null || !gameObject.activeInHierarchy)
            return true;

        return false;
    }

    void OnGotOnePlaguePrice(Store.ProductInfo result)
    {
        // The counter goes down before the availability check, so it stays balanced even when the
        // label can't be written.
        canExitAtZero--;
        if (LabelNotAvailable(onePlaguePrice))
            return;
        // A null result or an empty price shows "----" and still sets the flag, so that offer gets
        // no further retries.
        var priceString = (result != null && !string.IsNullOrEmpty(result.Price)) ? result.Price : "----";
        onePlaguePrice.text = priceString;
        gotPriceOne = true;
    }

    void OnGotSevenPlaguePrice(Store.ProductInfo result)
    {
        canExitAtZero--;
        if (LabelNotAvailable(sevenPlaguePrice))
            return;
        var priceString = (result != null && !string.IsNullOrEmpty(result.Price)) ? result.Price : "----";
        sevenPlaguePrice.text = priceString;
        gotPriceStandard = true;
    }

    void OnGotPlaguePackPrice(Store.ProductInfo result)
    {
        canExitAtZero--;
        if (LabelNotAvailable(plaguePackPrice))
            return;
        var priceString = (result != null && !string.IsNullOrEmpty(result.Price)) ? result.Price : "----";
        plaguePackPrice.text = priceString;
        gotPricePack = true;
    }

    /// <summary>
    /// Restores by calling PurchaseProduct on active products, whose callbacks accept
    /// AlreadyPurchased. The cheat products are handled on their own. Then the first active pack
    /// code ends the method, because the pack callback covers every offer.
    /// </summary>
    private void DoRestoreUnlockButton()
    {
        if (Store.IsProductActive("special"))
        {
            Store.PurchaseProduct("special", AfterRestoreCheatsComplete);
        }
        else if (Store.IsProductActive("cheats_discount"))
        {
            Store.PurchaseProduct("cheats_discount", AfterRestoreCheatsComplete);
        }

        for (var i = 0; i < 9; i++)
        {
            if (Store.IsProductActive("plague_pack_" + i))
            {
                Store.PurchaseProduct("plague_pack_" + i, AfterBuyPlaguePackComplete);
                return;
            }
        }
        // With no pack, "standard" is restored if active. Otherwise each single plague is restored
        // in diseaseCodes order.
        if (Store.IsProductActive("standard"))
        {
            Store.PurchaseProduct("standard", AfterBuySevenComplete);
        }
        else
        {
            // Turns off SelectNextPlagueToBuy for each step and sets RestoreNextPlague as the
            // continuation, so each AfterBuyOneComplete moves the chain forward.
            selectNext = false;
            currentDiseaseCodeIndex = 0;
            while (currentDiseaseCodeIndex < diseaseCodes.Length)
            {
                if (Store.IsProductActive(diseaseCodes[currentDiseaseCodeIndex]))
                {
                    unlockingDiseaseType = diseaseTypes[currentDiseaseCodeIndex];
                    BuyOneComplete = RestoreNextPlague;
                    Store.PurchaseProduct(diseaseCodes[currentDiseaseCodeIndex], AfterBuyOneComplete);
                    return;
                }
                currentDiseaseCodeIndex++;
            }
        }
    }

    /// <summary>
    /// Moves past the current index and skips inactive codes. For example, with only virus (0) and
    /// prion (3) active, after 0 it skips 1 and 2 and buys 3. After 3 it skips 4 and 5, reaches 6,
    /// which equals the length, and ends the chain.
    /// </summary>
    void RestoreNextPlague()
    {
        currentDiseaseCodeIndex++;
        while (currentDiseaseCodeIndex < diseaseCodes.Length && !Store.IsProductActive(diseaseCodes[currentDiseaseCodeIndex]))
        {
            currentDiseaseCodeIndex++;
        }
        // At the end it clears the continuation, resets the index, sets selectNext back to true
        // and refreshes the offer once.
        if (currentDiseaseCodeIndex >= diseaseCodes.Length)
        {
            BuyOneComplete = null;
            currentDiseaseCodeIndex = 0;
            selectNext = true;
            SelectNextPlagueToBuy();
            return;
        }
        unlockingDiseaseType = diseaseTypes[currentDiseaseCodeIndex];
        Store.PurchaseProduct(diseaseCodes[currentDiseaseCodeIndex], AfterBuyOneComplete);
    }

    void AfterRestoreCheatsComplete(Store.PurchaseResult result)
    {
        // Only AlreadyPurchased grants the achievement. A Success result does nothing here.
        if (result == Store.PurchaseResult.AlreadyPurchased)
        {
            CNetworkManager.network.localPlayer.SetAchievement(EAchievement.A_UnlockCheats);
        }
    }

    void Update()
    {

        // Fade
        if(doFade)
        {
            // Cross-fade: current loses 4 alpha per second and next mirrors it as 1 minus current.
            // At 60 fps each step is about 0.067, so about 15 frames. Then next snaps to 1, the
            // old panel is deactivated and next becomes current.
            if(next && current)
            {
                current.alpha -= Time.deltaTime * 4f;
                next.alpha = 1f - current.alpha;
                if(next.alpha > 0.99f)
                {
                    next.alpha = 1f;
                    current.alpha = 0f;

                    current.gameObject.SetActive(false);
                    current = next;
                    doFade = false;
                }
            } else if(current) {
                // Single-panel fade: doFade stays true until alpha passes 0.99 going up or drops
                // below 0.01 going down. Only a finished fade-out deactivates the panel.
                current.alpha += fadeDir * Time.deltaTime * 4f;
                doFade = !(fadeDir > 0f && current.alpha > 0.99f || fadeDir < 0f && current.alpha < 0.01f);
                bool disable = fadeDir < 0f && !doFade;
                if(disable)
                {
                    current.gameObject.SetActive(false);
                }
            }
        }

        // Opens the quit confirmation on every Escape press, whether or not a fade is running.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            var box = new MessageBox();
            var message = CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title");
            var title = CLocalisationManager.GetText("Exit");
            var commandYes = new MessageBox.Command(CLocalisationManager.GetText("Yes"), ActionYesQuit);
            var commandNo = new MessageBox.Command(CLocalisationManager.GetText("No"), ActionNoQuit);
            box.ShowMessageBox(message, title, commandYes, commandNo);
        }

        // Stops here once all three prices or unlocked states are known. Otherwise the timer runs
        // and retries at most once per interval.
        if (gotPriceOne && gotPriceStandard && gotPricePack) return;

        priceQueryDT += Time.deltaTime;
        if (priceQueryDT < priceQueryInterval) return;
        priceQueryDT = 0f;

        // Each missing price is counted and queried again with the code that is current at this
        // moment.
        if (!gotPriceOne)
        {
            canExitAtZero++;
            Store.GetProductInfo(purchasePlagueItemCode, OnGotOnePlaguePrice);
        }
        if (!gotPriceStandard)
        {
            canExitAtZero++;
            Store.GetProductInfo("standard", OnGotSevenPlaguePrice);
        }
        if (!gotPricePack)
        {
            canExitAtZero++;
            Store.GetProductInfo(plaguePackCode, OnGotPlaguePackPrice);
        }
    }

    private void ActionNoQuit(object uiCommand)
    {
    }

    private void ActionYesQuit(object uiCommand)
    {
        // Chosen through the "Yes" command of the Escape message box.
        Application.Quit();
    }

    /// <summary>
    /// Uses the same guard as the buy buttons. It activates the special panel at the origin, calls
    /// its OnShow, sets its alpha to zero and starts the cross-fade that Update runs from the
    /// accelerated panel.
    /// </summary>
    private void DoSpecialPlaguesButtonPress()
    {
        if (doFade || acceratedPanel.alpha < 0.999f)
            return;
        current = acceratedPanel;

        specialPanel.transform.position = Vector3.zero;
        specialPanel.gameObject.SetActive(true);
        specialPanel.GetComponent<SpecialPlaguesMenuController>().OnShow();
        specialPanel.alpha = 0f;
        next = specialPanel;
        doFade = true;
    }
}
