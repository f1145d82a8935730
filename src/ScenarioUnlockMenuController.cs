/*
 * Runs the scenario unlock shop screen. It wires the buy, restore, back and info buttons, fills
 * the one-scenario, all-scenarios and plague-pack rows with titles, descriptions and store prices,
 * and sends purchases to Store with callbacks that record the unlock on the local player and in
 * GameStateModel. OnShow reads the player's unlock state, picks which single scenario to offer and
 * starts price queries; Update retries any missing price every few seconds, while the static
 * canExitAtZero tracks queries that are still pending. After a purchase succeeds, the affected
 * rows show Unlocked, their click handlers are removed, and DoBackButtonPress starts a cross-fade
 * to the scenarios panel that Update animates.
 */
using System;
using System.Collections;
using UnityEngine;

public class ScenarioUnlockMenuController : MonoBehaviour {
	public UIButton oneScenarioButton;
	public UIButton allScenariosButton;
	public UIButton plaguePackButton;
	public UILabel oneScenarioTitle;
	public UILabel allScenariosTitle;
	public UILabel plaguePackTitle;
	public UILabel oneScenarioDescription;
	public UILabel allScenariosDescription;
	public UILabel plaguePackDescription;
	public UILabel oneScenarioPrice;
	public UILabel allScenariosPrice;
	public UILabel plaguePackPrice;
	public UILabel descriptionLabel;
	public UIPanel unlockScenariosPanel;
	public UIPanel scenariosPanel;
	public UIButton restoreButton;
	public UIButton backButton;
	public UILabel infoPanelText;
	/// <summary>
	/// Sign picks the direction of the single-panel fade in Update: positive fades in, negative
	/// fades out. It is only used when next is null.
	/// </summary>
	private float fadeDir = 1f;
	private bool doFade;
	/// <summary>
	/// Panel fading out (current) and panel fading in (next); Update promotes next to current when
	/// the cross-fade ends.
	/// </summary>
	private UIPanel current = null;
	private UIPanel next = null;
	/// <summary>
	/// Replaced by ComputePlaguePackDiscount before a price query or purchase, so the query, the
	/// purchase and the retry all use the same product code.
	/// </summary>
	private string plaguePackCode = "plague_pack_0";
	private bool allStandardUnlocked;
	private bool anyPlaguePackUnlocked;
	private bool allPlaguesUnlocked;
	/// <summary>
	/// Seconds since the last price retry; Update re-queries once this reaches priceQueryInterval.
	/// </summary>
	private float priceQueryDT;
	private float priceQueryInterval = 5f;
	/// <summary>
	/// Each flag becomes true once its row has a price or no longer needs one; Update keeps
	/// retrying while any flag is false.
	/// </summary>
	private bool gotPriceOne;
	private bool gotPriceAllScenarios;
	private bool gotPricePack;
	/// <summary>
	/// Static, so every instance shares it. It is incremented before some price queries,
	/// decremented at the start of every price callback, and reset to 0 in OnEnable.
	/// </summary>
	public static int canExitAtZero;
	
	/// <summary>
	/// Order in which the restore chain probes single-scenario products.
	/// </summary>
	private string[] scenario_codes = { "christmas_spirit", "black_death", "teleportation", "artificial_organs", "frozen_virus", "nipah_virus", "unknown_origin", "created_equal", "global_warming", "golden_age", "ice_age", "mirror_earth", "pirate_plague", "shut_down_everything", "smallpox", "sovereign_default", "swine_flu", "volcanic_ash", "who_cares", "xenophobia" };
	
	/// <summary>
	/// Id of the scenario offered in the single row; AfterBuyOneComplete records this id as
	/// unlocked, and the restore chain overwrites it for each product it restores.
	/// </summary>
	private string scenarioPurchaseCode;

	/// <summary>
	/// Cleared during the restore chain so that each restored scenario does not re-pick the offer
	/// midway; set back to true when the chain ends.
	/// </summary>
	private bool selectNext = true;

