/*
 * Runs the gene customisation menu shown before a game starts. A default panel holds the category
 * slots; pressing one opens a sub-panel of gene buttons, and the insert/unlock button either
 * writes the picked gene into GameStateModel.It.SelectedGenes or opens the accelerated unlock
 * panel. Selections are restored on show from the local network player's stored choices, and
 * written back there on Start or on removal. Handlers never switch panels directly: they set
 * activeMainPanel, nextMainPanel and doFade, and Update cross-fades the two, while doFade blocks
 * category and close presses until the fade ends. Necroa moves zombie genes into the evolution
 * slot, and Simian Flu moves simian1 and simian2 genes into the evolution and mutation slots.
 */
using UnityEngine;
using System.Collections.Generic;

public class ModGenesMenuController : MonoBehaviour
{
	/// <summary>
	/// Main panel of category slots, shown when no sub-panel is open; SetPanelLocksAndHighlights
	/// also falls back to it when given a null panel.
	/// </summary>
	public UIPanel DefaultPanel;
	/// <summary>
	/// "New" badges, one per category slot, toggled by ShowNewGeneNotification; the evolution badge
	/// also covers zombie and simian1 genes, and the mutation badge covers simian2 genes.
	/// </summary>
	public UISprite DNANewNotification;
	public UISprite TravelNewNotification;
	public UISprite EvolutionNewNotification;
	public UISprite MutationNewNotification;
	public UISprite EnvironmentNewNotification;

	/// <summary>
	/// Category slot buttons, each with a child sprite named "Selected" whose spriteName holds the
	/// inserted gene's graphic and whose alpha is 1 when the slot is filled; the three extra
	/// disease categories reuse the evolution and mutation slots.
	/// </summary>
	public UIButton DNAGeneButton;
	public UIButton TravelGeneButton;
	public UIButton EvolutionGeneButton;
	public UIButton MutationGeneButton;
	public UIButton EnvironmentGeneButton;
	public UIButton StartButton;

	public UIButton ATPBoostButton;
	public UIButton MetabolicJumpButton;
	public UIButton MetabolicHijackButton;
	public UIButton CatalyticSwitchButton;
	public UIButton CytochromeSurgeButton;
	public UIButton TeracyteButton;
	public UIButton AcquacyteButton;
	public UIButton NativeBiomeButton;
	public UIButton SuppressionButton;
	public UIButton AerocyteButton;
	public UIButton IonisedHelixButton;
	public UIButton SymptoStatisButton;
	public UIButton TransStatisButton;
	public UIButton PathoStatisButton;
	public UIButton TranslesionPlusButton;
	public UIButton DarwinistButton;
	public UIButton GeneticMimicButton;
	public UIButton BaseHydrolysisButton;
	public UIButton BaseOxidisastionButton;
	public UIButton CreationistButton;
	public UIButton XerophileButton;
	public UIButton RurophileButton;
	public UIButton ExtremophileButton;
	public UIButton UrbophileButton;
	public UIButton HydrophileButton;
	public UIButton AutolyticReductionButton;
	public UIButton SplicedActivationButton;
	public UIButton DopamineInhibitorButton;
	public UIButton ThermoNecroButton;
	public UIButton CytopathciBoostButton;

	/// <summary>
	/// Instruction text, reset by OnShowPanel when it returns the menu to its default state.
	/// </summary>
	public UILabel customiseLabel;
	/// <summary>
	/// Filled by UpdateGeneProgressBar with the rounded share of unlocked genes.
	/// </summary>
	public UILabel DiscoveredPercentage;

	public UILabel GeneNameLabel;
	public UILabel GeneDescriptionLabel;
	/// <summary>
	/// Shown beside the description while the picked gene is locked.
	/// </summary>
	public UISprite sideLockSprite;
	/// <summary>
	/// Hidden when a category opens and shown once a gene button is picked, so insert or unlock
	/// always has a picked gene or falls through to the unlock panel.
	/// </summary>
	public UIButton insertUnlockButton;
	public UILabel insertUnlockLabel;
	public UIButton closeButton;

	/// <summary>
	/// Container faded in over DefaultPanel; it holds the active sub-panel, the labels and the
	/// close button.
	/// </summary>
	public UIPanel pickGenesPanel;

	/// <summary>
	/// Sub-panels. Each must have a child "EmptyGeneButton" with its own "Selected" sprite, a child
	/// "RemoveGene" with a child "Button", and gene buttons named "Gene_..." that carry a DataTag
	/// holding the gene id.
	/// </summary>
	public UIPanel DNAGenesPanel;
	public UIPanel EvolutionGenesPanel;
	public UIPanel MutationGenesPanel;
	public UIPanel TravelGenesPanel;
	public UIPanel EnvironmentGenesPanel;
	public UIPanel NecroaGenesPanel;
	public UIPanel ArtificialGenesPanel;
	public UIPanel ApeGenesPanel;

	/// <summary>
	/// Hosts a GeneUnlockMenuController; it is reached through ShowAcceleratedUnlockPanelForGenes
	/// and left through HideAcceleratedUnlockPanelForGenes.
	/// </summary>
	public UIPanel GeneUnlockMenuPanel;

	public UIPanel ModifyGeneMenuPanel;

	/// <summary>
	/// Sprite given as normalSprite to an evolution, mutation or environment slot that has no gene.
	/// </summary>
	string emptyGeneSpriteName = "PlusSign";

	/// <summary>
	/// Main panel that was active when the unlock panel was opened.
	/// </summary>
	UIPanel lastActivePanel;

	/// <summary>
	/// Panel fading out; Update makes it the panel fading in once the fade completes.
	/// </summary>
	UIPanel activeMainPanel;
	UIPanel nextMainPanel;
	/// <summary>
	/// Sub-panel of the open category; remove, insert and the slot highlight all act on the
	/// category it stands for.
	/// </summary>
	UIPanel activeSubPanel;

	float fadeDir = 1.0f;
	/// <summary>
	/// When true, OnShowPanel rebuilds every sub-panel and returns to DefaultPanel; OnShowPanel
	/// sets it back to true on exit.
	/// </summary>
	bool resetToDefault = true;

	/// <summary>
	/// Only one gene highlight is lit at a time; the previous one is turned off before a new one is
	/// shown, and on close.
	/// </summary>
	UISprite lastHighlight = null;

	/// <summary>
	/// Gene picked in the sub-panel or chosen by RandomGeneToBuy; cleared whenever a category
	/// opens.
	/// </summary>
	private Gene currentlySelectedGene = null;
	/// <summary>
	/// Button behind currentlySelectedGene; insert reads its sprite name to fill the slots.
	/// </summary>
	private UIButton currentlySelectedGeneButton;

	public UIProgressBar helixProgressBar;

	/// <summary>
	/// True while Update is cross-fading; category and close presses return early while it is set.
	/// </summary>
	bool doFade;

	/// <summary>
	/// Shown only when OnShowPanel finds a locked gene that the current disease can use.
	/// </summary>
	public UIButton geneAcceleratedUnlock;

