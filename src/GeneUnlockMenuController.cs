/*
 * Runs a menu that offers to buy one locked gene or the whole gene pool through Store, shows the
 * fetched prices, and returns control to the gene panel once purchases finish. OnShow stores the
 * gene, and UpdateUnlockState fills the labels and requests both prices. The buttons wired in
 * Start begin purchases, and their callbacks unlock content in GameStateModel and on the local
 * player before calling DoBackButton. canExitAtZero is raised before the store calls made by
 * UpdateUnlockState, the buy buttons and RestoreNextGene, and every store callback lowers it;
 * DoBackButton leaves only when it is zero or below. The static members expose the fields and
 * methods through GCHandledObjects handles.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using WinRTBridge;

public class GeneUnlockMenuController : MonoBehaviour, IUnitySerializable
{
	/// <summary>
	/// Parameterless callback type for BuyOneComplete. Restore assigns RestoreNextGene to it, so
	/// each finished single-gene purchase starts the next one.
	/// </summary>
	public delegate void ProcessNext();

	public UIButton backButton;

	public UIButton oneGeneButton;

	public UIButton genePoolButton;

	public UISprite geneButtonImage;

	public UISprite genePoolButtonImage;

	public UILabel oneGeneTitle;

	public UILabel genePoolTitle;

	public UILabel oneGeneDescription;

	public UILabel genePoolDescription;

	public UILabel oneGenePrice;

	public UILabel genePoolPrice;

	public UILabel descriptionLabel;

	public UIPanel acceleratedPanel;

	public UIPanel genePanel;

	public UIButton restoreButton;

	private bool doFade;

	private UIPanel current;

	private UIPanel next;

	private Gene unlockingGene;

	private float fadeDir = 1f;

	/// <summary>
	/// Product id that BuyOneGene purchases. It is set from unlockingGene.id in UpdateUnlockState,
	/// so it follows whichever gene was last shown.
	/// </summary>
	private string purchaseGeneCode = string.Empty;

	/// <summary>
	/// Counter of store requests still waiting for their callback. Example: showing a gene raises
	/// it from 0 to 2; after both price callbacks it is back to 0 and DoBackButton may exit. It is
	/// also written and read by Unity_Serialize and Unity_Deserialize.
	/// </summary>
	public int canExitAtZero;

	/// <summary>
	/// Position in GameStateModel.It.AllGenes during a restore. It is shared by DoRestoreButton and
	/// RestoreNextGene so the walk resumes after the gene just handled.
	/// </summary>
	private int currentGeneCodeIndex;

	/// <summary>
	/// When false, AfterBuyOneGeneComplete stays in the menu after a successful buy. Restore clears
	/// it so the menu does not close after the first restored gene, and RestoreNextGene sets it
	/// back at the end.
	/// </summary>
	private bool doBackButton = true;

	/// <summary>
	/// Called at the end of every single-gene purchase callback, whatever the result. Restore uses
	/// it to chain purchases.
	/// </summary>
	public ProcessNext BuyOneComplete;

	/// <summary>
	/// Start runs once per component, so each click handler is registered a single time even if the
	/// menu is enabled repeatedly.
	/// </summary>
	private void Start()
	{
		EventDelegate.Add(oneGeneButton.onClick, new EventDelegate.Callback(BuyOneGene));
		EventDelegate.Add(genePoolButton.onClick, new EventDelegate.Callback(BuyGenePool));
		EventDelegate.Add(backButton.onClick, new EventDelegate.Callback(DoBackButton));
		EventDelegate.Add(restoreButton.onClick, new EventDelegate.Callback(DoRestoreButton));
	}

	private void OnEnable()
	{
		// Runs on every enable, so the description is fetched again each time the menu opens.
		descriptionLabel.text = CLocalisationManager.GetText("You can discover all of these genes - just by playing the game\nIf you want though - you can pay to unlock them instantly!", CLocalisationManager.ETextType.EAllText);
	}

	/// <summary>
	/// Needs unlockingGene to be set first, which OnShow does before calling it. It fills the
	/// one-gene button and then sends two price queries.
	/// </summary>
	private void UpdateUnlockState()
	{
		geneButtonImage.spriteName = unlockingGene.geneGraphic;
		oneGeneTitle.text = CLocalisationManager.GetText(unlockingGene.geneName, CLocalisationManager.ETextType.EAllText);
		purchaseGeneCode = unlockingGene.id;
		genePoolDescription.text = CLocalisationManager.GetText("Unlock all 30 Gene types now!", CLocalisationManager.ETextType.EAllText);
		// Any "30" in the returned text becomes "25", so "Unlock all 30 Gene types now!" reads
		// "Unlock all 25 Gene types now!". A translation without those digits is left unchanged.
		genePoolDescription.text = genePoolDescription.text.Replace("30", "25");
		// Each increment pairs with the decrement at the top of the matching price callback. Once
		// both replies arrive, the counter returns to the value it had before this call.
		canExitAtZero++;
		Store.GetProductInfo(purchaseGeneCode, UpdateUI_OneGenePrice);
		canExitAtZero++;
		Store.GetProductInfo("gene_pool", UpdateUI_GenePoolPrice);
	}

	/// <summary>
	/// Returns true when the label or this controller is missing, destroyed, inactive or not
	/// visible. Price callbacks arrive asynchronously and may come after the menu has closed; in
	/// that case they skip writing. The this == null test relies on Unity's overloaded equality for
	/// destroyed objects.
	/// </summary>
	private bool LabelNotAvailable(UILabel thing)
	{
		if (thing == null || thing.gameObject == null || !thing.gameObject.activeInHierarchy || !thing.isActiveAndEnabled || !thing.isVisible || !isActiveAndEnabled || this == null || !base.gameObject.activeInHierarchy)
		{
			return true;
		}
		return false;
	}

	private void UpdateUI_OneGenePrice(Store.ProductInfo result)
	{
		// The counter is lowered before the visibility check, so a reply that cannot be shown
		// still releases the back button.
		--canExitAtZero;
		if (!LabelNotAvailable(oneGenePrice))
		{
			// A missing result or an empty price shows "----" instead of a blank label.
			string text = ((result != null && !string.IsNullOrEmpty(result.Price)) ? result.Price : "----");
			oneGenePrice.text = text;
		}
	}

	private void UpdateUI_GenePoolPrice(Store.ProductInfo result)
	{
		--canExitAtZero;
		if (!LabelNotAvailable(genePoolPrice))
		{
			string text = ((result != null && !string.IsNullOrEmpty(result.Price)) ? result.Price : "----");
			genePoolPrice.text = text;
		}
	}

	/// <summary>
	/// Buys the product last stored by UpdateUnlockState. The raised counter blocks DoBackButton
	/// until AfterBuyOneGeneComplete runs.
	/// </summary>
	private void BuyOneGene()
	{
		canExitAtZero++;
		Store.PurchaseProduct(purchaseGeneCode, AfterBuyOneGeneComplete);
	}

	private void BuyGenePool()
	{
		canExitAtZero++;
		Store.PurchaseProduct("gene_pool", AfterBuyGenePoolComplete);
	}

	/// <summary>
	/// Success and AlreadyPurchased both count as owned. Any other result only lowers the counter
	/// and leaves the menu open.
	/// </summary>
	private void AfterBuyGenePoolComplete(Store.PurchaseResult result)
	{
		canExitAtZero--;
		if (result == Store.PurchaseResult.Success || result == Store.PurchaseResult.AlreadyPurchased)
		{
			CNetworkManager.network.localPlayer.SetGenePoolUnlockUpdate(null);
			DoBackButton();
		}
	}

	/// <summary>
	/// On success it records the gene as unlocked, then optionally exits, and always runs
	/// BuyOneComplete last.
	/// </summary>
	private void AfterBuyOneGeneComplete(Store.PurchaseResult result)
	{
		--canExitAtZero;
		if (result == Store.PurchaseResult.Success || result == Store.PurchaseResult.AlreadyPurchased)
		{
			// Skips the dictionary move and the player update when the gene is already unlocked.
			// This way a repeated or restored purchase does not add the same key twice.
			if (!GameStateModel.It.UnlockedGenesDictionary.ContainsKey(unlockingGene.id))
			{
				GameStateModel.It.UnlockedGenesDictionary.Add(unlockingGene.id, unlockingGene);
				GameStateModel.It.LockedGenesDictionary.Remove(unlockingGene.id);
				CNetworkManager.network.localPlayer.SetGeneUnlocked(unlockingGene, false);
			}
			// Skipped during a restore, so the menu stays open until RestoreNextGene finishes the
			// walk.
			if (doBackButton)
			{
				DoBackButton();
			}
		}
		// Runs even after a failed purchase. During a restore, a failed gene therefore still moves
		// the walk on to the next one.
		if (BuyOneComplete != null)
		{
			BuyOneComplete();
		}
	}

	/// <summary>
	/// If the gene-pool product is active, only it is bought again. Otherwise the loop stops at the
	/// first gene in AllGenes whose product is active and starts a chain that RestoreNextGene
	/// continues.
	/// </summary>
	private void DoRestoreButton()
	{
		if (Store.IsProductActive("gene_pool"))
		{
			Store.PurchaseProduct("gene_pool", AfterBuyGenePoolComplete);
			return;
		}
		// Keeps each restored gene's callback from closing the menu mid-chain.
		doBackButton = false;
		for (currentGeneCodeIndex = 0; currentGeneCodeIndex < GameStateModel.It.AllGenes.Count; currentGeneCodeIndex++)
		{
			if (Store.IsProductActive(GameStateModel.It.AllGenes[currentGeneCodeIndex].id))
			{
				unlockingGene = GameStateModel.It.AllGenes[currentGeneCodeIndex];
				// Set before the purchase, so the callback it triggers hands over to
				// RestoreNextGene.
				BuyOneComplete = RestoreNextGene;
				Store.PurchaseProduct(GameStateModel.It.AllGenes[currentGeneCodeIndex].id, AfterBuyOneGeneComplete);
				break;
			}
		}
	}

	/// <summary>
	/// Moves past the gene just handled and skips genes whose product is inactive. Example: with
	/// active products only at indices 2 and 5, DoRestoreButton buys 2, then this call skips 3 and
	/// 4 and buys 5. The next call reaches the end of the list and exits.
	/// </summary>
	private void RestoreNextGene()
	{
		currentGeneCodeIndex++;
		while (currentGeneCodeIndex < GameStateModel.It.AllGenes.Count && !Store.IsProductActive(GameStateModel.It.AllGenes[currentGeneCodeIndex].id))
		{
			currentGeneCodeIndex++;
		}
		// The end of the list finishes the restore.
		if (currentGeneCodeIndex >= GameStateModel.It.AllGenes.Count)
		{
			// Clearing the callback stops the chain. Resetting the index and the flag lets later
			// single buys close the menu again before this exit attempt.
			BuyOneComplete = null;
			currentGeneCodeIndex = 0;
			doBackButton = true;
			DoBackButton();
		}
		else
		{
			unlockingGene = GameStateModel.It.AllGenes[currentGeneCodeIndex];
			canExitAtZero++;
			Store.PurchaseProduct(GameStateModel.It.AllGenes[currentGeneCodeIndex].id, AfterBuyOneGeneComplete);
		}
	}

	/// <summary>
	/// Acts only when no store request is pending, so a back click while prices are loading does
	/// nothing. It needs a ModGenesMenuController component on genePanel's object, which it asks to
	/// hide the accelerated unlock panel.
	/// </summary>
	private void DoBackButton()
	{
		if (canExitAtZero <= 0)
		{
			genePanel.gameObject.SetActive(true);
			genePanel.GetComponent<ModGenesMenuController>().HideAcceleratedUnlockPanelForGenes();
		}
	}

	/// <summary>
	/// A null gene is ignored, leaving the previous gene and labels in place.
	/// </summary>
	public void OnShow(Gene g)
	{
		if (!(g == null))
		{
			unlockingGene = g;
			UpdateUnlockState();
		}
	}

	public void OnHide()
	{
	}

	/// <summary>
	/// Writes the 15 UI references in declaration order, each only when depth is 7 or less, then
	/// always writes canExitAtZero. Unity_Deserialize must read in the same order and under the
	/// same depth checks, or the values shift.
	/// </summary>
	public override void Unity_Serialize(int depth)
	{
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(backButton);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(oneGeneButton);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(genePoolButton);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(geneButtonImage);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(genePoolButtonImage);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(oneGeneTitle);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(genePoolTitle);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(oneGeneDescription);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(genePoolDescription);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(oneGenePrice);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(genePoolPrice);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(descriptionLabel);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(acceleratedPanel);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(genePanel);
		}
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(restoreButton);
		}
		// Written at every depth, so the pending-request count is always part of the stream.
		SerializedStateWriter.Instance.WriteInt32(canExitAtZero);
	}

	/// <summary>
	/// Mirrors Unity_Serialize field for field. An object of the wrong type becomes null through
	/// the as cast instead of throwing.
	/// </summary>
	public override void Unity_Deserialize(int depth)
	{
		if (depth <= 7)
		{
			backButton = SerializedStateReader.Instance.ReadUnityEngineObject() as UIButton;
		}
		if (depth <= 7)
		{
			oneGeneButton = SerializedStateReader.Instance.ReadUnityEngineObject() as UIButton;
		}
		if (depth <= 7)
		{
			genePoolButton = SerializedStateReader.Instance.ReadUnityEngineObject() as UIButton;
		}
		if (depth <= 7)
		{
			geneButtonImage = SerializedStateReader.Instance.ReadUnityEngineObject() as UISprite;
		}
		if (depth <= 7)
		{
			genePoolButtonImage = SerializedStateReader.Instance.ReadUnityEngineObject() as UISprite;
		}
		if (depth <= 7)
		{
			oneGeneTitle = SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
		}
		if (depth <= 7)
		{
			genePoolTitle = SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
		}
		if (depth <= 7)
		{
			oneGeneDescription = SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
		}
		if (depth <= 7)
		{
			genePoolDescription = SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
		}
		if (depth <= 7)
		{
			oneGenePrice = SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
		}
		if (depth <= 7)
		{
			genePoolPrice = SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
		}
		if (depth <= 7)
		{
			descriptionLabel = SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
		}
		if (depth <= 7)
		{
			acceleratedPanel = SerializedStateReader.Instance.ReadUnityEngineObject() as UIPanel;
		}
		if (depth <= 7)
		{
			genePanel = SerializedStateReader.Instance.ReadUnityEngineObject() as UIPanel;
		}
		if (depth <= 7)
		{
			restoreButton = SerializedStateReader.Instance.ReadUnityEngineObject() as UIButton;
		}
		// Read unconditionally, matching the unconditional write in Unity_Serialize.
		canExitAtZero = SerializedStateReader.Instance.ReadInt32();
	}

	/// <summary>
	/// Replaces each non-null reference with the instance PPtrRemapper maps it to. Null fields stay
	/// null.
	/// </summary>
	public override void Unity_RemapPPtrs(int depth)
	{
		if (backButton != null)
		{
			backButton = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(backButton) as UIButton;
		}
		if (oneGeneButton != null)
		{
			oneGeneButton = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(oneGeneButton) as UIButton;
		}
		if (genePoolButton != null)
		{
			genePoolButton = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(genePoolButton) as UIButton;
		}
		if (geneButtonImage != null)
		{
			geneButtonImage = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(geneButtonImage) as UISprite;
		}
		if (genePoolButtonImage != null)
		{
			genePoolButtonImage = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(genePoolButtonImage) as UISprite;
		}
		if (oneGeneTitle != null)
		{
			oneGeneTitle = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(oneGeneTitle) as UILabel;
		}
		if (genePoolTitle != null)
		{
			genePoolTitle = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(genePoolTitle) as UILabel;
		}
		if (oneGeneDescription != null)
		{
			oneGeneDescription = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(oneGeneDescription) as UILabel;
		}
		if (genePoolDescription != null)
		{
			genePoolDescription = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(genePoolDescription) as UILabel;
		}
		if (oneGenePrice != null)
		{
			oneGenePrice = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(oneGenePrice) as UILabel;
		}
		if (genePoolPrice != null)
		{
			genePoolPrice = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(genePoolPrice) as UILabel;
		}
		if (descriptionLabel != null)
		{
			descriptionLabel = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(descriptionLabel) as UILabel;
		}
		if (acceleratedPanel != null)
		{
			acceleratedPanel = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(acceleratedPanel) as UIPanel;
		}
		if (genePanel != null)
		{
			genePanel = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(genePanel) as UIPanel;
		}
		if (restoreButton != null)
		{
			restoreButton = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(restoreButton) as UIButton;
		}
	}

	private void Update()
	{
	}

	public GeneUnlockMenuController()
	{
	}

	protected internal GeneUnlockMenuController(UIntPtr dummy)
		: base(dummy)
	{
	}

	/// <summary>
	/// Each getter turns a field into a long handle through GCHandledObjects. Each setter resolves
	/// a handle and hard-casts it to the field's type, which throws InvalidCastException if the
	/// object is of another type.
	/// </summary>
	public static long GetBackButtonHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).backButton);
	}

	public static void SetBackButtonHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).backButton = (UIButton)GCHandledObjects.GCHandleToObject(value);
	}

	public static long GetOneGeneButtonHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).oneGeneButton);
	}

	public static void SetOneGeneButtonHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).oneGeneButton = (UIButton)GCHandledObjects.GCHandleToObject(value);
	}

	public static long GetGenePoolButtonHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).genePoolButton);
	}

	public static void SetGenePoolButtonHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).genePoolButton = (UIButton)GCHandledObjects.GCHandleToObject(value);
	}

	public static long GetGeneButtonImageHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).geneButtonImage);
	}

	public static void SetGeneButtonImageHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).geneButtonImage = (UISprite)GCHandledObjects.GCHandleToObject(value);
	}

	public static long GetGenePoolButtonImageHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).genePoolButtonImage);
	}

	public static void SetGenePoolButtonImageHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).genePoolButtonImage = (UISprite)GCHandledObjects.GCHandleToObject(value);
	}

	public static long GetOneGeneTitleHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).oneGeneTitle);
	}

	public static void SetOneGeneTitleHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).oneGeneTitle = (UILabel)GCHandledObjects.GCHandleToObject(value);
	}

	public static long GetGenePoolTitleHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).genePoolTitle);
	}

	public static void SetGenePoolTitleHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).genePoolTitle = (UILabel)GCHandledObjects.GCHandleToObject(value);
	}

	public static long GetOneGeneDescriptionHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).oneGeneDescription);
	}

	public static void SetOneGeneDescriptionHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).oneGeneDescription = (UILabel)GCHandledObjects.GCHandleToObject(value);
	}

	public static long GetGenePoolDescriptionHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).genePoolDescription);
	}

	public static void SetGenePoolDescriptionHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).genePoolDescription = (UILabel)GCHandledObjects.GCHandleToObject(value);
	}

	public static long GetOneGenePriceHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).oneGenePrice);
	}

	public static void SetOneGenePriceHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).oneGenePrice = (UILabel)GCHandledObjects.GCHandleToObject(value);
	}

	public static long GetGenePoolPriceHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).genePoolPrice);
	}

	public static void SetGenePoolPriceHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).genePoolPrice = (UILabel)GCHandledObjects.GCHandleToObject(value);
	}

	public static long GetDescriptionLabelHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).descriptionLabel);
	}

	public static void SetDescriptionLabelHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).descriptionLabel = (UILabel)GCHandledObjects.GCHandleToObject(value);
	}

	public static long GetAcceleratedPanelHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).acceleratedPanel);
	}

	public static void SetAcceleratedPanelHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).acceleratedPanel = (UIPanel)GCHandledObjects.GCHandleToObject(value);
	}

	public static long GetGenePanelHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).genePanel);
	}

	public static void SetGenePanelHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).genePanel = (UIPanel)GCHandledObjects.GCHandleToObject(value);
	}

	public static long GetRestoreButtonHandle(object instance)
	{
		return GCHandledObjects.ObjectToGCHandle(((GeneUnlockMenuController)instance).restoreButton);
	}

	public static void SetRestoreButtonHandle(object instance, long value)
	{
		((GeneUnlockMenuController)instance).restoreButton = (UIButton)GCHandledObjects.GCHandleToObject(value);
	}

	/// <summary>
	/// Resolves the instance handle that every Invoke wrapper receives. The hard cast throws if the
	/// handle refers to another type.
	/// </summary>
	private static GeneUnlockMenuController FromHandle(long instance)
	{
		return (GeneUnlockMenuController)GCHandledObjects.GCHandleToObject(instance);
	}

	/// <summary>
	/// Reads the first argument slot as a 32-bit int and casts it to Store.PurchaseResult. Like the
	/// other wrappers for void methods, it returns -1L.
	/// </summary>
	public static unsafe long InvokeAfterBuyGenePoolComplete(long instance, long* args)
	{
		FromHandle(instance).AfterBuyGenePoolComplete((Store.PurchaseResult)(*(int*)args));
		return -1L;
	}

	public static unsafe long InvokeAfterBuyOneGeneComplete(long instance, long* args)
	{
		FromHandle(instance).AfterBuyOneGeneComplete((Store.PurchaseResult)(*(int*)args));
		return -1L;
	}

	public static unsafe long InvokeBuyGenePool(long instance, long* args)
	{
		FromHandle(instance).BuyGenePool();
		return -1L;
	}

	public static unsafe long InvokeBuyOneGene(long instance, long* args)
	{
		FromHandle(instance).BuyOneGene();
		return -1L;
	}

	public static unsafe long InvokeDoBackButton(long instance, long* args)
	{
		FromHandle(instance).DoBackButton();
		return -1L;
	}

	public static unsafe long InvokeDoRestoreButton(long instance, long* args)
	{
		FromHandle(instance).DoRestoreButton();
		return -1L;
	}

	/// <summary>
	/// The only wrapper with a result: the bool is boxed and returned as a GCHandledObjects handle
	/// instead of -1L.
	/// </summary>
	public static unsafe long InvokeLabelNotAvailable(long instance, long* args)
	{
		bool notAvailable = FromHandle(instance).LabelNotAvailable((UILabel)GCHandledObjects.GCHandleToObject(*args));
		return GCHandledObjects.ObjectToGCHandle(notAvailable);
	}

	public static unsafe long InvokeOnEnable(long instance, long* args)
	{
		FromHandle(instance).OnEnable();
		return -1L;
	}

	public static unsafe long InvokeOnHide(long instance, long* args)
	{
		FromHandle(instance).OnHide();
		return -1L;
	}

	public static unsafe long InvokeOnShow(long instance, long* args)
	{
		// The first argument slot holds a handle to the Gene, resolved and hard-cast before OnShow
		// runs.
		FromHandle(instance).OnShow((Gene)GCHandledObjects.GCHandleToObject(*args));
		return -1L;
	}

	public static unsafe long InvokeRestoreNextGene(long instance, long* args)
	{
		FromHandle(instance).RestoreNextGene();
		return -1L;
	}

	public static unsafe long InvokeStart(long instance, long* args)
	{
		FromHandle(instance).Start();
		return -1L;
	}

	/// <summary>
	/// The depth arrives as a 32-bit int in the first argument slot. The serialize and remap
	/// wrappers below read it the same way.
	/// </summary>
	public static unsafe long InvokeUnityDeserialize(long instance, long* args)
	{
		FromHandle(instance).Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		FromHandle(instance).Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUnitySerialize(long instance, long* args)
	{
		FromHandle(instance).Unity_Serialize(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUpdate(long instance, long* args)
	{
		FromHandle(instance).Update();
		return -1L;
	}

	public static unsafe long InvokeUpdateUIGenePoolPrice(long instance, long* args)
	{
		// The first slot holds a handle to the Store.ProductInfo, resolved and cast before the
		// price callback runs.
		FromHandle(instance).UpdateUI_GenePoolPrice((Store.ProductInfo)GCHandledObjects.GCHandleToObject(*args));
		return -1L;
	}

	public static unsafe long InvokeUpdateUIOneGenePrice(long instance, long* args)
	{
		FromHandle(instance).UpdateUI_OneGenePrice((Store.ProductInfo)GCHandledObjects.GCHandleToObject(*args));
		return -1L;
	}

	/// <summary>
	/// Calls UpdateUnlockState directly, so unlockingGene must already be set, or building the
	/// labels fails.
	/// </summary>
	public static unsafe long InvokeUpdateUnlockState(long instance, long* args)
	{
		FromHandle(instance).UpdateUnlockState();
		return -1L;
	}
}