	public UIButton infoButton;
	public UIPanel infoPanel;
	public UIButton infoPanelOKButton;
	public UIButton infoContactButton;
	
	/// <summary>
	/// Handlers are added once here; later code removes them with EventDelegate.Remove when a row
	/// becomes unlocked, and no shown code adds them back.
	/// </summary>
	private void Awake() {
		EventDelegate.Add(this.oneScenarioButton.onClick, new EventDelegate.Callback(this.BuyOneScenario));
		EventDelegate.Add(this.allScenariosButton.onClick, new EventDelegate.Callback(this.BuyAllScenarios));
		EventDelegate.Add(this.plaguePackButton.onClick, new EventDelegate.Callback(this.BuyPlaguePack));
		EventDelegate.Add(this.restoreButton.onClick, new EventDelegate.Callback(this.DoRestoreUnlockButton));
		EventDelegate.Add(this.backButton.onClick, new EventDelegate.Callback(this.DoBackButtonPress));

		EventDelegate.Add(this.infoButton.onClick, new EventDelegate.Callback(ShowInfoPanel));
		EventDelegate.Add(this.infoPanelOKButton.onClick, new EventDelegate.Callback(HideInfoPanel));
		EventDelegate.Add(this.infoContactButton.onClick, new EventDelegate.Callback(DoContact));
	}

	private void ShowInfoPanel() {
		this.infoPanel.gameObject.SetActive(true);
		this.infoPanelText.text = CLocalisationManager.GetText("Scenarios are a new, optional expansion pack to the original Plague Inc. game. (which released back in May 2012!) A one off purchase unlocks all current and future scenarios.\n\nThe Scenarios expansion pack costs money because it adds loads of new content to the original game and it took me months of hard work to make. It will give you hours of extra gameplay and I believe it offers fair value for money.\n\nI hope you understand why I made this decision and that you feel fairly treated. \n\nSam (the developer)\n\n", CLocalisationManager.ETextType.EAllText);
	}
	
	private void HideInfoPanel() {
		this.infoPanel.gameObject.SetActive(false);
	}
	
	private void DoContact() {
		string toAddress = "support@studio.example";
		// The subject carries the device model and app version.
		string subject = "Plague Inc. - Scenarios Feedback - [" + SystemInfo.deviceModel + ", " + Main.Instance.appVersion + "]";
		// EscapeURL encodes spaces as '+', which a mailto subject would show literally, so they
		// are turned into %20.
		subject = UnityEngine.WWW.EscapeURL(subject).Replace("+", "%20");
		Application.OpenURL("mailto:" + toAddress + "?subject=" + subject);
	}
	
	/// <summary>
	/// Clearing the flags makes each opening of the screen fetch prices again.
	/// </summary>
	private void OnEnable () {
		this.gotPriceOne = false;
		this.gotPriceAllScenarios = false;
		this.gotPricePack = false;
		ScenarioUnlockMenuController.canExitAtZero = 0;
		this.OnShow();
	}
	