	// Use this for initialization
	void Start ()
	{
		// Remove buttons are wired once for all eight sub-panels; gene buttons are wired later by
		// SetPanelLocksAndHighlights.
		SetRemoveButtonCallback(DNAGenesPanel);
		SetRemoveButtonCallback(EvolutionGenesPanel);
		SetRemoveButtonCallback(MutationGenesPanel);
		SetRemoveButtonCallback(TravelGenesPanel);
		SetRemoveButtonCallback(EnvironmentGenesPanel);
		SetRemoveButtonCallback(NecroaGenesPanel);
		SetRemoveButtonCallback(ArtificialGenesPanel);
		SetRemoveButtonCallback(ApeGenesPanel);

		// All five category buttons share one handler, which tells them apart through
		// UIButton.current.
		EventDelegate.Add(DNAGeneButton.onClick, GeneCategoryButtonPress);
		EventDelegate.Add(TravelGeneButton.onClick, GeneCategoryButtonPress);
		EventDelegate.Add(EvolutionGeneButton.onClick, GeneCategoryButtonPress);
		EventDelegate.Add(MutationGeneButton.onClick, GeneCategoryButtonPress);
		EventDelegate.Add(EnvironmentGeneButton.onClick, GeneCategoryButtonPress);
		EventDelegate.Add(closeButton.onClick, ClosePickGeneButtonPress);

		EventDelegate.Add(StartButton.onClick, StartButtonPress);

		EventDelegate.Add(insertUnlockButton.onClick, InsertOrUnlockButtonPress);

		// The accelerated unlock button does not need a picked gene; RandomGeneToBuy chooses one
		// itself.
		EventDelegate.Add(geneAcceleratedUnlock.onClick, RandomGeneToBuy);
	}

	void UpdateNewGeneNotification()
	{
		// Each key holds a gene category stored as an int; the default key is shown first, so a
		// NONE value there hides every badge before any zombie or simian badge is set.
		int defaultNewGene = PlayerPrefs.GetInt("New_Gene_Default");
		int zombieNewGene = PlayerPrefs.GetInt("New_Gene_Zombie");
		int simianNewGene = PlayerPrefs.GetInt("New_Gene_Simian");

		ShowNewGeneNotification((Gene.EGeneCategory)defaultNewGene);

		// A stored zombie or simian category is shown only under the matching disease and only
		// while the default key holds NONE; the key is cleared only after it is shown, so it waits
		// in PlayerPrefs until then. Example: default NONE, zombie key set to zombie, disease
		// Necroa, so all badges are cleared, the evolution badge lights and the zombie key is
		// reset.
		if (GameStateModel.It.DiseaseType == Disease.EDiseaseType.NECROA && defaultNewGene == (int)Gene.EGeneCategory.NONE && zombieNewGene > (int)Gene.EGeneCategory.NONE)
		{
			ShowNewGeneNotification((Gene.EGeneCategory)zombieNewGene);
			
			PlayerPrefs.SetInt("New_Gene_Zombie", (int)Gene.EGeneCategory.NONE);
		}
		else if (GameStateModel.It.DiseaseType == Disease.EDiseaseType.SIMIAN_FLU && defaultNewGene == (int)Gene.EGeneCategory.NONE && simianNewGene > (int)Gene.EGeneCategory.NONE)
		{
			ShowNewGeneNotification((Gene.EGeneCategory)simianNewGene);
			
			PlayerPrefs.SetInt("New_Gene_Simian", (int)Gene.EGeneCategory.NONE);
		}

		// The default key is cleared on every call, so its badge appears on one update only.
		PlayerPrefs.SetInt("New_Gene_Default", (int)Gene.EGeneCategory.NONE);
	}

	/// <summary>
	/// NONE turns every badge off; every other case only turns one on, so badges add up across
	/// calls. Categories with no case, and disease-specific categories under another disease, leave
	/// the badges as they were.
	/// </summary>
	void ShowNewGeneNotification(Gene.EGeneCategory newGeneCategory)
	{
		switch((int)newGeneCategory)
		{
			case (int)Gene.EGeneCategory.NONE:
			{
				DNANewNotification.enabled = false;
				TravelNewNotification.enabled = false;
				EvolutionNewNotification.enabled = false;
				MutationNewNotification.enabled = false;
				EnvironmentNewNotification.enabled = false;
				break;
			}
			case (int)Gene.EGeneCategory.dna:
			{
				DNANewNotification.enabled = true;
				break;
			}
			case (int)Gene.EGeneCategory.environmental:
			{
				EnvironmentNewNotification.enabled = true;
				break;
			}
			case (int)Gene.EGeneCategory.evolve:
			{
				// Under Necroa the evolution slot stands for zombie genes, so a new evolve gene
				// gets no badge there.
				if (GameStateModel.It.DiseaseType != Disease.EDiseaseType.NECROA)
				{
					EvolutionNewNotification.enabled = true;
				}
				break;
			}
			case (int)Gene.EGeneCategory.mutation:
			{
				MutationNewNotification.enabled = true;
				break;
			}
			case (int)Gene.EGeneCategory.travel:
			{
				TravelNewNotification.enabled = true;
				break;
			}
			case (int)Gene.EGeneCategory.zombie:
			{
				if (GameStateModel.It.DiseaseType == Disease.EDiseaseType.NECROA)
				{
					EvolutionNewNotification.enabled = true;
				}
				break;
			}
			case (int)Gene.EGeneCategory.simian1:
			{
				if (GameStateModel.It.DiseaseType == Disease.EDiseaseType.SIMIAN_FLU)
				{
					EvolutionNewNotification.enabled = true;
				}
				break;
			}
			case (int)Gene.EGeneCategory.simian2:
			{
				if (GameStateModel.It.DiseaseType == Disease.EDiseaseType.SIMIAN_FLU)
				{
					MutationNewNotification.enabled = true;
				}
				break;
			}
		}
	}

	/// <summary>
	/// Leaves the menu on DefaultPanel with the pick panel hidden, so the next enable starts from
	/// the slot view.
	/// </summary>
	void OnDisable()
	{
		UpdateNewGeneNotification();
		
		pickGenesPanel.alpha = 0.0f;
		NGUITools.SetActive(pickGenesPanel.gameObject, false);
		
		NGUITools.SetActive(DefaultPanel.gameObject, true);
		
		DefaultPanel.alpha = 1.0f;
	}

	void OnEnable()
	{
		OnShowPanel();
	}

