/*
 * Runs the disease screen. Start picks a centre-graphic atlas for the local player's disease type,
 * registers each TechHex under the grid by its numeric object name, wires the toggles and buttons,
 * and fills the summary labels. The four tab toggles switch between the summary tab and a hex grid
 * filtered by tsaMode, which UpdateGridTSA refills. Picking a hex through the public TechSelected
 * sets previewTech and selectedTech, which drive the preview bars and the side box with its
 * evolve/devolve button. Evolving calls CGameManager directly, while devolving first opens a
 * refund dialog whose Yes/No buttons finish or cancel it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using enumT = Technology.ETechType;
using UnityEngine;
using System.Globalization;

public class DiseaseScreenController : MonoBehaviour 
{
	/// <summary>
	/// Hexes keyed by the integer parsed from each child GameObject's name; UpdateGridTSA looks
	/// them up by Technology.gridPosition, so names must match grid positions.
	/// </summary>
	Dictionary<int,TechHex> hexes = new Dictionary<int, TechHex>();
	public GameObject gameUI;
	public UIWidget TSAGrid;
	public UILabel diseaseNameLabel;
	public UIToggle closeToggle;
	public UISprite centerGraphic;
	public UISprite centerGraphicOverlay;
	public UISprite centerGraphicTwo;

	public GameObject sideBox;
	public UILabel sideBoxName;
	public UILabel sideBoxDescription;
	public UILabel dnaCostLabel;
	public UIButton evolveButton;
	public UILabel evolveButtonLabel;
	public UISprite evolveButtonLabelSprite;

	public GameObject diseaseTab;

	public GameObject refundMessageBox;
	public UILabel refundMessage;
	public UIButton yesRefund;
	public UIButton noRefund;

	public UILabel dailyDeathCount;
	public UILabel dailyInfectionCount;
	public UILabel startLocation;
	public UILabel startDate;
	public UIToggle diseaseToggle;
	public UIToggle transmissionToggle;
	public UIToggle symptomsToggle;
	public UIToggle abilitiesToggle;

	public UILabel DNApoints;
	public UIProgressBar DNAprogress;

	public UIProgressBar infectivityProgress;
	public UIProgressBar severityProgress;
	public UIProgressBar lethalityProgress;

	public UIProgressBar infectivityProgressPreview;
	public UIProgressBar severityProgressPreview;
	public UIProgressBar lethalityProgressPreview;

	/// <summary>
	/// Instantiated copy, so OnDestroy can destroy it without touching the loaded resource.
	/// </summary>
	UIAtlas centerGraphicAtlas;	//Resources-loaded atlas
	/// <summary>
	/// Grid type shown by the transmission, symptom and ability tabs; set in TogglesCallback and
	/// read by UpdateGridTSA and SetDefaultTSANameAndDescription.
	/// </summary>
	Technology.ETechType tsaMode = enumT.transmission;
	TechHex selectedTechHex;
	/// <summary>
	/// Tech from the latest hex pick.
	/// </summary>
	Technology lastTech;
	/// <summary>
	/// Unevolved tech whose stat gains are drawn on the preview bars; null means the preview bars
	/// stay at zero.
	/// </summary>
	Technology previewTech;
	
	int lastDna;
	/// <summary>
	/// Overlay animation state used by AnimateNecroaOverlay and AnimateNeuraxOverlay: alpha, fade
	/// direction, fade count, pause timer and the lightning frame, which cycles 1..maxOverlayCount.
	/// </summary>
	bool animateOverlay = false;
	float alphaValueOverlay = 0.0f;
	public float animateOverlayDelay = 0.33f;
	float animateOverlayDT = 0.0f;
	int animateCyleCount = 0;
	int alphaDir = 1;
	int overlayCount = 1;
	int maxOverlayCount = 3;
	public float animationFlashModifier;

	public UILabel dnaIncreaseLabel;
	public UITweener [] dnaIncreaseTweens;
	Color increaseColor = Color.white;
	int lastBarDna = 0;
	public UILabel severityLabel;

	bool hasClicked = false;

	void Start()
	{
		// All branches turn the overlay on and give the same atlas instance to both sprites; only
		// the resource name differs, and Neurax shares the default one.
		Disease.EDiseaseType diseaseType = CNetworkManager.network.localPlayer.disease.diseaseType;
		switch(diseaseType) 
		{
			case Disease.EDiseaseType.NECROA:
				centerGraphicOverlay.gameObject.SetActive(true);
				centerGraphicAtlas = Instantiate(Resources.Load<UIAtlas>("NecroaCenterGraphic"));
				centerGraphicOverlay.atlas = centerGraphicAtlas;
				centerGraphic.atlas = centerGraphicAtlas;
				break;
			case Disease.EDiseaseType.NEURAX:
			centerGraphicOverlay.gameObject.SetActive(true);
			centerGraphicAtlas = Instantiate(Resources.Load<UIAtlas>("DiseaseScreenCenterGraphic"));
				centerGraphicOverlay.atlas = centerGraphicAtlas;
				centerGraphic.atlas = centerGraphicAtlas;
				break;
			case Disease.EDiseaseType.SIMIAN_FLU:
				centerGraphicOverlay.gameObject.SetActive(true);
				centerGraphicAtlas = Instantiate(Resources.Load<UIAtlas>("SimianCenterGraphic"));
				centerGraphicOverlay.atlas = centerGraphicAtlas;
				centerGraphic.atlas = centerGraphicAtlas;
				break;
			case Disease.EDiseaseType.ANTIGEN:
			default:
				centerGraphicOverlay.gameObject.SetActive(true);
				centerGraphicAtlas = Instantiate(Resources.Load<UIAtlas>("DiseaseScreenCenterGraphic"));
				centerGraphicOverlay.atlas = centerGraphicAtlas;
				centerGraphic.atlas = centerGraphicAtlas;
				break;
		}

		// int.Parse throws if a hex's name is not an integer, and Add throws if two hexes share a
		// name.
		hexes.Clear();
		foreach (TechHex hex in TSAGrid.transform.GetComponentsInChildren<TechHex>())
		{
			hex.techScreen = this;
			int index = int.Parse(hex.gameObject.name);
			hexes.Add(index, hex);
			hex.SetSelected(false);
		}

		// Grid and side box stay hidden until a trait tab is chosen.
		TSAGrid.gameObject.SetActive(false);
		sideBox.SetActive(false);

		EventDelegate.Add(closeToggle.onChange, Close);
		EventDelegate.Add(diseaseToggle.onChange, TogglesCallback);
		EventDelegate.Add(transmissionToggle.onChange, TogglesCallback);
		EventDelegate.Add(symptomsToggle.onChange, TogglesCallback);
		EventDelegate.Add(abilitiesToggle.onChange, TogglesCallback);
		diseaseToggle.Set(true);
		// Default grid mode, so tsaMode has a value while the summary tab is showing.
		tsaMode = enumT.transmission;

		EventDelegate.Add(yesRefund.onClick, YesDevolve);
		EventDelegate.Add(noRefund.onClick, NoDevolve);
		refundMessageBox.SetActive(false);

		if(CNetworkManager.network.localPlayer.disease.nexus == null)
		{
			startLocation.text = "Unknown";
		}
		else
		{
			startLocation.text = CNetworkManager.network.localPlayer.disease.nexus.name;	
		}
		
		diseaseNameLabel.text = CNetworkManager.network.localPlayer.disease.name;
		startDate.text = CUtils.FormatDateShort(new DateTime(World.Instance.startDate));		
		// Formatting with en-US gives an English month abbreviation, which is then used as a
		// localisation key and swapped for the localised month name in the displayed string.
		startDate.text = new DateTime(World.Instance.startDate).ToString("MMM d, yyyy", new CultureInfo("en-US"));
		string monthKey = new DateTime(World.Instance.startDate).ToString("MMM", new CultureInfo("en-US"));
		string monthName = CLocalisationManager.GetText(monthKey, CLocalisationManager.ETextType.EAllText);
	
		startDate.text = startDate.text.Replace(monthKey, monthName);
		
		DiseaseData data = CNetworkManager.network.localPlayer.disease.mData;
		// Zero and negative counts are caught first because a "#"-only pattern prints nothing for
		// zero.
		dailyInfectionCount.text = (data.infectedThisTurn <= 0 )? "0" : Mathf.Max(0.0f, data.infectedThisTurn).ToString("###################.");
		dailyDeathCount.text = (data.deadThisTurn <= 0 )? "0" : Mathf.Max(0.0f, data.deadThisTurn).ToString("###################.");
		DNApoints.text = data.evoPoints.ToString();

		// Stats are scaled by 1/100 to fit the bars' 0..1 range.
		infectivityProgress.value = data.globalInfectiousness/100; //current level
		severityProgress.value = data.globalSeverity/100;
		lethalityProgress.value = data.globalLethality/100;

		// One DNA point fills 1% of the bar: 50 points give 0.5, and 250 clamp to 1. Tiny or NaN
		// values show an empty bar.
		float percent = Mathf.Clamp01((data.evoPoints) * 0.01f);

		if (percent <= 0.001f || float.IsNaN(data.evoPoints))
		{			
			DNAprogress.value = 0f;
		}
		else
		{
			DNAprogress.value = percent;
		}

		// Runs after the atlas is assigned, since it sets sprite names from that atlas.
		SetPetriGraphic();

		EventDelegate.Add(evolveButton.onClick, OnEvolveButtonPress);
	}

	/// <summary>
	/// Destroys each registered hex object and the atlas copy made in Start.
	/// </summary>
	void OnDestroy()
	{
		foreach (var item in hexes)
		{
			Destroy(item.Value.gameObject);
		}
		Destroy(centerGraphicAtlas);
	}

	/// <summary>
	/// Runs every time the screen is shown again after Close deactivates it. It refreshes only the
	/// daily counts, hides the game view, and resets closeToggle to false so that setting it to
	/// true later fires Close again.
	/// </summary>
	void OnEnable() 
	{
		if (CGameManager.game.CurrentLoadedScenario == null) 
		{
			severityLabel.text = CLocalisationManager.GetText("severity", CLocalisationManager.ETextType.EAllText);
		}		

		DiseaseData data = CNetworkManager.network.localPlayer.disease.mData;
		dailyInfectionCount.text = (data.infectedThisTurn <= 0 )? "0" : Mathf.Max(0.0f, data.infectedThisTurn).ToString("###################.");
		dailyDeathCount.text = (data.deadThisTurn <= 0 )? "0" : Mathf.Max(0.0f, data.deadThisTurn).ToString("###################.");

		XAMLConnector.Instance.gameViewVisible = false;
		closeToggle.Set(false);
		diseaseToggle.Set(true);

	}

	/// <summary>
	/// Picks the centre-graphic stage from DNA spent or from stats. Necroa uses stages 1..7, held
	/// at 2–3 until Z-day, and Neurax uses 0..6. Simian Flu picks separate human and ape dishes.
	/// Antigen and other types use 1..5 with the overlay hidden.
	/// </summary>
	void SetPetriGraphic()
	{
		DiseaseData data = CNetworkManager.network.localPlayer.disease.mData;
		switch (CNetworkManager.network.localPlayer.disease.diseaseType) 
		{
			case Disease.EDiseaseType.NECROA:
				centerGraphicOverlay.gameObject.SetActive(true);
				int index = 1;
				// True before Z-day has started or finished; it caps the stage at 3 and uses the
				// white overlay instead of red.
				bool beginningZ = (!CNetworkManager.network.localPlayer.disease.mData.zday  && !CNetworkManager.network.localPlayer.disease.mData.zdayDone);

				if (data.evoPointsSpent > 320) 
				{
					index = (beginningZ == true) ? 3 : 7;
				}
				else if (data.evoPointsSpent > 240) 
				{
					index = (beginningZ == true) ? 3 : 6;
				}
				else if (data.evoPointsSpent > 170) 
				{
					index = (beginningZ == true) ? 3 : 5;
				}
				else if (data.evoPointsSpent > 90) 
				{
					index = (beginningZ == true) ? 3 : 4;
				}
				else if (data.evoPointsSpent > 45) 
				{
					index = (beginningZ == true) ? 3 : 4;
				}
				else if (data.evoPointsSpent > 15) 
				{
					index = (beginningZ == true) ? 2 : 4;
				}

				animateOverlay = true; 
				// For example, 200 points spent after Z-day passes the >170 test, giving index 5
				// and "MRI_stage05@2x".
				centerGraphic.spriteName = "MRI_stage0" + (index).ToString() + "@2x";  
				centerGraphic.transform.localScale = new Vector3(2.1f,2f,0);
				centerGraphic.transform.localPosition = new Vector3(108,-50,0);

				centerGraphicOverlay.spriteName = "MRI_" + (beginningZ == true  ? "white" : "red") + "_01";
				centerGraphicOverlay.transform.localScale = new Vector3(2.9f,2.5f,0);
				centerGraphicOverlay.transform.localPosition = new Vector3(63.7f, 3.31f, 0);
				break;
			case Disease.EDiseaseType.NEURAX:
				centerGraphicOverlay.gameObject.SetActive(true);
				int neuraxIndex = 0;

				if (data.evoPointsSpent > 350) 
				{
					neuraxIndex = 6;
				}
				else if (data.evoPointsSpent > 270) 
				{
					neuraxIndex = 5;
				}
				else if (data.evoPointsSpent > 180) 
				{
					neuraxIndex = 4;
				}
				else if (data.evoPointsSpent > 90) 
				{
					neuraxIndex = 3;
				}
				else if (data.evoPointsSpent > 40) 
				{
					neuraxIndex = 2;
				}
				else if (data.evoPointsSpent > 10) 
				{
					neuraxIndex = 1;
				}
				// With nothing spent (index 0) the overlay does not flash.
				animateOverlay = (neuraxIndex > 0)? true: false;
				animateCyleCount = 0;

				centerGraphic.spriteName = "brain_0" + (neuraxIndex).ToString() + "_off";    
				centerGraphic.transform.localScale = new Vector3(1.5f,1.5f,0);
				centerGraphic.transform.localPosition = new Vector3(136,20,0);

				centerGraphicOverlay.gameObject.SetActive(true);
				centerGraphicOverlay.spriteName = "brain_0" + (neuraxIndex).ToString() + "_on";    
				centerGraphicOverlay.transform.localScale = new Vector3(1.5f,1.5f,0);
				centerGraphicOverlay.transform.localPosition = new Vector3(136,20,0);
				break;

			case Disease.EDiseaseType.SIMIAN_FLU:


				// The human dish follows severity plus lethality: 12 + 10 = 22 passes >19, giving
				// "petridish_human3@2x". The ape dish follows apeIntelligence, where any value
				// above 0 reaches stage 2.
				int simianIndex = 1;

				if (data.globalSeverity+data.globalLethality > 35) 
				{
					simianIndex = 4;
				}
				else if (data.globalSeverity+data.globalLethality > 19) 
				{
					simianIndex = 3;
				}
				else if (data.globalSeverity+data.globalLethality > 4) 
				{
					simianIndex = 2;
				}
				int simianIndex2 = 1;

				if (data.apeIntelligence > 7f) 
				{
					simianIndex2 = 4;
				}
				else if (data.apeIntelligence > 5f) 
				{
					simianIndex2 = 3;
				}
				else if (data.apeIntelligence > 0f) 
				{
					simianIndex2 = 2;
				}
				centerGraphic.spriteName = "petridish_human" + (simianIndex).ToString() + "@2x";   
				centerGraphic.transform.localScale = new Vector3(1.2f, 1.45f, 0);
				centerGraphic.transform.localPosition = new Vector3(-47, -105f, 0);
				
				// Only this branch turns on the second graphic.
				centerGraphicTwo.gameObject.SetActive(true);
				centerGraphicTwo.spriteName = "petridish_ape" + (simianIndex2).ToString() + "@2x";   



				break;
					// Antigen and every other type. The overlay gets alpha 0 and is switched off,
					// so no animation shows.
					default:
				int antigenIndex = 1;
				if (data.evoPointsSpent > 230) 
				{
					antigenIndex = 5;
				}
				else if (data.evoPointsSpent > 150) 
				{
					antigenIndex = 4;
				}
				else if (data.evoPointsSpent > 80) 
				{
					antigenIndex = 3;
				}
				else if (data.evoPointsSpent > 30) 
				{
					antigenIndex = 2;
				}

				centerGraphic.spriteName = "petridish_0" + (antigenIndex).ToString() + "@2x";    
				centerGraphic.transform.localScale = new Vector3(1,1,0);
				centerGraphic.transform.localPosition = new Vector3(136,-25,0);


				centerGraphicOverlay.alpha = 0.0f;
				centerGraphicOverlay.gameObject.SetActive(false);

				break;
		}
	}

	/// <summary>
	/// onChange fires on both check and uncheck, so only the checked state closes the screen.
	/// Closing gives input back to the game view, deactivates this object and runs the deferred
	/// unload.
	/// </summary>
	void Close()
	{
		if (closeToggle.value)
		{
			XAMLConnector.Instance.gameViewVisible = true;

			this.gameObject.SetActive(false);
			CInterfaceManager.Instance.GameView.SetGUIandInputStateActive(true);

			Disease d = CNetworkManager.network.localPlayer.disease;			
			Main.Instance.RunDeferredUnload();
		}
	}

	/// <summary>
	/// Called for every toggle change, including the toggle being turned off, so it acts on
	/// whichever toggle is now on. Each branch clears selectedTech and previewTech before
	/// refreshing, which zeroes the preview bars.
	/// </summary>
	void TogglesCallback()
	{
		if(diseaseToggle.value)
		{
			selectedTech = null;
			NGUITools.SetActive(diseaseTab, true);
			sideBox.SetActive(false);
			previewTech = null;
			
			UpdateProgressBarsISL(true);
			
			TSAGrid.gameObject.SetActive(false);
		}
		else if(transmissionToggle.value)
		{
			selectedTech = null;
			diseaseTab.SetActive(false);
			NGUITools.SetActive(sideBox, true);
			NGUITools.SetActive(TSAGrid.gameObject, true);
			tsaMode = enumT.transmission;

			previewTech = null;

			UpdateProgressBarsISL(true);
			
			UpdateGridTSA();
			SetDefaultTSANameAndDescription();
		}
		else if(symptomsToggle.value)
		{
			selectedTech = null;
			diseaseTab.SetActive(false);
			NGUITools.SetActive(sideBox, true);
			NGUITools.SetActive(TSAGrid.gameObject, true);
			tsaMode = enumT.symptom;

			previewTech = null;

			UpdateProgressBarsISL(true);
			
			UpdateGridTSA();
			SetDefaultTSANameAndDescription();
		}
		else if(abilitiesToggle.value)
		{
			selectedTech = null;
			diseaseTab.SetActive(false);
			NGUITools.SetActive(sideBox, true);
			NGUITools.SetActive(TSAGrid.gameObject, true);
			tsaMode = enumT.ability;

			previewTech = null;

			UpdateProgressBarsISL(true);
			
			UpdateGridTSA();
			SetDefaultTSANameAndDescription();
		}
	}

	/// <summary>
	/// Starts with a list of all hexes and removes each one that gets a tech. The hexes left over
	/// are cleared, so techs of other grid types, or techs neither evolved nor evolvable, leave
	/// their cells empty. The last SetTech argument tells the hex whether the cost is affordable.
	/// </summary>
	void UpdateGridTSA()
	{		
		List<TechHex> eTechHex = new List<TechHex>(hexes.Values);

		Disease disease = CNetworkManager.network.localPlayer.disease;
		
		int technologyCount = disease.technologies.Count;
		for (int i = 0; i < technologyCount; i++) 
		{
			Technology tech = disease.technologies[i];
			if(tech.gridType == tsaMode)
			{
				if(disease.IsTechEvolved(tech) || disease.CanEvolve(tech))
				{
					if(!hexes.ContainsKey(tech.gridPosition))
					{
						// A tech whose position has no hex is logged and skipped.
						Debug.Log("NO HEX FOR: " + tech.gridPosition + " for tech: " + tech.name);
					}
					else
					{
						hexes[tech.gridPosition].SetTech(disease, tech, disease.IsTechEvolved(tech), disease.GetEvolveCost(tech) <= disease.evoPoints);
						eTechHex.Remove(hexes[tech.gridPosition]);
					}
				}
			}
		}

		foreach (TechHex techToClear in eTechHex)
		{
			techToClear.Clear();
		}
	}

	/// <summary>
	/// Tech shown in the side box and acted on by the evolve button.
	/// </summary>
	Technology selectedTech;
	/// <summary>
	/// Tells OnEvolveButtonPress whether a press evolves the tech or opens the devolve dialog.
	/// </summary>
	EvolveDevolveMode evolveDevolveButtonMode;

	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// Setting the value fires closeToggle.onChange, which runs Close.
			closeToggle.value = true;
		}
		
		// Only Necroa and Neurax animate the overlay. Other types keep the look SetPetriGraphic
		// gave them.
		switch (CNetworkManager.network.localPlayer.disease.diseaseType) 
		{
			case Disease.EDiseaseType.NECROA:
				AnimateNecroaOverlay();
				break;
			case Disease.EDiseaseType.NEURAX:
				AnimateNeuraxOverlay();
				break;
		}
	}
	
	/// <summary>
	/// Mathf.Lerp(0,1,t) clamps t, so alpha moves by deltaTime per frame and one fade takes about a
	/// second (about 60 frames at 60 fps). One fade in plus one fade out counts as two cycles.
	/// After two cycles the overlay moves to the next lightning frame and the fading starts over.
	/// </summary>
	void AnimateNecroaOverlay()
	{
		if (animateOverlay) 
		{
			bool beginningZ = (!CNetworkManager.network.localPlayer.disease.mData.zday  && !CNetworkManager.network.localPlayer.disease.mData.zdayDone);

			if (animateCyleCount < 2)
			{
				if (alphaDir > 0)
				{
					alphaValueOverlay = Mathf.Lerp(0.0f, 1f, alphaValueOverlay + Time.deltaTime);
				}
				else
				{
					alphaValueOverlay = Mathf.Lerp(0.0f, 1f, alphaValueOverlay - Time.deltaTime);
				}
				
				centerGraphicOverlay.alpha = alphaValueOverlay;

				if (alphaDir > 0 && alphaValueOverlay > 0.999f)
				{
					alphaDir = -1;
					animateCyleCount++;
					alphaValueOverlay = 1.0f;
				}
				else if (alphaDir < 0 && alphaValueOverlay < 0.1f)
				{
					alphaDir = 1;	
					animateCyleCount++;
					alphaValueOverlay = 0.0f;
				}
			}
			else
			{
				// Produces names such as "MRI_red_lightening_02". overlayCount then wraps from
				// maxOverlayCount back to 1.
				centerGraphicOverlay.spriteName = "MRI_" + (beginningZ == true  ? "white" : "red") + "_lightening_0"+overlayCount.ToString();
				overlayCount = (overlayCount+1 > maxOverlayCount)? 1 : overlayCount+1;
				animateCyleCount = 0;
			}
		}
	}

	/// <summary>
	/// Neurax only fades in, scaled by animationFlashModifier, and snaps back to 0 at full alpha,
	/// giving a flash. With a modifier of 2 each flash lasts about half a second. After two flashes
	/// it pauses for animateOverlayDelay seconds.
	/// </summary>
	void AnimateNeuraxOverlay()
	{
		if (animateOverlay) 
		{
			if (animateCyleCount < 2)
			{
				alphaValueOverlay = Mathf.Lerp(0.0f, 1f, alphaValueOverlay + (Time.deltaTime*animationFlashModifier));
				centerGraphicOverlay.alpha = alphaValueOverlay;

				if (alphaValueOverlay > 0.999f)
				{
					animateCyleCount++;
					alphaValueOverlay = 0.0f;			
				}
			}
			else
			{
				animateOverlayDT += Time.deltaTime;
				// The counter returns to 0 only once the pause time has passed, and the timer is
				// reset at that moment.
				animateCyleCount = (animateOverlayDT > animateOverlayDelay)? 0 : animateCyleCount;
				animateOverlayDT = (animateCyleCount == 0)? 0.0f : animateOverlayDT;
			}
		}
	}

	/// <summary>
	/// Stores the hex so evolve and devolve can update its sprites later. Preview runs first to
	/// redraw the bars, then SetUpgrade redraws the side box.
	/// </summary>
	public void TechSelected(Technology tech, TechHex techHex)
	{
		Disease disease = CNetworkManager.network.localPlayer.disease;
		Technology oldTech = lastTech;
		selectedTechHex = techHex;
		lastTech = tech;

		//Preview this tech's effects as it'll raise level
		PreviewTech(tech);
		SetUpgrade(lastTech, disease);
	}

	/// <summary>
	/// Main bars show the *Max stats, while Start showed the current ones. Preview bars are zeroed
	/// and then, for an unevolved previewTech, show max plus the tech's change: severity max 30
	/// plus changeToSeverity 5 gives 0.35.
	/// </summary>
	void UpdateProgressBarsISL(bool clearTech = false)
	{
		Disease disease = CNetworkManager.network.localPlayer.disease;
		
		if(disease != null)
		{
			infectivityProgress.value = disease.mData.globalInfectiousnessMax/100;
			severityProgress.value = disease.mData.globalSeverityMax/100;
			lethalityProgress.value = disease.mData.globalLethalityMax/100;

			infectivityProgressPreview.value = 0;
			severityProgressPreview.value = 0;
			lethalityProgressPreview.value = 0;

			float percent = Mathf.Clamp01((disease.evoPoints) * 0.01f);

			if (percent <= 0.001f || float.IsNaN(disease.evoPoints))
			{			
				DNAprogress.value = 0f;
			}
			else
			{
				DNAprogress.value = percent;
			}

			DNApoints.text = disease.evoPoints.ToString();

			
		 	if(previewTech != null)
			{
				if(!disease.IsTechEvolved(previewTech))
				{
					infectivityProgressPreview.value = (disease.mData.globalInfectiousnessMax + previewTech.changeToInfectiousness)/100;
					severityProgressPreview.value = (disease.mData.globalSeverityMax + previewTech.changeToSeverity)/100;
					lethalityProgressPreview.value = (disease.mData.globalLethalityMax + previewTech.changeToLethality)/100;
					}
				else if(clearTech)
				{
					previewTech = null;
				}
			}
		}
	}

	/// <summary>
	/// A null tech, a missing disease or an already evolved tech clears the preview. The bars are
	/// then redrawn without clearTech.
	/// </summary>
	void PreviewTech(Technology tech)
	{
		Disease disease = CNetworkManager.network.localPlayer.disease;
		
		if (tech == null || disease == null)
		{
			previewTech = null;
		}
		else if (disease.IsTechEvolved(tech))
		{
			previewTech = null;
		}
		else if (!disease.IsTechEvolved(tech))
		{
			previewTech = tech;
		}

		UpdateProgressBarsISL();
	}
	
	/// <summary>
	/// Stores the tech as the side box's subject and redraws the box.
	/// </summary>
	void SetUpgrade(Technology t, Disease d)
	{
		selectedTech = t;

		UpdateSideBox();
	}

	/// <summary>
	/// Shows the tab's prompt text when no tech is picked. It resets the button to Evolve with a
	/// dimmed 0.55-alpha colour and hides the cost label; with no tech, OnEvolveButtonPress returns
	/// early.
	/// </summary>
	void SetDefaultTSANameAndDescription()
	{
		switch(tsaMode)
		{
			case enumT.transmission:
				sideBoxName.text = CLocalisationManager.GetText("Select Transmission trait", CLocalisationManager.ETextType.EAllText);
				sideBoxDescription.text = CLocalisationManager.GetText("Spend DNA points to evolve new vectors to infect people!\n\nIncrease infectivity and get bonuses to specific country types. Make your disease more likely to mutate.", CLocalisationManager.ETextType.EAllText);
				break;
			case enumT.symptom:
				sideBoxName.text = CLocalisationManager.GetText("Select Symptom trait", CLocalisationManager.ETextType.EAllText);
				sideBoxDescription.text = CLocalisationManager.GetText("Spend DNA points to change what your disease gives people!\n\nIncrease core disease stats and other special effects. Evolve low level symptoms to get lethal ones.", CLocalisationManager.ETextType.EAllText);
				break;
			case enumT.ability:
				sideBoxName.text = CLocalisationManager.GetText("Select Ability trait", CLocalisationManager.ETextType.EAllText);
				sideBoxDescription.text = CLocalisationManager.GetText("Spend DNA points to customise the strengths of your disease!\n\nIncrease disease resistance to climate, influence the success of a cure and more!", CLocalisationManager.ETextType.EAllText);
				break;
		}

		evolveButtonLabel.text = CLocalisationManager.GetText("Evolve", CLocalisationManager.ETextType.EAllText);
		evolveButtonLabel.color = new Color(0.62f, 0f, 0.164f, 1);
		evolveButtonLabelSprite.spriteName = "evolve_icon_normal";
		evolveDevolveButtonMode = EvolveDevolveMode.Evolve;
		evolveButton.defaultColor = new Color(1f, 1f, 1f, 0.55f);
		evolveButton.UpdateColor(true);
		
		dnaCostLabel.gameObject.SetActive(false);
		
	}

	private enum EvolveDevolveMode
	{
		Evolve,
		Devolve
	}

	/// <summary>
	/// Makes the button visible and sets its label, colour, icon and recorded mode. showDisabled
	/// sets the component's enabled flag and visual state. UpdateSideBox may then set isEnabled on
	/// top of this.
	/// </summary>
	void SetEvolveButtonMode(EvolveDevolveMode mode, bool showDisabled)
	{
		NGUITools.SetActive(evolveButton.gameObject, true);

		switch (mode)
		{
			case EvolveDevolveMode.Devolve:
				evolveButtonLabel.text = CLocalisationManager.GetText("Devolve", CLocalisationManager.ETextType.EAllText);
				evolveButtonLabel.color = new Color(0.26f, 0.26f, 0.26f, 1);
				evolveButtonLabelSprite.spriteName = "devolve_icon_normal";
				evolveDevolveButtonMode = EvolveDevolveMode.Devolve;
				break;
			case EvolveDevolveMode.Evolve:
				evolveButtonLabel.text = CLocalisationManager.GetText("Evolve", CLocalisationManager.ETextType.EAllText);
				evolveButtonLabel.color = new Color(0.62f, 0f, 0.164f, 1);
				evolveButtonLabelSprite.spriteName = "evolve_icon_normal";
				evolveDevolveButtonMode = EvolveDevolveMode.Evolve;
				break;
		}

		if (showDisabled)
		{
			evolveButton.enabled = false;
			evolveButton.SetState(UIButtonColor.State.Disabled, true);
		}
		else
		{
			evolveButton.enabled = true;
			evolveButton.SetState(UIButtonColor.State.Normal, true);
		}
	}

	/// <summary>
	/// Evolved techs show the devolve cost and unevolved techs show the evolve cost. The button is
	/// enabled only when evoPoints cover that cost. Techs marked cantDevolve, or with a multiplier
	/// of -1, get a disabled Devolve button and no cost label.
	/// </summary>
	void UpdateSideBox()
	{
		Disease disease = CNetworkManager.network.localPlayer.disease;

		if(selectedTech == null)
		{
			dnaCostLabel.gameObject.SetActive(false);
			SetDefaultTSANameAndDescription();
			return;
		}

		int techEvolveCost = 0;
		bool techEvolved = disease.IsTechEvolved(selectedTech);
		if (techEvolved) 
		{
			techEvolveCost = disease.GetDeEvolveCost(selectedTech);
			if ( selectedTech.cantDevolve || selectedTech.devolveCostMultipler == -1f) {
				dnaCostLabel.gameObject.SetActive(false);
				SetEvolveButtonMode(EvolveDevolveMode.Devolve, true);
			} else {
				SetEvolveButtonMode(EvolveDevolveMode.Devolve, false);
				evolveButton.gameObject.SetActive(true);
				dnaCostLabel.gameObject.SetActive(true);
				if(disease.evoPoints >= disease.GetDeEvolveCost(selectedTech))
				{
					evolveButton.defaultColor = new Color(1f, 1f, 1f, 1f);
					evolveButton.isEnabled = true;
				}
				else
				{
					evolveButton.defaultColor = new Color(1f, 1f, 1f, 0.55f);
					evolveButton.isEnabled = false;
				}

			}
		} else {
			SetEvolveButtonMode(EvolveDevolveMode.Evolve, false);
			evolveButton.gameObject.SetActive(true);
			dnaCostLabel.gameObject.SetActive(true);
			techEvolveCost = disease.GetEvolveCost(selectedTech);;
			if(disease.evoPoints >= disease.GetEvolveCost(selectedTech))
			{
				evolveButton.defaultColor = new Color(1f, 1f, 1f, 1f);
				evolveButton.isEnabled = true;
			}
			else
			{
				evolveButton.defaultColor = new Color(1f, 1f, 1f, 0.55f);
				evolveButton.isEnabled = false;
			}
		}
		// Applies the defaultColor set above.
		evolveButton.UpdateColor(true);

		sideBoxName.text = CLocalisationManager.GetText(selectedTech.name, CLocalisationManager.ETextType.EAllText);
		sideBoxDescription.text = CLocalisationManager.GetText(selectedTech.description, CLocalisationManager.ETextType.EAllText);

		// A negative cost means a refund and hides the label. A cost of 12 shows "-" followed by
		// the localised text with %DNA replaced by 12.
		if ( techEvolveCost < 0 ) {
			dnaCostLabel.gameObject.SetActive(false);
		} else {
			dnaCostLabel.text =  "-" + CLocalisationManager.GetText("IG_DNA_Points", CLocalisationManager.ETextType.EAllText).Replace("%DNA", Mathf.Abs(techEvolveCost).ToString());
		}
	}

	/// <summary>
	/// Evolve goes through CGameManager and measures the change in DNA: 20 points before and 13
	/// after shows "-7" in red, while a gain shows "+n" in white. The hex sprites then get a tier
	/// suffix, "" if evolved and "_0" otherwise, and everything is refreshed. Devolve changes
	/// nothing yet and only opens the dialog.
	/// </summary>
	void OnEvolveButtonPress()
	{
		Disease disease = CNetworkManager.network.localPlayer.disease;

		if(selectedTech == null) return;

		switch (evolveDevolveButtonMode)
		{
			case EvolveDevolveMode.Evolve:

				{
					if (disease.IsTechEvolved(selectedTech))
						return;

					lastDna = disease.evoPoints;
					CGameManager.game.EvolveTech(selectedTech);
					int dnaDifference = (disease.evoPoints - lastDna);
					if (dnaDifference != 0) {
						dnaIncreaseLabel.gameObject.SetActive(true);
						dnaIncreaseLabel.text = ( dnaDifference > 0 ) ? "+" + dnaDifference : dnaDifference.ToString();
						dnaIncreaseLabel.color = ( dnaDifference > 0 ) ? Color.white : new Color(0.63f, 0.04f, 0.2f, 1);
						for( var i = 0; i < dnaIncreaseTweens.Length; i++ ) {
							dnaIncreaseTweens[i].ResetToBeginning();
							dnaIncreaseTweens[i].PlayForward();
						}
						CInterfaceManager.Instance.GameView.SetDNAPoints(disease.evoPoints, true);
					}
					bool evolved = disease.IsTechEvolved(selectedTech);
					string tier = (evolved) ? "" : "_0";

					// Techs with a custom graphic or overlay keep their sprites.
					if(selectedTech.customGraphic == null)
					{
						selectedTechHex.icon.spriteName = selectedTech.baseGraphic + tier;
					}

					string tNumber = selectedTech.GetNumber();
					// A null number hides the number sprite. tNumber is then reused for the
					// overlay name.
					NGUITools.SetActive(selectedTechHex.number.gameObject, (tNumber != null));
					if(tNumber != null)
					{
						selectedTechHex.number.spriteName = tNumber;
					}

					if(selectedTech.customOverlay == null)
					{
						tNumber = selectedTech.GetOverlay();
						NGUITools.SetActive(selectedTechHex.overlay.gameObject, (tNumber != null));
						if(tNumber != null)
						{
							selectedTechHex.overlay.spriteName = tNumber + tier;
					}
					}
					UpdateProgressBarsISL();
					UpdateGridTSA();
					UpdateSideBox();
					SetPetriGraphic();
				}
				break;
			case EvolveDevolveMode.Devolve:
				{
					int devolveCost = CNetworkManager.network.localPlayer.disease.GetDeEvolveCost(selectedTech);

					refundMessageBox.SetActive(true);
					// A negative cost is a refund, shown as a positive number: -4 reads as 4
					// points refunded.
					if (devolveCost < 0) 
					{
						refundMessage.text = CLocalisationManager.GetText("Do you want to remove this trait?\nYou will get %d DNA points refunded.",CLocalisationManager.ETextType.EAllText);
						refundMessage.text = refundMessage.text.Replace("%d", (0-devolveCost).ToString());
					}
					else 
					{
						refundMessage.text = CLocalisationManager.GetText("Do you want to remove this trait?\nIt will cost %d DNA points.",CLocalisationManager.ETextType.EAllText);
						refundMessage.text = refundMessage.text.Replace("%d", devolveCost.ToString());
					}

					UpdateGridTSA();
					UpdateSideBox();

					break;
				}
		}
	}

	/// <summary>
	/// Completes a devolve confirmed in the dialog. It follows the evolve branch: it records DNA
	/// before and after, plays the change label, sets the hex sprites to the new tier, refreshes,
	/// then closes the dialog.
	/// </summary>
	void YesDevolve()
	{
		Disease disease = CNetworkManager.network.localPlayer.disease;	

		lastDna = disease.evoPoints;
		CGameManager.game.DeEvolveTech(selectedTech);
		int dnaDifference = (disease.evoPoints - lastDna);
		if (dnaDifference != 0) {
			dnaIncreaseLabel.gameObject.SetActive(true);
			dnaIncreaseLabel.text = ( dnaDifference > 0 ) ? "+" + dnaDifference : dnaDifference.ToString();
			dnaIncreaseLabel.color = ( dnaDifference > 0 ) ? Color.white : new Color(0.7f, 0.04f, 0.2f, 1);
			for( var i = 0; i < dnaIncreaseTweens.Length; i++ ) {
				dnaIncreaseTweens[i].ResetToBeginning();
				dnaIncreaseTweens[i].PlayForward();
			}
			CInterfaceManager.Instance.GameView.SetDNAPoints(disease.evoPoints, true);
		}
		bool evolved = disease.IsTechEvolved(selectedTech);
		string tier = (evolved) ? "" : "_0";

		if(selectedTech.customGraphic == null)
		{
			selectedTechHex.icon.spriteName = selectedTech.baseGraphic + tier;
		}

		string tNumber = selectedTech.GetNumber();
		NGUITools.SetActive(selectedTechHex.number.gameObject, (tNumber != null));
		if(tNumber != null)
		{
			selectedTechHex.number.spriteName = tNumber;
		}

		if(selectedTech.customOverlay == null)
		{
			tNumber = selectedTech.GetOverlay();
			NGUITools.SetActive(selectedTechHex.overlay.gameObject, (tNumber != null));
			if(tNumber != null)
			{
				selectedTechHex.overlay.spriteName = tNumber + tier;
			}
		}
		UpdateProgressBarsISL();
		UpdateGridTSA();
		UpdateSideBox();
		refundMessageBox.SetActive(false);
	}

	/// <summary>
	/// Cancels the devolve. PreviewTech(null) clears the preview and redraws the bars, and the grid
	/// is refreshed. selectedTech and the side box stay as they were.
	/// </summary>
	void NoDevolve()
	{
		PreviewTech(null);
		UpdateProgressBarsISL();
		UpdateGridTSA();
		refundMessageBox.SetActive(false);
	}

}