	public void OnShow() {
		// Polls every 0.25 s by name until the network player exists, the labels are assigned and
		// this component is active.
		if (CNetworkManager.network == null || CNetworkManager.network.localPlayer == null || this.descriptionLabel == null || !base.isActiveAndEnabled) {
			base.Invoke("OnShow", 0.25f);
			return;
		}

		// A locked scenario chosen on the loading screen takes priority; otherwise the first
		// locked official scenario is offered.
		if (LoadingScreenController.scenario != null && !CNetworkManager.network.localPlayer.GetScenarioUnlocked(LoadingScreenController.scenario.scenarioInformation.id)) {
			this.scenarioPurchaseCode = LoadingScreenController.scenario.scenarioInformation.id;
			this.oneScenarioTitle.text = LoadingScreenController.scenario.scenarioInformation.scenTitle;
			Store.GetProductInfo(this.scenarioPurchaseCode, new Store.ProductInfoHandler(this.OnGotOneScenarioPrice));
		} else {
			this.SelectNextScenarioToBuy();
		}
		
		this.descriptionLabel.text = CLocalisationManager.GetText("We will add more scenarios and plagues in updates. Buying 'All Scenarios' or 'Plague Pack' gives you future content for free!", CLocalisationManager.ETextType.EAllText);
		this.allStandardUnlocked = CNetworkManager.network.localPlayer.GetScenarioUnlocked("all_scenarios");
		if (!this.allStandardUnlocked) {
			string iapString = "all_scenarios";
			// Counted before the query; OnGotAllScenariosPrice decrements it.
			++ScenarioUnlockMenuController.canExitAtZero;
			Store.GetProductInfo(iapString, new Store.ProductInfoHandler(this.OnGotAllScenariosPrice));
		} else {
			this.allScenariosTitle.text = CLocalisationManager.GetText("Unlocked", CLocalisationManager.ETextType.EAllText);
			this.allScenariosDescription.text = CLocalisationManager.GetText("All scenarios are unlocked", CLocalisationManager.ETextType.EAllText);
			this.allScenariosPrice.text = "";
			this.gotPriceAllScenarios = true;
		}
		// Stays true only if none of the plague packs checked below was purchased; only then is a
		// pack price queried.
		bool flag = true;
		if (!this.anyPlaguePackUnlocked) {
			// Checks plague_pack_0 to plague_pack_8. Any purchased pack marks all three rows
			// Unlocked, sets their price flags so Update stops retrying, and removes their buy
			// handlers.
			for (int i = 0; i < 9; i++) {
				if (CNetworkManager.network.localPlayer.WasPurchased("plague_pack_" + i)) {
					flag = false;
					this.anyPlaguePackUnlocked = true;
					this.plaguePackTitle.text = CLocalisationManager.GetText("Unlocked", CLocalisationManager.ETextType.EAllText);
					this.plaguePackDescription.text = CLocalisationManager.GetText("All scenarios, Standard plagues and Expansion plagues are unlocked", CLocalisationManager.ETextType.EAllText);
					this.plaguePackPrice.text = "";
					this.gotPricePack = true;
					EventDelegate.Remove(this.plaguePackButton.onClick, new EventDelegate.Callback(this.BuyPlaguePack));
					
					this.oneScenarioTitle.text = CLocalisationManager.GetText("Unlocked", CLocalisationManager.ETextType.EAllText);
					this.oneScenarioDescription.text = CLocalisationManager.GetText("All scenarios are unlocked", CLocalisationManager.ETextType.EAllText);
					this.oneScenarioPrice.text = "";
					this.gotPriceOne = true;
					EventDelegate.Remove(this.oneScenarioButton.onClick, new EventDelegate.Callback(this.BuyOneScenario));

					this.allScenariosTitle.text = CLocalisationManager.GetText("Unlocked", CLocalisationManager.ETextType.EAllText);
					this.allScenariosDescription.text = CLocalisationManager.GetText("All scenarios are unlocked", CLocalisationManager.ETextType.EAllText);
					this.allScenariosPrice.text = "";
					this.gotPriceAllScenarios = true;
					EventDelegate.Remove(this.allScenariosButton.onClick, new EventDelegate.Callback(this.BuyAllScenarios));
					
				}
			}
			if (flag) {
				this.plaguePackCode = CNetworkManager.network.localPlayer.ComputePlaguePackDiscount();
				++ScenarioUnlockMenuController.canExitAtZero;
				Store.GetProductInfo(this.plaguePackCode, new Store.ProductInfoHandler(this.OnGotPlaguePackPrice));
			}
		} else {
			this.plaguePackTitle.text = CLocalisationManager.GetText("Unlocked", CLocalisationManager.ETextType.EAllText);
			this.plaguePackDescription.text = CLocalisationManager.GetText("All scenarios, Standard plagues and Expansion plagues are unlocked", CLocalisationManager.ETextType.EAllText);
			this.plaguePackPrice.text = "";
			EventDelegate.Remove(this.plaguePackButton.onClick, new EventDelegate.Callback(this.BuyPlaguePack));
		}
	}
	