	/// <summary>
	/// Rebuilds the menu state from the saved selections and the disease type;
	/// HideAcceleratedUnlockPanelForGenes calls it again after an unlock.
	/// </summary>
	public void OnShowPanel()
	{
		UpdateNewGeneNotification();

		// Populate selected genes with last remembered selected genes.
		foreach(Gene.EGeneCategory ec in System.Enum.GetValues(typeof(Gene.EGeneCategory)))
		{
			// Fills in each category except the one with value 0 that has no selection yet, using
			// the local player's stored gene id. That id must be present in
			// UnlockedGenesDictionary, because the indexer throws for a missing key.
			if (!GameStateModel.It.SelectedGenes.ContainsKey(ec) && (int)(ec) != 0)
			{
				string selectedGene = CNetworkManager.network.localPlayer.GetGeneSelected(ec.ToString());
				if (!string.IsNullOrEmpty(selectedGene))
				{
					Gene tag = GameStateModel.It.UnlockedGenesDictionary[selectedGene];
					GameStateModel.It.SelectedGenes.Add(ec, tag);
				}
			}
		}
		
		// Finds the first locked gene the disease can use, in the dictionary's enumeration order:
		// simian1 or simian2 for Simian Flu, zombie for Necroa, and any other category otherwise.
		// The result only decides whether the unlock button shows; RandomGeneToBuy repeats the
		// same filter.
		Gene random = null;
		foreach(KeyValuePair<string, Gene> kvp in GameStateModel.It.LockedGenesDictionary)
		{
			if (GameStateModel.It.DiseaseType == Disease.EDiseaseType.SIMIAN_FLU)
			{
				if (kvp.Value.geneCategory == Gene.EGeneCategory.simian1 || kvp.Value.geneCategory == Gene.EGeneCategory.simian2)
				{
					random = kvp.Value;
					break;
				}
			}
			if (GameStateModel.It.DiseaseType == Disease.EDiseaseType.NECROA)
			{
				if (kvp.Value.geneCategory == Gene.EGeneCategory.zombie)
				{
					random = kvp.Value;
					break;
				}
			}
			if (GameStateModel.It.DiseaseType != Disease.EDiseaseType.NECROA && GameStateModel.It.DiseaseType != Disease.EDiseaseType.SIMIAN_FLU)
			{
				if (kvp.Value.geneCategory != Gene.EGeneCategory.simian1 && kvp.Value.geneCategory != Gene.EGeneCategory.simian2 && kvp.Value.geneCategory != Gene.EGeneCategory.zombie)
				{
					random = kvp.Value;
					break;
				}
			}
		}
		
		geneAcceleratedUnlock.gameObject.SetActive(random == null ? false : true);
		
		// Lets Start be pressed again after coming back to this menu.
		startPressed = false;
		
		// Under Necroa a zombie selection takes over the evolution slot and drops any evolve
		// selection; an evolve selection still present blanks the slot and is dropped.
		if (GameStateModel.It.DiseaseType == Disease.EDiseaseType.NECROA)
		{
			if (GameStateModel.It.SelectedGenes.ContainsKey(Gene.EGeneCategory.zombie))
			{
				Gene tag = GameStateModel.It.SelectedGenes[Gene.EGeneCategory.zombie];
				UISprite highlight = EvolutionGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
				highlight.spriteName = GetUnlockedSpriteName(tag.geneGraphic);
				highlight.alpha = 1.0f;
				GameStateModel.It.SelectedGenes.Remove(Gene.EGeneCategory.evolve);
			}
			
			if (GameStateModel.It.SelectedGenes.ContainsKey(Gene.EGeneCategory.evolve))
			{
				UISprite highlight = EvolutionGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
				highlight.spriteName = emptyGeneSpriteName;
				EvolutionGeneButton.normalSprite = emptyGeneSpriteName;
				GameStateModel.It.SelectedGenes.Remove(Gene.EGeneCategory.evolve);
			}
		}
		else if (GameStateModel.It.DiseaseType != Disease.EDiseaseType.NECROA && GameStateModel.It.SelectedGenes.ContainsKey(Gene.EGeneCategory.zombie))
		{
			GameStateModel.It.SelectedGenes.Remove(Gene.EGeneCategory.zombie);
			
			UISprite highlight = EvolutionGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
			highlight.spriteName = emptyGeneSpriteName;
			EvolutionGeneButton.normalSprite = emptyGeneSpriteName;
		}
		
		// Under Simian Flu, simian1 takes the evolution slot and simian2 takes the mutation slot,
		// and any plain evolve or mutation selection is removed.
		if (GameStateModel.It.DiseaseType == Disease.EDiseaseType.SIMIAN_FLU)
		{
			if (GameStateModel.It.SelectedGenes.ContainsKey(Gene.EGeneCategory.simian1))
			{
				Gene tag = GameStateModel.It.SelectedGenes[Gene.EGeneCategory.simian1];
				UISprite highlight = EvolutionGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
				highlight.spriteName = GetUnlockedSpriteName(tag.geneGraphic);
				highlight.alpha = 1.0f;
				GameStateModel.It.SelectedGenes.Remove(Gene.EGeneCategory.evolve);
			}
			
			if (GameStateModel.It.SelectedGenes.ContainsKey(Gene.EGeneCategory.evolve))
			{
				UISprite highlight = EvolutionGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
				highlight.spriteName = emptyGeneSpriteName;
				EvolutionGeneButton.normalSprite = emptyGeneSpriteName;
				GameStateModel.It.SelectedGenes.Remove(Gene.EGeneCategory.evolve);
			}
			
			if (GameStateModel.It.SelectedGenes.ContainsKey(Gene.EGeneCategory.simian2))
			{
				Gene tag = GameStateModel.It.SelectedGenes[Gene.EGeneCategory.simian2];
				UISprite highlight = MutationGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
				highlight.spriteName = GetUnlockedSpriteName(tag.geneGraphic);
				highlight.alpha = 1.0f;
				GameStateModel.It.SelectedGenes.Remove(Gene.EGeneCategory.mutation);
			}
			
			if (GameStateModel.It.SelectedGenes.ContainsKey(Gene.EGeneCategory.mutation))
			{
				UISprite highlight = MutationGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
				highlight.spriteName = emptyGeneSpriteName;
				MutationGeneButton.normalSprite = emptyGeneSpriteName;
				GameStateModel.It.SelectedGenes.Remove(Gene.EGeneCategory.mutation);
			}
		}
		else if (GameStateModel.It.DiseaseType != Disease.EDiseaseType.SIMIAN_FLU)
		{
			if (GameStateModel.It.SelectedGenes.ContainsKey(Gene.EGeneCategory.simian1))
			{
				GameStateModel.It.SelectedGenes.Remove(Gene.EGeneCategory.simian1);
				
				UISprite highlight = EvolutionGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
				highlight.spriteName = emptyGeneSpriteName;
				EvolutionGeneButton.normalSprite = emptyGeneSpriteName;
			}
			
			if (GameStateModel.It.SelectedGenes.ContainsKey(Gene.EGeneCategory.simian2))
			{
				GameStateModel.It.SelectedGenes.Remove(Gene.EGeneCategory.simian2);
				
				UISprite highlight = MutationGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
				highlight.spriteName = emptyGeneSpriteName;
				MutationGeneButton.normalSprite = emptyGeneSpriteName;
			}
		}
		
		// Empty DNA and travel slots are hidden by setting the Selected alpha to 0, while empty
		// evolution, mutation and environment slots get the empty sprite as normalSprite instead.
		if (GameStateModel.It.SelectedGenes.ContainsKey(Gene.EGeneCategory.dna))
		{
			Gene tag = GameStateModel.It.SelectedGenes[Gene.EGeneCategory.dna];
			UISprite highlight = DNAGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
			highlight.spriteName = GetUnlockedSpriteName(tag.geneGraphic);
			highlight.alpha = 1.0f;
		}
		else
		{
			UISprite highlight = DNAGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
			highlight.alpha = 0.0f;
		}
		
		if (GameStateModel.It.SelectedGenes.ContainsKey(Gene.EGeneCategory.travel))
		{
			Gene tag = GameStateModel.It.SelectedGenes[Gene.EGeneCategory.travel];
			UISprite highlight = TravelGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
			highlight.spriteName = GetUnlockedSpriteName(tag.geneGraphic);
			highlight.alpha = 1.0f;
		}
		else
		{
			UISprite highlight = TravelGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
			highlight.alpha = 0.0f;
		}
		
		if (GameStateModel.It.SelectedGenes.ContainsKey(Gene.EGeneCategory.evolve))
		{
			Gene tag = GameStateModel.It.SelectedGenes[Gene.EGeneCategory.evolve];
			UISprite highlight = EvolutionGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
			highlight.spriteName = GetUnlockedSpriteName(tag.geneGraphic);
			highlight.alpha = 1.0f;
		}
		else
		{
			EvolutionGeneButton.normalSprite = emptyGeneSpriteName;
		}
		
		if (GameStateModel.It.SelectedGenes.ContainsKey(Gene.EGeneCategory.mutation))
		{
			Gene tag = GameStateModel.It.SelectedGenes[Gene.EGeneCategory.mutation];
			UISprite highlight = MutationGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
			highlight.spriteName = GetUnlockedSpriteName(tag.geneGraphic);
			highlight.alpha = 1.0f;
		}
		else
		{
			MutationGeneButton.normalSprite = emptyGeneSpriteName;
		}
		
		if (GameStateModel.It.SelectedGenes.ContainsKey(Gene.EGeneCategory.environmental))
		{
			Gene tag = GameStateModel.It.SelectedGenes[Gene.EGeneCategory.environmental];
			UISprite highlight = EnvironmentGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
			highlight.spriteName = GetUnlockedSpriteName(tag.geneGraphic);
			highlight.alpha = 1.0f;
		}
		else
		{
			EnvironmentGeneButton.normalSprite = emptyGeneSpriteName;
		}
		
		// Re-applies lock state with no category highlight, shows DefaultPanel at full alpha,
		// hides the pick panel and deactivates every sub-panel that SetPanelLocksAndHighlights
		// just activated.
		if (resetToDefault)
		{
			SetPanelLocksAndHighlights(DNAGenesPanel, null);
			SetPanelLocksAndHighlights(EvolutionGenesPanel, null);
			SetPanelLocksAndHighlights(MutationGenesPanel, null);
			SetPanelLocksAndHighlights(TravelGenesPanel, null);
			SetPanelLocksAndHighlights(EnvironmentGenesPanel, null);
			SetPanelLocksAndHighlights(NecroaGenesPanel, null);
			SetPanelLocksAndHighlights(ArtificialGenesPanel, null);
			SetPanelLocksAndHighlights(ApeGenesPanel, null);
			
			activeMainPanel = DefaultPanel;
			activeMainPanel.alpha = 1.0f;
			
			sideLockSprite.enabled = false;
			
			pickGenesPanel.alpha = 0.0f;
			pickGenesPanel.enabled = false;
			
			DNAGenesPanel.gameObject.SetActive(false);
			EvolutionGenesPanel.gameObject.SetActive(false);
			MutationGenesPanel.gameObject.SetActive(false);
			TravelGenesPanel.gameObject.SetActive(false);
			EnvironmentGenesPanel.gameObject.SetActive(false);
			NecroaGenesPanel.gameObject.SetActive(false);
			ArtificialGenesPanel.gameObject.SetActive(false);
			ApeGenesPanel.gameObject.SetActive(false);
			
			customiseLabel.text = CLocalisationManager.GetText("Customise your plague by modifying its genetic code. \nSelect a space to insert a gene", CLocalisationManager.ETextType.EAllText);
		}
		
		resetToDefault = true;
	}
	