	/// <summary>
	/// Walks CGameManager.OfficialScenarios in order and offers the first locked one, querying its
	/// price and returning. If all_scenarios is owned or nothing is locked, both scenario rows
	/// become Unlocked with their handlers removed.
	/// </summary>
	public void SelectNextScenarioToBuy() {
		CPlayerInfo localPlayer = CNetworkManager.network.localPlayer;
		if (!localPlayer.GetScenarioUnlocked("all_scenarios")) {
			for (int i = 0; i < CGameManager.OfficialScenarios.Count; i++) {
				ScenarioInformation scenarioInformation = CGameManager.OfficialScenarios[i];
				if (!localPlayer.GetScenarioUnlocked(scenarioInformation.id)) 
				{
					this.scenarioPurchaseCode = scenarioInformation.id;
					this.oneScenarioTitle.text = scenarioInformation.scenTitle;
					Store.GetProductInfo(this.scenarioPurchaseCode, new Store.ProductInfoHandler(this.OnGotOneScenarioPrice));
					return;
				}
			}
		}
	
		this.oneScenarioTitle.text = CLocalisationManager.GetText("Unlocked", CLocalisationManager.ETextType.EAllText);
		this.oneScenarioDescription.text = CLocalisationManager.GetText("All scenarios are unlocked", CLocalisationManager.ETextType.EAllText);
		this.oneScenarioPrice.text = "";
		this.gotPriceOne = true;

		
		this.allScenariosTitle.text = CLocalisationManager.GetText("Unlocked", CLocalisationManager.ETextType.EAllText);
		this.allScenariosDescription.text = CLocalisationManager.GetText("All scenarios are unlocked", CLocalisationManager.ETextType.EAllText);
		this.allScenariosPrice.text = "";
		this.gotPriceAllScenarios = true;
		EventDelegate.Remove(this.allScenariosButton.onClick, new EventDelegate.Callback(this.BuyAllScenarios));
		
		EventDelegate.Remove(this.oneScenarioButton.onClick, new EventDelegate.Callback(this.BuyOneScenario));
		
		this.allStandardUnlocked = true;
	}
	
	/// <summary>
	/// Clears the cached flags so the next OnShow reads them again. Stopping coroutines can cut
	/// short an all-scenarios unlock sequence that is still running.
	/// </summary>
	public void OnHide() {
		this.anyPlaguePackUnlocked = false;
		this.allStandardUnlocked = false;
		base.StopAllCoroutines();
	}
	
	/// <summary>
	/// Invoked after every single-scenario purchase result, whether or not it succeeded; the
	/// restore chain sets it to RestoreNextScenario.
	/// </summary>
	public delegate void ProcessNext();
	public ProcessNext BuyOneComplete;


	/// <summary>
	/// Position in scenario_codes while the restore chain runs.
	/// </summary>
	private int currentScenarioCodeIndex;
	
	private void BuyOneScenario() {

		// Taps during a fade, or while the panel is not fully visible (alpha below 0.999), are
		// ignored.
		if (this.doFade || this.unlockScenariosPanel.alpha < 0.999f)
			return;

		// The store id for a single scenario is its scenario id with a "scen_" prefix, for example
		// scen_smallpox.
		string scenarioPurchaseCodePrefixed = "scen_" + scenarioPurchaseCode;

		Store.PurchaseProduct(scenarioPurchaseCodePrefixed, new Store.PurchaseResultHandler(this.AfterBuyOneComplete));

	}
	
	private void BuyAllScenarios() {
		
		if (this.doFade || this.unlockScenariosPanel.alpha < 0.999f)
			return;
		
		Store.PurchaseProduct("all_scenarios", new Store.PurchaseResultHandler(this.AfterBuyAllScenariosComplete));
	}
	
	private void BuyPlaguePack() {
		
		if (this.doFade || this.unlockScenariosPanel.alpha < 0.999f)
			return;
		
		// Computed again at purchase time so AfterBuyPlaguePackComplete records the same code that
		// was bought.
		this.plaguePackCode = CNetworkManager.network.localPlayer.ComputePlaguePackDiscount();
		Store.PurchaseProduct(this.plaguePackCode, new Store.PurchaseResultHandler(this.AfterBuyPlaguePackComplete));
	}
	
	private void AfterBuyOneComplete(Store.PurchaseResult result) {
		
		// AlreadyPurchased is handled like Success, so a rebuy or restore still records the
		// unlock.
		if (result == Store.PurchaseResult.Success || result == Store.PurchaseResult.AlreadyPurchased) {
			
			CNetworkManager.network.localPlayer.SetScenarioUnlocked(this.scenarioPurchaseCode, false);
			GameStateModel.It.ScenariosUnlocked.Add(this.scenarioPurchaseCode);

			// Picks a new scenario to offer now that this one is owned.
			if (this.selectNext)
				this.SelectNextScenarioToBuy();
			
			this.DoBackButtonPress();
			
		}
		
		// Runs on any result, so the restore chain still moves on when one product fails.
		if (this.BuyOneComplete != null)
			this.BuyOneComplete();
	}
	
	private void AfterBuyAllScenariosComplete(Store.PurchaseResult result) {
		
		if (result == Store.PurchaseResult.Success  || result == Store.PurchaseResult.AlreadyPurchased) {
			// The unlock work runs in a coroutine, so OnHide's StopAllCoroutines can interrupt it.
			base.StartCoroutine(this.AfterBuyAllScenariosCoroutine());
		}
	}
	