	/// <summary>
	/// Moves each gene the local player reports as unlocked from the locked dictionary to the
	/// unlocked one; genes already unlocked are skipped, so Add never meets a duplicate key.
	/// </summary>
	void UpdateUnlockedList()
	{
		foreach(Gene gene in GameStateModel.It.AllGenes)
		{
			if (!GameStateModel.It.UnlockedGenesDictionary.ContainsKey(gene.id))
			{
				if (CNetworkManager.network.localPlayer.GetGeneUnlocked(gene))
				{
					GameStateModel.It.UnlockedGenesDictionary.Add(gene.id, gene);
					GameStateModel.It.LockedGenesDictionary.Remove(gene.id);
				}
			}
		}
	}
	
	/// <summary>
	/// The unlock list is refreshed first, so the count includes genes unlocked since the last
	/// call.
	/// </summary>
	public void UpdateGeneProgressBar()
	{
		UpdateUnlockedList();
		
		// Progress is the unlocked count over 40, capped at 1. Example: 13 unlocked gives 0.325;
		// 32.5 rounds away from zero to 33, shown as "33%".
		float percentage = ((GameStateModel.It.UnlockedGenesDictionary.Count) / 40.0f);
		percentage = percentage > 1.0f ? 1.0f : percentage;
		helixProgressBar.value = percentage;
		
		string textToSet = CLocalisationManager.GetText("Genes Discovered: %.0f%%", CLocalisationManager.ETextType.EAllText);
		int roundedPercent = (int)System.Math.Round(percentage * 100.0f, System.MidpointRounding.AwayFromZero);
		// French text has a space before the percent sign, so a different placeholder is replaced.
		DiscoveredPercentage.text = textToSet.Replace(CLocalisationManager.ActiveLanguage == "French" ? "%.0f %" : "%.0f%", roundedPercent + "%");
	}