	/// <summary>
	/// Unlocks the same twenty ids as scenario_codes, in alphabetical order, three to five per
	/// frame across end-of-frame waits. Then it marks the all-scenarios row Unlocked, removes both
	/// scenario buy handlers and fades back.
	/// </summary>
	private IEnumerator AfterBuyAllScenariosCoroutine() {
		
		yield return new WaitForEndOfFrame();
		
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("all_scenarios", false);
		GameStateModel.It.ScenariosUnlocked.Add("all_scenarios");
		
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("artificial_organs", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("black_death", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("christmas_spirit", false);
		
		yield return new WaitForEndOfFrame();
		
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("created_equal", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("frozen_virus", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("global_warming", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("golden_age", false);
		
		yield return new WaitForEndOfFrame();
		
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("ice_age", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("mirror_earth", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("nipah_virus", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("pirate_plague", false);
		
		yield return new WaitForEndOfFrame();
		
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("shut_down_everything", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("smallpox", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("sovereign_default", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("swine_flu", false);
		
		yield return new WaitForEndOfFrame();
		
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("teleportation", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("unknown_origin", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("volcanic_ash", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("who_cares", false);
		CNetworkManager.network.localPlayer.SetScenarioUnlocked("xenophobia", false);
		
		yield return new WaitForEndOfFrame();
		
		this.allStandardUnlocked = true;
		this.allScenariosTitle.text = CLocalisationManager.GetText("Unlocked", CLocalisationManager.ETextType.EAllText);
		this.allScenariosDescription.text = CLocalisationManager.GetText("All scenarios are unlocked", CLocalisationManager.ETextType.EAllText);
		EventDelegate.Remove(this.allScenariosButton.onClick, new EventDelegate.Callback(this.BuyAllScenarios));
		
		EventDelegate.Remove(this.oneScenarioButton.onClick, new EventDelegate.Callback(this.BuyOneScenario));
		
		this.DoBackButtonPress();
		
		yield return null;
	}
	
	private void AfterBuyPlaguePackComplete(Store.PurchaseResult result) {
		
		if (result == Store.PurchaseResult.Success  || result == Store.PurchaseResult.AlreadyPurchased) {
			
			// Records the exact pack code computed in BuyPlaguePack or probed by restore.
			CNetworkManager.network.localPlayer.SetPurchased(this.plaguePackCode, true);
			
			CNetworkManager.network.localPlayer.SetBoughtPlaguePack(null);
			
			this.AfterPlaguePackUIUpdate();
			
		}
	}
	
	/// <summary>
	/// Refreshes the unlocked disease types from the player, marks all three rows Unlocked, and
	/// sets every price flag so Update stops querying before fading back.
	/// </summary>
	private void AfterPlaguePackUIUpdate() {
		GameStateModel.It.DiseaseTypesUnlocked = CNetworkManager.network.localPlayer.GetUnlockedDiseases();
		this.anyPlaguePackUnlocked = true;
		
		this.oneScenarioTitle.text = CLocalisationManager.GetText("Unlocked", CLocalisationManager.ETextType.EAllText);
		this.oneScenarioDescription.text = CLocalisationManager.GetText("All scenarios are unlocked", CLocalisationManager.ETextType.EAllText);
		EventDelegate.Remove(this.oneScenarioButton.onClick, new EventDelegate.Callback(this.BuyOneScenario));
		this.gotPriceOne = true;
		
		this.allScenariosTitle.text = CLocalisationManager.GetText("Unlocked", CLocalisationManager.ETextType.EAllText);
		this.allScenariosDescription.text = CLocalisationManager.GetText("All scenarios are unlocked", CLocalisationManager.ETextType.EAllText);
		EventDelegate.Remove(this.allScenariosButton.onClick, new EventDelegate.Callback(this.BuyAllScenarios));
		this.gotPriceAllScenarios = true;
		
		this.plaguePackTitle.text = CLocalisationManager.GetText("Unlocked", CLocalisationManager.ETextType.EAllText);
		this.plaguePackDescription.text = CLocalisationManager.GetText("All scenarios, Standard plagues and Expansion plagues are unlocked", CLocalisationManager.ETextType.EAllText);
		EventDelegate.Remove(this.plaguePackButton.onClick, new EventDelegate.Callback(this.BuyPlaguePack));
		this.gotPricePack = true;
		
		this.DoBackButtonPress();
	}
	
	/// <summary>
	/// Price callbacks arrive asynchronously, possibly after the screen is hidden or destroyed;
	/// this is true if the label or this controller is gone, inactive or not visible. The this ==
	/// null test relies on Unity's overloaded check for destroyed objects.
	/// </summary>
	private bool LabelNotAvailable(UILabel thing) {
		return thing == null || thing.gameObject == null || !thing.gameObject.activeInHierarchy || !thing.isActiveAndEnabled || !thing.isVisible || !base.isActiveAndEnabled || this == null || !base.gameObject.activeInHierarchy;
	}
	
	private void OnGotOneScenarioPrice(Store.ProductInfo result) {
		// Decremented before the availability check, so a discarded result still lowers the
		// counter; gotPriceOne stays false, so Update asks again after the interval.
		--ScenarioUnlockMenuController.canExitAtZero;
		if (this.LabelNotAvailable(this.oneScenarioPrice)) {
			return;
		}
		// A null result or empty price shows "----" and still counts as received, so that row is
		// not retried.
		string text = (result != null && !string.IsNullOrEmpty(result.Price)) ? result.Price : "----";
		this.oneScenarioPrice.text = text;
		this.gotPriceOne = true;
	}
	
	private void OnGotAllScenariosPrice(Store.ProductInfo result) {
		--ScenarioUnlockMenuController.canExitAtZero;
		if (this.LabelNotAvailable(this.allScenariosPrice)) {
			return;
		}
		string text = (result != null && !string.IsNullOrEmpty(result.Price)) ? result.Price : "----";
		this.allScenariosPrice.text = text;
		this.gotPriceAllScenarios = true;
	}
	
	private void OnGotPlaguePackPrice(Store.ProductInfo result) {
		--ScenarioUnlockMenuController.canExitAtZero;
		if (this.LabelNotAvailable(this.plaguePackPrice)) {
			return;
		}
		string text = (result != null && !string.IsNullOrEmpty(result.Price)) ? result.Price : "----";
		this.plaguePackPrice.text = text;
		this.gotPricePack = true;
	}
	
	/// <summary>
	/// Cheat products are restored first without stopping. Then the first active plague pack ends
	/// the method, then "standard" is routed through the all-scenarios completion, and otherwise
	/// the single scenarios are restored one by one.
	/// </summary>
	private void DoRestoreUnlockButton() {
	
		if(Store.IsProductActive("special")) {
			Store.PurchaseProduct("special", new Store.PurchaseResultHandler(this.AfterRestoreCheatsComplete));
		} else if(Store.IsProductActive("cheats_discount")) {
			Store.PurchaseProduct("cheats_discount", new Store.PurchaseResultHandler(this.AfterRestoreCheatsComplete));
		}

		for (int i = 0; i < 9; i++) {
			if(Store.IsProductActive("plague_pack_" + i)) {
				Store.PurchaseProduct("plague_pack_" + i, new Store.PurchaseResultHandler(this.AfterBuyPlaguePackComplete));
				return;
			}
		}

		if(Store.IsProductActive("standard")) {
			Store.PurchaseProduct("standard", new Store.PurchaseResultHandler(this.AfterBuyAllScenariosComplete));
			return;
		}

		// Starts the chain: the first active code in scenario_codes is bought here, and
		// RestoreNextScenario takes each later one from the BuyOneComplete callback.
		this.selectNext = false;
		this.currentScenarioCodeIndex = 0;
		while(this.currentScenarioCodeIndex < this.scenario_codes.Length) {
			if(Store.IsProductActive(this.scenario_codes[this.currentScenarioCodeIndex])) {
				this.scenarioPurchaseCode = this.scenario_codes[this.currentScenarioCodeIndex];
				this.BuyOneComplete = new ProcessNext(this.RestoreNextScenario);
				Store.PurchaseProduct(this.scenarioPurchaseCode, new Store.PurchaseResultHandler(this.AfterBuyOneComplete));
				return;
			}
			this.currentScenarioCodeIndex ++;
		}

	}

	/// <summary>
	/// The empty-bodied loop skips inactive products. Example: if only indexes 2 and 5 are active,
	/// restore starts at 2, this moves to 5, then runs past 19 and finishes by clearing the
	/// delegate, resetting the index, re-enabling selectNext and picking a new offer.
	/// </summary>
	private void RestoreNextScenario() {
		while(++this.currentScenarioCodeIndex < this.scenario_codes.Length && !Store.IsProductActive(this.scenario_codes[this.currentScenarioCodeIndex]));
		if(this.currentScenarioCodeIndex >= this.scenario_codes.Length) {
			this.BuyOneComplete = null;
			this.currentScenarioCodeIndex = 0;
			this.selectNext = true;
			this.SelectNextScenarioToBuy();
			return;
		}

		this.scenarioPurchaseCode = this.scenario_codes[this.currentScenarioCodeIndex];
		Store.PurchaseProduct(this.scenarioPurchaseCode, new Store.PurchaseResultHandler(this.AfterBuyOneComplete));
	}

	private void AfterRestoreCheatsComplete(Store.PurchaseResult result) {
		// The achievement is set only for AlreadyPurchased, not for Success.
		if (result == Store.PurchaseResult.AlreadyPurchased) {
			CNetworkManager.network.localPlayer.SetAchievement(EAchievement.A_UnlockCheats);
		}
	}
	
	private void Update() {
		if (this.doFade) {
			// Cross-fade: current loses 4 alpha per second and next mirrors it, so it takes about
			// 0.25 s. At next > 0.99 both snap to their final values, current is deactivated and
			// next becomes current.
			if (this.next && this.current) {
				this.current.alpha -= Time.deltaTime * 4f;
				this.next.alpha = 1f - this.current.alpha;
				if (this.next.alpha > 0.99f) {
					this.next.alpha = 1f;
					this.current.alpha = 0f;
					this.current.gameObject.SetActive(false);
					this.current = this.next;
					this.doFade = false;
				}
			} else if (this.current) {
				// Single-panel fade: doFade stays true while fading in below 0.99 or fading out
				// above 0.01; a finished fade-out deactivates the panel.
				this.current.alpha += this.fadeDir * (Time.deltaTime * 4f);
				this.doFade = ((this.fadeDir <= 0f || this.current.alpha <= 0.99f) && (this.fadeDir >= 0f || this.current.alpha >= 0.01f));
				bool flag = this.fadeDir < 0f && !this.doFade;
				if (flag) {
					this.current.gameObject.SetActive(false);
				}
			}
		}

		// Escape opens a quit confirmation; Yes quits the application and No does nothing.
		if(Input.GetKeyDown(KeyCode.Escape)) {
			WinControls.MessageBox msgBox = new WinControls.MessageBox();
			string caption = CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title", CLocalisationManager.ETextType.EAllText);
			string text = CLocalisationManager.GetText("Exit", CLocalisationManager.ETextType.EAllText);
			string ok = CLocalisationManager.GetText("Yes", CLocalisationManager.ETextType.EAllText);
			string cancel = CLocalisationManager.GetText("No", CLocalisationManager.ETextType.EAllText);
			WinControls.MessageBox.Command command_ok = new WinControls.MessageBox.Command(ok, new WinControls.MessageBox.ActionDelegate(this.ActionYesQuit));
			WinControls.MessageBox.Command command_cancel = new WinControls.MessageBox.Command(cancel, new WinControls.MessageBox.ActionDelegate(this.ActionNoQuit));
			msgBox.ShowMessageBox(caption, text, command_ok, command_cancel);
		}

		// Once 5 s has passed, each missing price is queried again and counted in canExitAtZero;
		// the timer resets whenever a retry is sent.
		if (!this.gotPriceOne || !this.gotPriceAllScenarios || !this.gotPricePack) {
			this.priceQueryDT += Time.deltaTime;
			if (this.priceQueryDT >= this.priceQueryInterval) {
				if (!this.gotPriceOne) {
					++ScenarioUnlockMenuController.canExitAtZero;
					Store.GetProductInfo(this.scenarioPurchaseCode, new Store.ProductInfoHandler(this.OnGotOneScenarioPrice));
					this.priceQueryDT = 0f;
				}
				if (!this.gotPriceAllScenarios) {
					++ScenarioUnlockMenuController.canExitAtZero;
					Store.GetProductInfo("all_scenarios", new Store.ProductInfoHandler(this.OnGotAllScenariosPrice));
					this.priceQueryDT = 0f;
				}
				if (!this.gotPricePack) {
					++ScenarioUnlockMenuController.canExitAtZero;
					Store.GetProductInfo(this.plaguePackCode, new Store.ProductInfoHandler(this.OnGotPlaguePackPrice));
					this.priceQueryDT = 0f;
				}
			}
		}
	}
	
	private void ActionNoQuit(object uiCommand) {
	}
	
	private void ActionYesQuit(object uiCommand) {
		Application.Quit();
	}
	
	/// <summary>
	/// Uses the same guard as the buy buttons, so a back press or purchase callback during a
	/// running fade is ignored. It places the scenarios panel at the origin, shows it at alpha 0
	/// and lets Update cross-fade it in over the unlock panel.
	/// </summary>
	private void DoBackButtonPress() {
		
		if (this.doFade || this.unlockScenariosPanel.alpha < 0.999f)
			return;
		
		this.current = this.unlockScenariosPanel;
		this.scenariosPanel.transform.position = Vector3.zero;
		this.scenariosPanel.gameObject.SetActive(true);
		this.scenariosPanel.GetComponent<ScenarioMenuManager>().OnShow();
		this.scenariosPanel.alpha = 0f;
		this.next = this.scenariosPanel;
		this.doFade = true;
	}
}