	/// <summary>
	/// Activates a sub-panel, wires its gene buttons, greys and lock-marks the locked ones, and,
	/// given a category slot button, highlights the gene that fills that slot.
	/// </summary>
	void SetPanelLocksAndHighlights(UIPanel panel, UIButton categoryButton)
	{
		if (panel == null) 
		{
			panel = DefaultPanel;
		}

		panel.gameObject.SetActive(true);

		//find any buttons and set locked if not unlocked and highlight selected genes
		for (int cc = 0; cc < panel.transform.childCount; cc++) 
		{
			//panel
			panel.transform.FindChild("EmptyGeneButton").GetComponent<UIButton>().normalSprite = "Empty_GeneSlot";

			GameObject panelChild = panel.transform.GetChild(cc).gameObject;

			//gene buttons
			if (panelChild.name.StartsWith("Gene_")) 
			{
				UIButton button = panelChild.GetComponent<UIButton>();

				// Removing the handler before adding it keeps repeated calls from stacking
				// duplicate handlers.
				EventDelegate.Remove(button.onClick, SelectGeneButton);
				EventDelegate.Add(button.onClick, SelectGeneButton);
				
				DataTag data = panelChild.GetComponent<DataTag>();
				// A gene counts as locked when its DataTag id is absent from
				// UnlockedGenesDictionary.
				bool isLocked = !GameStateModel.It.UnlockedGenesDictionary.ContainsKey(data.StringData);

				//colours
				button.defaultColor = isLocked ? new Color(.49f, .49f, .49f) : new Color(1, 1, 1);				
				button.UpdateColor(true);

				//elements
				for (int cccc = 0; cccc < panelChild.transform.childCount; cccc++) 
				{
					GameObject btnChild = panelChild.transform.GetChild(cccc).gameObject;
					string btnElementName = btnChild.name;

					//lock sprite
					if (btnElementName == "LockIconSprite") 
					{
						btnChild.GetComponent<UISprite>().enabled = isLocked;
					}
					
					//highlight
					if (btnElementName == "Highlight") 
					{
						btnChild.GetComponent<UISprite>().enabled = false;

						// A filled slot, meaning its Selected alpha is above 0, highlights the
						// gene whose normalSprite contains the slot's sprite name, and strips
						// "_Locked" from it. Example: slot "X" matches button "X_Locked", which
						// becomes "X".
						if (categoryButton != null) 
						{
							UISprite categorySprite = categoryButton.transform.FindChild("Selected").GetComponent<UISprite>();

							if (button.normalSprite.Contains(categorySprite.spriteName) && categorySprite.alpha > 0.0f)
							{
								button.normalSprite = GetUnlockedSpriteName(button.normalSprite);
								lastHighlight = btnChild.GetComponent<UISprite>();
								lastHighlight.enabled = true;
							}
						}
					}
				}
			}
		}
		
		// The Necroa panel is re-hidden for every other disease, even though it was activated
		// above.
		if (GameStateModel.It.DiseaseType != Disease.EDiseaseType.NECROA && panel == NecroaGenesPanel)
		{
			panel.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Guards StartButtonPress so one press sends one set of selections and one transition.
	/// </summary>
	bool startPressed;

	void Reset()
	{
		startPressed = false;
	}

	/// <summary>
	/// No command of the exit box; does nothing.
	/// </summary>
	void ActionNoQuit (object uiCommand)
	{
	}

	/// <summary>
	/// Yes command of the exit box opened from Update.
	/// </summary>
	void ActionYesQuit (object uiCommand) 
	{
		Application.Quit();
	}

	/// <summary>
	/// Writes every current selection to the local player with the flag true, then pushes the
	/// modify-gene panel with the loading panel chained after it; the delegate passed in sets
	/// LoadingScreenController.stop to false.
	/// </summary>
	void StartButtonPress()
	{
		if (startPressed) return;
		
		startPressed = true;
		
		foreach (Gene.EGeneCategory key in GameStateModel.It.SelectedGenes.Keys)
		{
			Gene tag = GameStateModel.It.SelectedGenes[key];
			CNetworkManager.network.localPlayer.SetGeneSelected(key.ToString(), tag.id, true);
		}
		
		PMScreen screen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
		PMPanel currentPanel = screen.PanelsDictionary["6 - ModifyGeneMenu"];
		PMPanel nextPanel = screen.PanelsDictionary["7 - LoadingMenu"];
		
		PMTransition transition = new PMTransition(screen, currentPanel, TransitionOperation.PUSH, 0.25f, null, delegate() { LoadingScreenController.stop = false; });
		transition.chainedPanel = nextPanel;
		transition.SetHasChainedPanel();
		PMPanelMasterController.Instance.DoTransition(transition);
	}

	/// <summary>
	/// Pushes the modify-gene panel with the gene unlock panel chained after it, passing the same
	/// delegate as StartButtonPress.
	/// </summary>
	void GeneAcceleratedUnlockButtonPress()
	{
		PMScreen screen = PMPanelMasterController.Instance.screensDictionary["MainMenuScreen"];
		PMPanel currentPanel = screen.PanelsDictionary["6 - ModifyGeneMenu"];
		PMPanel nextPanel = screen.PanelsDictionary["6a - GeneUnlockMenu"];
		
		PMTransition transition = new PMTransition(screen, currentPanel, TransitionOperation.PUSH, 0.25f, null, delegate() { LoadingScreenController.stop = false; });
		transition.chainedPanel = nextPanel;
		transition.SetHasChainedPanel();
		PMPanelMasterController.Instance.DoTransition(transition);
	}

	/// <summary>
	/// Fades the pick panel back to DefaultPanel and clears the gene highlight; ignored while a
	/// fade is running.
	/// </summary>
	void ClosePickGeneButtonPress()
	{	
		if (doFade) return;

		activeMainPanel = pickGenesPanel;
		nextMainPanel = DefaultPanel;
		doFade = true;
		
		if (lastHighlight)
		{
			lastHighlight.enabled = false;
			lastHighlight = null;
		}
	}
	
	/// <summary>
	/// Clears a category's selection both locally and on the local player (empty id, flag false),
	/// hides its remove button, and gives every gene button the "_Locked" sprite suffix so none
	/// looks inserted. The slot's Selected alpha is then set to 0.
	/// </summary>
	private void SetPanelButtonsOnRemove(UIPanel panel, UIButton button, Gene.EGeneCategory geneCat)
	{
		if (GameStateModel.It.SelectedGenes.ContainsKey(geneCat))
		{
			GameStateModel.It.SelectedGenes.Remove(geneCat);
			CNetworkManager.network.localPlayer.SetGeneSelected(geneCat.ToString(), "", false);
			GameObject removeGene = panel.transform.FindChild("RemoveGene").gameObject;
			removeGene.SetActive(false);
		}
		
		UIButton[] buttons = panel.transform.GetComponentsInChildren<UIButton>();
		for (int i = 0; i < buttons.Length; ++i)
		{
			if (buttons[i].name.StartsWith("Gene_"))
			{
				if (!buttons[i].normalSprite.EndsWith("_Locked"))
				{
					buttons[i].normalSprite = buttons[i].normalSprite + "_Locked";
				}
			}
		}
		
		UISprite highlight = button.transform.FindChild("Selected").GetComponent<UISprite>();
		highlight.alpha = 0.0f;
	}

	/// <summary>
	/// The sub-panel's slot is cleared before dispatch. Zombie and simian1 clear the evolution
	/// slot, and simian2 clears the mutation slot.
	/// </summary>
	void RemoveSelectedGeneButtonPress()
	{
		UISprite highlight = activeSubPanel.transform.FindChild("EmptyGeneButton").transform.FindChild("Selected").GetComponent<UISprite>();
		highlight.alpha = 0.0f;
		
		if (activeSubPanel == DNAGenesPanel)
		{
			SetPanelButtonsOnRemove(DNAGenesPanel, DNAGeneButton, Gene.EGeneCategory.dna);
		}
		
		if (activeSubPanel == EvolutionGenesPanel)
		{
			SetPanelButtonsOnRemove(EvolutionGenesPanel, EvolutionGeneButton, Gene.EGeneCategory.evolve);
		}
		
		if (activeSubPanel == MutationGenesPanel)
		{
			SetPanelButtonsOnRemove(MutationGenesPanel, MutationGeneButton, Gene.EGeneCategory.mutation);
		}
		
		if (activeSubPanel == TravelGenesPanel)
		{
			SetPanelButtonsOnRemove(TravelGenesPanel, TravelGeneButton, Gene.EGeneCategory.travel);
		}
		
		if (activeSubPanel == EnvironmentGenesPanel)
		{
			SetPanelButtonsOnRemove(EnvironmentGenesPanel, EnvironmentGeneButton, Gene.EGeneCategory.environmental);
		}
		
		if (activeSubPanel == NecroaGenesPanel)
		{
			SetPanelButtonsOnRemove(NecroaGenesPanel, EvolutionGeneButton, Gene.EGeneCategory.zombie);			
		}
		
		if (activeSubPanel == ArtificialGenesPanel)
		{
			SetPanelButtonsOnRemove(ArtificialGenesPanel, EvolutionGeneButton, Gene.EGeneCategory.simian1);		
		}
		
		if (activeSubPanel == ApeGenesPanel)
		{
			SetPanelButtonsOnRemove(ApeGenesPanel, MutationGeneButton, Gene.EGeneCategory.simian2);
		}
		
		ClosePickGeneButtonPress();
	}

	/// <summary>
	/// Opens the sub-panel for the pressed slot, chosen by disease for the evolution and mutation
	/// slots, then fades DefaultPanel out and the pick panel in.
	/// </summary>
	void GeneCategoryButtonPress()
	{	
		if (doFade) return;
		
		currentlySelectedGene = null;

		if (activeSubPanel != null)
		{
			// Only one sub-panel stays active; the previous one is hidden before the next is
			// chosen.
			activeSubPanel.gameObject.SetActive(false);
		}

		if (UIButton.current == DNAGeneButton)
		{
			activeSubPanel = DNAGenesPanel;

			GeneNameLabel.text = CLocalisationManager.GetText("DNA Genes", CLocalisationManager.ETextType.EAllText);
			GeneDescriptionLabel.text = CLocalisationManager.GetText("These genes give you more DNA in different ways. Select one and insert it into your genetic code.", CLocalisationManager.ETextType.EAllText);

			// activeSubPanel is assigned before this call because CheckEnableRemoveButton reads
			// it.
			CheckEnableRemoveButton(Gene.EGeneCategory.dna);
			SetPanelLocksAndHighlights(activeSubPanel, DNAGeneButton);

			// Mirrors the slot's gene graphic and visibility into the sub-panel's own slot, using
			// the unlocked sprite name.
			UISprite selectedGeneSprite = activeSubPanel.transform.FindChild("EmptyGeneButton").transform.FindChild("Selected").GetComponent<UISprite>();
			UISprite mainMenuSelectedGeneSprite = DNAGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();

			selectedGeneSprite.spriteName = GetUnlockedSpriteName(mainMenuSelectedGeneSprite.spriteName);
			selectedGeneSprite.alpha = mainMenuSelectedGeneSprite.alpha;

			insertUnlockButton.gameObject.SetActive(false);
		}
		else if (UIButton.current == TravelGeneButton)
		{
			activeSubPanel = TravelGenesPanel;

			GeneNameLabel.text = CLocalisationManager.GetText("Travel Genes", CLocalisationManager.ETextType.EAllText);
			GeneDescriptionLabel.text = CLocalisationManager.GetText("These genes give your plague a boost when spreading. Select one and insert it into your genetic code.", CLocalisationManager.ETextType.EAllText);

			CheckEnableRemoveButton(Gene.EGeneCategory.travel);
			SetPanelLocksAndHighlights(activeSubPanel, TravelGeneButton);
			
			UISprite selectedGeneSprite = activeSubPanel.transform.FindChild("EmptyGeneButton").transform.FindChild("Selected").GetComponent<UISprite>();
			UISprite mainMenuSelectedGeneSprite = TravelGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();

			selectedGeneSprite.spriteName = GetUnlockedSpriteName(mainMenuSelectedGeneSprite.spriteName);
			selectedGeneSprite.alpha = mainMenuSelectedGeneSprite.alpha;

			insertUnlockButton.gameObject.SetActive(false);
		}
		else if (UIButton.current == EvolutionGeneButton)
		{
			// Under Necroa and Simian Flu the evolution slot opens the disease's own gene panel
			// instead of the evolution panel.
			if (GameStateModel.It.DiseaseType == Disease.EDiseaseType.NECROA)
			{
				activeSubPanel = NecroaGenesPanel;

				GeneNameLabel.text = CLocalisationManager.GetText("Necroa Virus Genes", CLocalisationManager.ETextType.EAllText);
				GeneDescriptionLabel.text = CLocalisationManager.GetText("These genes give your plague a boost when spreading. Select one and insert it into your genetic code.", CLocalisationManager.ETextType.EAllText);

				CheckEnableRemoveButton(Gene.EGeneCategory.zombie);
				SetPanelLocksAndHighlights(activeSubPanel, EvolutionGeneButton);
			}
			else if (GameStateModel.It.DiseaseType == Disease.EDiseaseType.SIMIAN_FLU)
			{
				activeSubPanel = ArtificialGenesPanel;

				GeneNameLabel.text = CLocalisationManager.GetText("Artificial Genes", CLocalisationManager.ETextType.EAllText);
				GeneDescriptionLabel.text = CLocalisationManager.GetText("These genes influence genetic structure in a variety of ways. Select one and insert it into your genetic code.", CLocalisationManager.ETextType.EAllText);

				CheckEnableRemoveButton(Gene.EGeneCategory.simian1);
				SetPanelLocksAndHighlights(activeSubPanel, EvolutionGeneButton);
			}
			else
			{
				activeSubPanel = EvolutionGenesPanel;

				GeneNameLabel.text = CLocalisationManager.GetText("Evolution Genes", CLocalisationManager.ETextType.EAllText);
				GeneDescriptionLabel.text = CLocalisationManager.GetText("These genes give your plague a boost when spreading. Select one and insert it into your genetic code.", CLocalisationManager.ETextType.EAllText);

				CheckEnableRemoveButton(Gene.EGeneCategory.evolve);
				SetPanelLocksAndHighlights(activeSubPanel, EvolutionGeneButton);
			}

			UISprite selectedGeneSprite = activeSubPanel.transform.FindChild("EmptyGeneButton").transform.FindChild("Selected").GetComponent<UISprite>();
			UISprite mainMenuSelectedGeneSprite = EvolutionGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();

			selectedGeneSprite.spriteName = GetUnlockedSpriteName(mainMenuSelectedGeneSprite.spriteName);
			selectedGeneSprite.alpha = mainMenuSelectedGeneSprite.alpha;

			insertUnlockButton.gameObject.SetActive(false);
		}
		else if (UIButton.current == MutationGeneButton)
		{
			if (GameStateModel.It.DiseaseType == Disease.EDiseaseType.SIMIAN_FLU)
			{
				activeSubPanel = ApeGenesPanel;

				GeneNameLabel.text = CLocalisationManager.GetText("Ape Genes", CLocalisationManager.ETextType.EAllText);
				GeneDescriptionLabel.text = CLocalisationManager.GetText("These genes impact the behaviour of intelligent apes. Select one and insert it into your genetic code.", CLocalisationManager.ETextType.EAllText);

				CheckEnableRemoveButton(Gene.EGeneCategory.simian2);
				SetPanelLocksAndHighlights(activeSubPanel, MutationGeneButton);
			}
			else
			{
				activeSubPanel = MutationGenesPanel;

				GeneNameLabel.text = CLocalisationManager.GetText("Mutation Genes", CLocalisationManager.ETextType.EAllText);
				GeneDescriptionLabel.text = CLocalisationManager.GetText("These genes give your plague a boost when spreading. Select one and insert it into your genetic code.", CLocalisationManager.ETextType.EAllText);

				CheckEnableRemoveButton(Gene.EGeneCategory.mutation);
				SetPanelLocksAndHighlights(activeSubPanel, MutationGeneButton);
			}

			UISprite selectedGeneSprite = activeSubPanel.transform.FindChild("EmptyGeneButton").transform.FindChild("Selected").GetComponent<UISprite>();
			UISprite mainMenuSelectedGeneSprite = MutationGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();

			selectedGeneSprite.spriteName = GetUnlockedSpriteName(mainMenuSelectedGeneSprite.spriteName);
			selectedGeneSprite.alpha = mainMenuSelectedGeneSprite.alpha;

			insertUnlockButton.gameObject.SetActive(false);
		}
		else if (UIButton.current == EnvironmentGeneButton)
		{
			activeSubPanel = EnvironmentGenesPanel;

			GeneNameLabel.text = CLocalisationManager.GetText("Environment Genes", CLocalisationManager.ETextType.EAllText);
			GeneDescriptionLabel.text = CLocalisationManager.GetText("These genes give your plague a boost when spreading. Select one and insert it into your genetic code.", CLocalisationManager.ETextType.EAllText);

			CheckEnableRemoveButton(Gene.EGeneCategory.environmental);
			SetPanelLocksAndHighlights(activeSubPanel, EnvironmentGeneButton);
			
			UISprite selectedGeneSprite = activeSubPanel.transform.FindChild("EmptyGeneButton").transform.FindChild("Selected").GetComponent<UISprite>();
			UISprite mainMenuSelectedGeneSprite = EnvironmentGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();

			selectedGeneSprite.spriteName = GetUnlockedSpriteName(mainMenuSelectedGeneSprite.spriteName);
			selectedGeneSprite.alpha = mainMenuSelectedGeneSprite.alpha;

			insertUnlockButton.gameObject.SetActive(false);
		}
		
		
		
		// Starts the cross-fade that Update carries out.
		if (activeSubPanel != null)
		{
			pickGenesPanel.enabled = true;
			nextMainPanel = pickGenesPanel;
			activeMainPanel = DefaultPanel;
			doFade = true;
		}
	}
	
	/// <summary>
	/// Each panel must have RemoveGene/Button, or FindChild returns null and the lookup fails.
	/// </summary>
	private void SetRemoveButtonCallback(UIPanel panel)
	{
		GameObject removeGene = panel.transform.FindChild("RemoveGene").gameObject;
		UIButton removeButton = removeGene.transform.FindChild("Button").GetComponent<UIButton>();
		EventDelegate.Add(removeButton.onClick, RemoveSelectedGeneButtonPress);
	}

	/// <summary>
	/// The remove button is shown only when the category already has a selection.
	/// </summary>
	private void CheckEnableRemoveButton(Gene.EGeneCategory category)
	{
		GameObject removeGene = activeSubPanel.transform.FindChild("RemoveGene").gameObject;
		bool active = GameStateModel.It.SelectedGenes.ContainsKey(category);
		removeGene.SetActive(active);
	}

	/// <summary>
	/// Strips the last "_Locked" and everything after it. Example: "A_Locked" gives "A". With no
	/// match LastIndexOf returns -1, so the whole name is kept, and a match at index 0 also keeps
	/// the whole name.
	/// </summary>
	private string GetUnlockedSpriteName(string spriteName)
	{
		int index = spriteName.LastIndexOf("_Locked");
		
		index = index > 0 ? index : spriteName.Length;
		
		return spriteName.Substring(0, index);
	}

	/// <summary>
	/// Guards InsertOrUnlockButtonPress against re-entry while it runs.
	/// </summary>
	bool insertUnlockPressed = false;

	/// <summary>
	/// Inserts the picked gene if it is unlocked; otherwise opens the unlock panel for it, or for
	/// null when nothing was picked.
	/// </summary>
	void InsertOrUnlockButtonPress()
	{
		if(insertUnlockPressed) return;

		insertUnlockPressed = true;

		Gene tag = currentlySelectedGene; 

		if (tag != null && GameStateModel.It.UnlockedGenesDictionary.ContainsKey(tag.id))
		{
			// Selections are keyed by the gene's own category, so zombie and simian genes keep
			// their own keys and OnShowPanel maps them to slots.
			if (GameStateModel.It.SelectedGenes.ContainsKey(tag.geneCategory))
			{
				GameStateModel.It.SelectedGenes[tag.geneCategory] = tag;
			}
			else
			{
				GameStateModel.It.SelectedGenes.Add(tag.geneCategory, tag);
			}

			// All gene sprites get "_Locked" first, then only the picked button's sprite is
			// restored, leaving a single gene shown as inserted.
			UIButton[] buttons = activeSubPanel.transform.GetComponentsInChildren<UIButton>();
			for (int i = 0; i < buttons.Length; ++i) 
			{
				if (buttons[i].name.StartsWith("Gene_")) 
				{
					if (!buttons[i].normalSprite.EndsWith("_Locked"))
					{
						buttons[i].normalSprite = buttons[i].normalSprite + "_Locked";
					}
				}
			}
			
			UISprite highlight = activeSubPanel.transform.FindChild("EmptyGeneButton").transform.FindChild("Selected").GetComponent<UISprite>();
			highlight.spriteName = GetUnlockedSpriteName(currentlySelectedGeneButton.normalSprite);
			currentlySelectedGeneButton.normalSprite = highlight.spriteName;
			highlight.alpha = 1.0f;

			// Chooses the slot button on the default panel: Necroa and Artificial genes share the
			// evolution slot, and Ape genes share the mutation slot.
			if (activeSubPanel == EvolutionGenesPanel || activeSubPanel == NecroaGenesPanel || activeSubPanel == ArtificialGenesPanel)
			{
				highlight = EvolutionGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
			}
			else if (activeSubPanel == DNAGenesPanel)
			{
				highlight = DNAGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
			}
			else if (activeSubPanel == MutationGenesPanel || activeSubPanel == ApeGenesPanel)
			{
				highlight = MutationGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
			}
			else if (activeSubPanel == TravelGenesPanel)
			{
				highlight = TravelGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
			}
			else if (activeSubPanel == EnvironmentGenesPanel)
			{
				highlight = EnvironmentGeneButton.transform.FindChild("Selected").GetComponent<UISprite>();
			}
			
			highlight.spriteName = GetUnlockedSpriteName(currentlySelectedGeneButton.normalSprite);
			highlight.alpha = 1.0f;

		}
		else
		{
			// The guard is released before the early return so later presses still work.
			insertUnlockPressed = false;

			ShowAcceleratedUnlockPanelForGenes();
			return;
		}

		// A completed insert closes the pick panel, fading back to the slots.
		ClosePickGeneButtonPress();

		insertUnlockPressed = false;
	}
	
	/// <summary>
	/// Uses the same disease filter as OnShowPanel and picks the first locked gene it finds; the
	/// unlock panel opens even when none matches and the gene is null.
	/// </summary>
	void RandomGeneToBuy()
	{
		currentlySelectedGene = null;
		foreach(KeyValuePair<string, Gene> kvp in GameStateModel.It.LockedGenesDictionary)
		{
			if (GameStateModel.It.DiseaseType == Disease.EDiseaseType.SIMIAN_FLU)
			{
				if (kvp.Value.geneCategory == Gene.EGeneCategory.simian1 || kvp.Value.geneCategory == Gene.EGeneCategory.simian2)
				{
					currentlySelectedGene = kvp.Value;
					break;
				}
			}
			if (GameStateModel.It.DiseaseType == Disease.EDiseaseType.NECROA)
			{
				if (kvp.Value.geneCategory == Gene.EGeneCategory.zombie)
				{
					currentlySelectedGene = kvp.Value;
					break;
				}
			}
			if (GameStateModel.It.DiseaseType != Disease.EDiseaseType.NECROA && GameStateModel.It.DiseaseType != Disease.EDiseaseType.SIMIAN_FLU)
			{
				if (kvp.Value.geneCategory != Gene.EGeneCategory.simian1 && kvp.Value.geneCategory != Gene.EGeneCategory.simian2 && kvp.Value.geneCategory != Gene.EGeneCategory.zombie)
				{
					currentlySelectedGene = kvp.Value;
					break;
				}
			}
		}

		ShowAcceleratedUnlockPanelForGenes();
	}
	
	/// <summary>
	/// Fades the modify-gene panel out and the unlock panel in from alpha 0, after
	/// GeneUnlockMenuController.OnShow has received the gene.
	/// </summary>
	private void ShowAcceleratedUnlockPanelForGenes()
	{
		lastActivePanel = activeMainPanel;
		activeMainPanel = ModifyGeneMenuPanel;
		
		GeneUnlockMenuPanel.gameObject.SetActive(true);
		GeneUnlockMenuPanel.GetComponent<GeneUnlockMenuController>().OnShow(currentlySelectedGene);
		GeneUnlockMenuPanel.alpha = 0.0f;
		nextMainPanel = GeneUnlockMenuPanel;
		
		doFade = true;
	}

	/// <summary>
	/// Refreshes the unlock lists before OnShowPanel runs, so a freshly unlocked gene is treated as
	/// unlocked.
	/// </summary>
	public void HideAcceleratedUnlockPanelForGenes()
	{
		UpdateGeneProgressBar();
		
		ModifyGeneMenuPanel.gameObject.SetActive(true);
		OnShowPanel();
		
		// Set after OnShowPanel, which sets activeMainPanel to DefaultPanel; the fade must run
		// from the unlock panel instead.
		activeMainPanel = GeneUnlockMenuPanel;
		ModifyGeneMenuPanel.alpha = 0.0f;
		nextMainPanel = ModifyGeneMenuPanel;
		
		doFade = true;
	}

	bool geneButtonPressed;

	/// <summary>
	/// Shows the name, description and lock state of the pressed gene and stores it for insert or
	/// unlock. The button's DataTag id must exist in AllGenesDictionary, because the indexer throws
	/// for a missing key.
	/// </summary>
	void SelectGeneButton()
	{	
		if(geneButtonPressed) return;

		geneButtonPressed = true;

		insertUnlockButton.gameObject.SetActive(true);
		
		string geneTag = UIButton.current.gameObject.GetComponent<DataTag>().StringData;
		Gene tag = GameStateModel.It.AllGenesDictionary[geneTag];
		bool isUnlocked = GameStateModel.It.UnlockedGenesDictionary.ContainsKey(tag.id);
		
		GeneNameLabel.text = CLocalisationManager.GetText(tag.geneName, CLocalisationManager.ETextType.EAllText);
		GeneDescriptionLabel.text = CLocalisationManager.GetText(tag.geneDescription, CLocalisationManager.ETextType.EAllText);
		
		insertUnlockLabel.text = CLocalisationManager.GetText(isUnlocked ? "Insert Gene" : "Unlock Gene", CLocalisationManager.ETextType.EAllText);

		for (int i = 0; i < UIButton.current.gameObject.transform.childCount; ++i) 
		{
			GameObject child = UIButton.current.gameObject.transform.GetChild(i).gameObject;
			string elementName = child.name;

			// Turns off the previous highlight before lighting this button's, so only one shows.
			if (elementName == "Highlight") 
			{
				if (lastHighlight != null)
				{
					lastHighlight.enabled = false;
				}

				lastHighlight = child.GetComponent<UISprite>(); 
				
				lastHighlight.enabled = true;
			}
			
			if (elementName == "LockIconSprite") 
			{
				child.GetComponent<UISprite>().enabled = !isUnlocked;
				sideLockSprite.enabled = !isUnlocked;
			}
		}

		// Stored last; InsertOrUnlockButtonPress relies on both values.
		currentlySelectedGeneButton = UIButton.current;
		currentlySelectedGene = tag;

		geneButtonPressed = false;
	}

	void Update()
	{
		// Both panels are activated first, because a fade needs both to be drawn.
		if (doFade)
		{
			if (!activeMainPanel.isActiveAndEnabled)
			{
				NGUITools.SetActive(activeMainPanel.gameObject, true);
			}
			if (!nextMainPanel.isActiveAndEnabled)
			{
				NGUITools.SetActive(nextMainPanel.gameObject, true);
			}
			
			// Fades at four alpha units per second, while the incoming panel's alpha mirrors the
			// outgoing one. Example: at 60 fps each frame drops about 0.067, so the swap comes
			// after about 15 frames, near a quarter second.
			activeMainPanel.alpha -= Time.smoothDeltaTime * 4.0f;
			nextMainPanel.alpha = 1.0f - activeMainPanel.alpha;

			// Once the incoming panel is nearly opaque, it becomes the active panel, the old one
			// is deactivated and the guard clears.
			if (nextMainPanel.alpha > 0.99f)
			{
				UIPanel tempPanel = activeMainPanel;
				activeMainPanel = nextMainPanel;

				NGUITools.SetActive(tempPanel.gameObject, false);
				doFade = false;
			}
		}

		// Escape opens a confirm box whose Yes command quits the application.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			WinControls.MessageBox box = new WinControls.MessageBox();
			
			string caption = CLocalisationManager.GetText("IG_No_Save_Game_Warning_Title", CLocalisationManager.ETextType.EAllText);
			string title = CLocalisationManager.GetText("Exit", CLocalisationManager.ETextType.EAllText);
			string yes = CLocalisationManager.GetText("Yes", CLocalisationManager.ETextType.EAllText);
			string no = CLocalisationManager.GetText("No", CLocalisationManager.ETextType.EAllText);
			
			WinControls.MessageBox.Command commandYes = new WinControls.MessageBox.Command(yes, ActionYesQuit);
			WinControls.MessageBox.Command commandNo = new WinControls.MessageBox.Command(no, ActionNoQuit);
			
			
			box.ShowMessageBox(caption, title, commandYes, commandNo);
		}
	}
}
