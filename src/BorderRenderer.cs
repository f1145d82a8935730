/*
 * Builds a clickable world map from an SVG resource and turns pointer input on it into country
 * selection and targeting. ImportSVG reads two path groups: one becomes extruded collider meshes
 * in touchPolygons, the other becomes Vectrosity border lines in borderVectorLines plus overlay
 * meshes in visualCountryPolygons, all keyed by the path id with digits and dots trimmed from its
 * ends. Each frame Update raycasts from panZoomGameViewCamera and maps the hit object's name back
 * to a country key. In Normal mode it selects that country on press; in the horde and Neurax HUD
 * modes it hands off to DoDragTargetingChecks, which tracks a drag and commits or cancels on
 * release. SetBorder shows, colours and records border lines, Update redraws the recorded ones
 * while selection is enabled, and nothing is handled until Initialize has run the import; CleanUp
 * tears it all down so the next Initialize imports again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Globalization;

using Vectrosity;

public class BorderRenderer : MonoBehaviour
{
	/// <summary>
	/// Assigned in Start rather than Awake, so on the first frame it is still null for code that
	/// reads it from another object's Awake.
	/// </summary>
	public static BorderRenderer Instance;
	
	public GameObject CountryBorderRoot;
	/// <summary>
	/// Holds either a key from visualCountryPolygons or the localised "World" text used as the
	/// no-country value; hit object names are compared against it throughout.
	/// </summary>
	[HideInInspector]
	public string SelectedCountryKey;
	/// <summary>
	/// The initial value comes from a localisation call made while the component's fields are
	/// initialised, before Awake runs.
	/// </summary>
	[HideInInspector]
	public string SelectedCountryName = CLocalisationManager.GetText ("World",	CLocalisationManager.ETextType.EAllText);
	/// <summary>
	/// Set only when a country is actually chosen; reverting to "World" changes the key and name
	/// but leaves the previous Country here.
	/// </summary>
	[HideInInspector]
	public Country SelectedCountry;
	
	/// <summary>
	/// Disabled makes Update return before any border drawing or pointer handling; SelectPolygon
	/// enables both.
	/// </summary>
	public enum CountrySelectMode
	{
		Disabled,
		SelectPolygon,
	}
	

	public CountrySelectMode SelectMode = CountrySelectMode.Disabled;
	
	public Material countryPolygonColorMaterial;
	public Camera panZoomGameViewCamera;
	public Camera staticGameCamera;

	/// <summary>
	/// Helper object at local z 2 under this object; its world z is the plane the SendHorde sphere
	/// cast runs in. CleanUp destroys it and Initialize recreates it.
	/// </summary>
	private GameObject g;

	/// <summary>
	/// One list per trimmed key, because several SVG paths can trim to the same key, for example
	/// ids that differ only in trailing digits.
	/// </summary>
	public Dictionary<string, List<VectorLine>> borderVectorLines = null;
	/// <summary>
	/// Keys of countries whose borders SetBorder has switched on, each stored once; Update draws
	/// only these, and zComBorderIndices holds positions in this list.
	/// </summary>
	public List<string> activeBorderCountries = null;
	public List<int> clearActiveBorders = null;
	/// <summary>
	/// Positions in activeBorderCountries queued by SetBorder with zCom set; Update recolours them
	/// after borderTransitionDelay and empties the list. CleanUp sets it to null and ImportSVG
	/// allocates a new one.
	/// </summary>
	public List<int> zComBorderIndices = null;

	/// <summary>
	/// Overlay meshes keyed by country key; membership here is also the test that decides whether a
	/// hit name counts as a country.
	/// </summary>
	public Dictionary<string,GameObject> visualCountryPolygons = null;
	/// <summary>
	/// Collider meshes keyed the same way; raycasts land on these, and their GameObject names are
	/// the keys.
	/// </summary>
	public Dictionary<string,GameObject> touchPolygons = null;

	/// <summary>
	/// Both this and CountryOverlayBias are overwritten with fixed values at the start of every
	/// Update, so inspector values do not persist.
	/// </summary>
	public float CountryBlinkMultiplier;
	public float CountryOverlayBias = 0.75f;
	public Color countryPolygonColor;

	/// <summary>
	/// Default width for new border lines and for SetBorder whenever its lw argument is negative.
	/// </summary>
	public float lineWidth = 0.25f;
	
	/// <summary>
	/// The drag spline's colour pulses between this and neuraxLineColor2 in all three targeting
	/// modes.
	/// </summary>
	public Color neuraxLineColor1 = new Color(1.0f, 0.27f, 0.0f);
	public Color neuraxLineColor2 = new Color(1.0f, 0.0f, 0.0f);
	
	/// <summary>
	/// Set once ImportSVG has run; gates Update and GetCountryAtScreenPosition, and CleanUp clears
	/// it so the next Initialize imports again.
	/// </summary>
	bool processedBordersFile = false;

	public float checkDelta;

	/// <summary>
	/// Endpoints of the SendHorde sphere cast, rewritten on every call that reaches it.
	/// </summary>
	private Vector3 startPos;
	private Vector3 endPos;
	private Vector3 capsuleDir;

	void Start()
	{
		Instance = this;
	}
	
	/// <summary>
	/// Builds the helper object before any Initialize call and forces selection off until a caller
	/// enables it.
	/// </summary>
	void Awake () 
	{
		CreateHelperObject();
		
		SelectMode = CountrySelectMode.Disabled;
	}

	void CreateHelperObject()
	{
		g = new GameObject();
		g.transform.parent = gameObject.transform;
		g.transform.localPosition = new Vector3(0,0,2);
	}
	
	/// <summary>
	/// The first call, or the first after CleanUp, imports the map; later calls only reactivate
	/// this object and make it NGUI's fall-through target so clicks no UI widget takes reach it.
	/// The import path does not set the fall-through.
	/// </summary>
	public void Initialize()
	{
		if (!processedBordersFile)
		{
			// CleanUp destroys the helper object, so a later import makes a new one.
			if (g == null)
			{
				CreateHelperObject();
			}
			ImportSVG();
			processedBordersFile = true;
			gameObject.SetActive(true);
		}
		else
		{
			gameObject.SetActive(true);
			UICamera.fallThrough = gameObject;
		}
	}

	// Doing all the checks here as time is more tricky to access from C++
	private bool timeMouseDown;
	/// <summary>
	/// Seconds accumulated while a targeting mode is active; a release commits only once this
	/// passes 0.6 (0.4 in SendHorde). It is reset only inside release branches that pass both
	/// thresholds, never on a cancel.
	/// </summary>
	private float mouseDownDT = 0;

	/// <summary>
	/// Set by SetBorder when a zCom border is added; Update then waits borderTransitionDelay
	/// seconds of smoothed frame time before recolouring.
	/// </summary>
	private bool doFortBorderTransition;
	private float borderTransitionDelay = 0.15f;
	private float borderTransitionDT = 0;

	/// <summary>
	/// Runs the delayed zCom recolour, then, when selection is enabled and at most one touch is
	/// down, redraws the active borders and resolves the pointer. A raycast hit is handled as a
	/// BonusObject, a country polygon or the "VisibleMap" background; in the targeting modes it is
	/// passed on to DoDragTargetingChecks.
	/// </summary>
	void Update () 
	{
		CountryOverlayBias = 0.6f;
		CountryBlinkMultiplier = 2.0f; 
				
		// Before the import the border collections are null, so nothing below may run.
		if (!processedBordersFile)
			return;
			
		if (doFortBorderTransition)
		{
			borderTransitionDT += UnityEngine.Time.smoothDeltaTime;
			
	
			// Example: at a steady 50 fps each smoothed frame adds 0.02 s; after seven frames the
			// sum is 0.14, and the eighth frame (0.16) triggers the recolour.
			if (borderTransitionDT > borderTransitionDelay)
			{
				//			
				// Transition borders - just add a highlight color and clear the flag
				//
				for (int i=0;i<zComBorderIndices.Count;i++)
				{
					int itemIndex = zComBorderIndices[i];
					// Indices were recorded by SetBorder when the border was added; removals from
					// activeBorderCountries since then can shorten the list, and this check skips
					// any index now past its end.
					if (itemIndex < activeBorderCountries.Count)
					{
						string cKey = activeBorderCountries[itemIndex];
						if (borderVectorLines.ContainsKey(cKey))
						{
							List<VectorLine> borderLines = borderVectorLines[cKey];
							for (int j=0;j<borderLines.Count;j++)
							{
								VectorLine l = borderLines[j];
								
								// change the color at this point
								GameObject g = l.vectorObject;
								Renderer r = g.GetComponent<Renderer>();
								// Reading Renderer.material gives this renderer its own material
								// instance, so the colour change affects only this line.
								r.material.SetColor("_Color", CInterfaceManager.Instance.zComBorderColor);
							}
						}
					}
				}
				
				// Cleared in one go, so indices queued while the delay was running are applied on
				// this same pass.
				zComBorderIndices.Clear();
				borderTransitionDT = 0;
				doFortBorderTransition = false;
			}
		}
		
		
		
		// otherwise we're SelectMode==CountrySelectMode.Disabled - dont need to draw TOO fancy checking shit
		if (SelectMode == CountrySelectMode.Disabled || Input.touchCount > 1)
			return;
		
		// always needed, even though not always processed under multitouch
		if (activeBorderCountries.Count > 0)
		{
			// Only lines whose own VectorLine colour has alpha above 0.05 are redrawn.
			for (int i=0;i<activeBorderCountries.Count;i++)
			{
				string colliderName = activeBorderCountries[i];
				if (borderVectorLines.ContainsKey(colliderName))
				{
					List<VectorLine> borderLines = borderVectorLines[colliderName];
					
					for (int j=0;j<borderLines.Count;j++)
					{
						VectorLine l = borderLines[j];
						
						if (l.color.a > 0.05f)
							l.Draw();
					}
				}
			}
			
			// Refreshes Vectrosity's cached camera state once per frame, after the draws.
			VectorLine.UpdateCameraInfo();
		}
		
		
		// Outside the three drag modes only a press made this frame on the map proceeds, and
		// hovering any NGUI object other than the two named ones blocks it. In the drag modes the
		// pointer is tracked every frame, pressed or not.
		if (CInterfaceManager.Instance.GameView.HudInterfaceMode != EHudMode.Neurax && 
			CInterfaceManager.Instance.GameView.HudInterfaceMode != EHudMode.SendHorde && 
			CInterfaceManager.Instance.GameView.HudInterfaceMode != EHudMode.SendApeHorde)// only worry about the mouse not being down if we're not hovering over anything
		{
			if (!Input.GetMouseButtonDown(0))
				return;
				
			if (UICamera.hoveredObject!=null && 
				UICamera.hoveredObject.name != "DragTouchBackground" && 
				UICamera.hoveredObject.name != "SettingsButton")	// we're hovering over SOMETHING, whether we set flag or not FALLTHROUGH means we dont fire through to the map. but check name in case this is the DRAGBACKGROUND
			{
				return;				
			}
		}


		Ray ray = panZoomGameViewCamera.ScreenPointToRay(Input.mousePosition);	// EBillBoard list skews colliders - so can't use our own rays
		RaycastHit hit; 
		if (!Physics.Raycast(ray, out hit)) // if we're not close to a border dont bother calculating anything else
			return;
			
			
			
		// SendApeColony is missing from the list above, so in that mode a press this frame was
		// still needed to get here; it then skips the NGUI touch check and reaches
		// DoDragTargetingChecks, which has no branch for it.
		if (CInterfaceManager.Instance.GameView.HudInterfaceMode == EHudMode.Neurax ||
			CInterfaceManager.Instance.GameView.HudInterfaceMode == EHudMode.SendHorde ||
			CInterfaceManager.Instance.GameView.HudInterfaceMode == EHudMode.SendApeHorde || 
			CInterfaceManager.Instance.GameView.HudInterfaceMode == EHudMode.SendApeColony) 
		{
			// fine
		}
		else
		{
			// otherwise if we havent pressed this frame, dont bother checking touch (as we'll work it out on PRESSED)
			if (!Input.GetMouseButtonDown(0))
				return;
				
			// On touch devices NGUI's raycast is rerun, and if its first active touch is over
			// anything but the drag background the press is left to the UI.
			UICamera.Raycast(ray.origin);
								
			UICamera.MouseOrTouch mot = (UICamera.activeTouches.Count>0)?UICamera.activeTouches[0]:null;

			if (Input.touchSupported && mot!=null && mot.current.name != "DragTouchBackground")	// wag check
			{
				return;				
			}
		}

		
		// if we're hovering over a bonus or bribebadge then off we go
		GameObject go = hit.collider.gameObject;
		if (go!=null)
		{
			// A bonus under the pointer takes the press in every mode except Neurax, before any
			// country handling.
			BonusObject bo = go.GetComponent<BonusObject>();
			
			if (bo!=null && CInterfaceManager.Instance.GameView.HudInterfaceMode != EHudMode.Neurax)	// we are
			{
				timeMouseDown = true;
				bo.OnMouseDown();
				return;
			}
		}
		
		
		Vector3 colliderPosition = go.transform.position;
		string collisionObjectName = go.name;
		
		// Only Normal mode with SelectPolygon selects on press; every other mode goes to
		// DoDragTargetingChecks.
		if (CInterfaceManager.Instance.GameView.HudInterfaceMode == EHudMode.Normal)
		{
			if (SelectMode == CountrySelectMode.SelectPolygon)
			{
				// Allies clicked on land, not on UI
				if (collisionObjectName == "VisibleMap")
				{
					// The background mesh is named "VisibleMap"; hitting it deselects the current
					// CountryView and reverts key and name to the localised "World" text.
					if (CInterfaceManager.Instance.SelectedCountry!=null)
						CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.DESELECTED);
					
					SelectedCountryKey = CLocalisationManager.GetText ("World",	CLocalisationManager.ETextType.EAllText);
					SelectedCountryName = CLocalisationManager.GetText ("World", CLocalisationManager.ETextType.EAllText);
					CInterfaceManager.Instance.GameView.RefreshUIData();  	
					return;
				}
					
				// Any other hit whose name is not a country key is ignored and the current
				// selection is kept.
				if (visualCountryPolygons.ContainsKey(collisionObjectName) == false)
					return;
				
				if (CInterfaceManager.Instance.SelectedCountry!=null)
					CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.DESELECTED);			
				
				
				// ChooseCountry gets false here, unlike in SelectScenarioStartCountry; the key
				// must also exist in CountryViewDictionary, or the indexer below throws.
				SelectedCountryKey = collisionObjectName;
				SelectedCountry = World.Instance.GetCountry(collisionObjectName);
				SelectedCountryName = SelectedCountry.name;
				CInterfaceManager.Instance.GameView.RefreshUIData();  	
				
	
				CGameManager.game.ChooseCountry(SelectedCountryKey, false);
				
				CInterfaceManager.Instance.SelectedCountry = CInterfaceManager.Instance.CountryViewDictionary[SelectedCountryKey];
				CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.SELECTED);
			}
		}
		else	// hafta drag to check this stuff
		{
			DoDragTargetingChecks();
	
		}
	}
	
	/// <summary>
	/// Handles one frame of a drag in Neurax, SendApeHorde or SendHorde mode: redraws the spline
	/// from its start to the pointer, keeps the hovered target selected, and on release either
	/// commits through OnCountryClick or cancels the target bubble. A commit needs the pointer more
	/// than sqrt(0.002), about 0.045 world units, from the spline start and enough accumulated
	/// time. In the Neurax and SendApeHorde branches a ray miss means the release is not processed
	/// that frame.
	/// </summary>
	void DoDragTargetingChecks()
	{
		// True on every frame the button is up, not only the frame it was let go, so the release
		// branches run on each such frame while a drag mode is active.
		bool isReleased = !Input.GetMouseButton(0);

		Vector3 posAtMouse;
		float mouseLength;
		Color lineColor;
		
		Ray posRay;
		RaycastHit raycastResults; 
		
		
		Vector3 collisionPoint;
		
		GameObject go;
		Vector3 colliderPosition;
		string colliderName;
		
		CountryView toView;
		
		// This local hides the capsuleDir field; the SendHorde cast below writes the local.
		Vector3 capsuleDir;
		float t;
		
		Collider c;
		
		

		RaycastHit[] rhits;
		
		int i;
		
		float minCastDist;
		Collider minCastCollider;
		Vector3 minCastPoint;
		
		
		float castDist;
		Vector2 castPoint;
	
		RaycastHit checkRayResults;
		
		CountryView castToView;
		
		if (CInterfaceManager.Instance.GameView.HudInterfaceMode == EHudMode.Neurax)
		{
			mouseDownDT += UnityEngine.Time.deltaTime;
			// We run our own node-selection
			posAtMouse =  panZoomGameViewCamera.ScreenToWorldPoint(Input.mousePosition);
			// The pointer is converted to world space and pinned to z = -1 before it is handed to
			// the spline.
			posAtMouse.z = -1;
			
			// PingPong over Time.time * 2 ramps 0 to 1 and back once per second, so the line
			// colour cycles between the two neurax colours once a second.
			mouseLength = Mathf.PingPong((Time.time * 2), 1);
			lineColor = Color.Lerp(neuraxLineColor1, neuraxLineColor2, mouseLength);


			CInterfaceManager.Instance.SetSplineRenderer(posAtMouse, lineColor, false);

			// Squared length avoids a square root; against the 0.002 limit a drag of 0.05 units
			// gives 0.0025 and passes, while 0.04 gives 0.0016 and fails.
			float sqrClickDist = (posAtMouse - CInterfaceManager.Instance.splineStartPosition).sqrMagnitude;
			  
			// Ray to mousepos, as it's distance that matters 
			posRay = panZoomGameViewCamera.ScreenPointToRay(panZoomGameViewCamera.WorldToScreenPoint(posAtMouse));

			if (Physics.Raycast(posRay, out raycastResults)) 
			{
				{
					go = raycastResults.collider.gameObject;
					colliderPosition = go.transform.position;
					colliderName = go.name;
				
					// Hovering a new country selects it at once so the UI follows the drag;
					// hovering the selected country again does nothing, and anything that is not a
					// country reverts to "World".
					if (go!=null && visualCountryPolygons.ContainsKey(go.name) && SelectedCountryKey != go.name)
					{
						toView = CInterfaceManager.Instance.CountryViewDictionary[go.name];
						SelectCountryByName(go.name, toView);	// This will sort out the index calc
					}
					else if (go==null || visualCountryPolygons.ContainsKey(go.name) == false)
					{
						if (CInterfaceManager.Instance.SelectedCountry!=null)
							CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.DESELECTED);
						
						SelectedCountryKey = CLocalisationManager.GetText ("World",	CLocalisationManager.ETextType.EAllText);
						SelectedCountryName = CLocalisationManager.GetText ("World", CLocalisationManager.ETextType.EAllText);
						
						
					}
					
					CInterfaceManager.Instance.GameView.RefreshUIData();  	
					
					if (isReleased)
					{
						// Neurax needs more than 0.6 s of accumulated time; mouseDownDT is zeroed
						// before the land check, so both outcomes restart the timer.
						if (sqrClickDist > 0.002f  && mouseDownDT>0.6f)
						{
							mouseDownDT = 0;
							
							// this is land :( Deselect and leave
							if (colliderName == "VisibleMap" || visualCountryPolygons.ContainsKey(colliderName) == false)
							{
								if (CInterfaceManager.Instance.SelectedCountry!=null)
									CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.DESELECTED);
								
								SelectedCountryKey = CLocalisationManager.GetText ("World",	CLocalisationManager.ETextType.EAllText);
								SelectedCountryName = CLocalisationManager.GetText ("World", CLocalisationManager.ETextType.EAllText);
								CInterfaceManager.Instance.GameView.RefreshUIData();
								
								CInterfaceManager.Instance.TargetBubbleCancel();
								timeMouseDown = false;
								return;
							}
							else
							{
								timeMouseDown = false;
								// Uses the stored Country's id rather than the hit name, relying
								// on SelectCountryByName having stored that Country during the
								// hover step above.
								CInterfaceManager.Instance.GameView.OnCountryClick(CInterfaceManager.Instance.CountryViewDictionary[SelectedCountry.id], colliderPosition, false);
							}
						}
						else
						{
							CInterfaceManager.Instance.TargetBubbleCancel();
						}
					}
				}
			}
		}
		else if (CInterfaceManager.Instance.GameView.HudInterfaceMode == EHudMode.SendApeHorde)
		{
			// Same flow as Neurax, but the hover test accepts any name in CountryViewDictionary,
			// and the commit targets the hit collider at the exact hit point.
			mouseDownDT += UnityEngine.Time.deltaTime;

			posAtMouse =  panZoomGameViewCamera.ScreenToWorldPoint(Input.mousePosition);
			posAtMouse.z = -1;
			
			mouseLength = Mathf.PingPong((Time.time * 2), 1);
			lineColor = Color.Lerp(neuraxLineColor1, neuraxLineColor2, mouseLength);


			CInterfaceManager.Instance.SetSplineRenderer(posAtMouse, lineColor, false);

			float sqrClickDist = (posAtMouse - CInterfaceManager.Instance.splineStartPosition).sqrMagnitude;
			  
			// Ray to mousepos, as it's distance that matters 
			posRay = panZoomGameViewCamera.ScreenPointToRay(panZoomGameViewCamera.WorldToScreenPoint(posAtMouse));

			if (Physics.Raycast(posRay, out raycastResults)) 
			{
				{
					collisionPoint = raycastResults.point;
					go = raycastResults.collider.gameObject;
					colliderPosition = go.transform.position;
					colliderName = go.name;
					c = raycastResults.collider;
					
					if (c!=null && CInterfaceManager.Instance.CountryViewDictionary.ContainsKey(c.name) && SelectedCountryKey != c.name)
					{
						toView = CInterfaceManager.Instance.CountryViewDictionary[c.name];
						SelectCountryByName(c.name, toView);	// This will sort out the index calc
						CInterfaceManager.Instance.GameView.RefreshUIData();
					}
					else if (c==null || visualCountryPolygons.ContainsKey(c.name) == false)
					{
						if (CInterfaceManager.Instance.SelectedCountry!=null)
							CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.DESELECTED);
						
						SelectedCountryKey = CLocalisationManager.GetText ("World",	CLocalisationManager.ETextType.EAllText);
						SelectedCountryName = CLocalisationManager.GetText ("World", CLocalisationManager.ETextType.EAllText);
						CInterfaceManager.Instance.GameView.RefreshUIData();
					}
					
					
					
					if (isReleased)
					{
						if (sqrClickDist > 0.002f  && mouseDownDT>0.6f)
						{
							// Here a non-country release cancels before mouseDownDT is reset, so
							// the timer is not restarted on this path.
							if (c==null || visualCountryPolygons.ContainsKey(c.name) == false)
							{
								if (CInterfaceManager.Instance.SelectedCountry!=null)
									CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.DESELECTED);
								
								SelectedCountryKey = CLocalisationManager.GetText ("World",	CLocalisationManager.ETextType.EAllText);
								SelectedCountryName = CLocalisationManager.GetText ("World", CLocalisationManager.ETextType.EAllText);
								CInterfaceManager.Instance.GameView.RefreshUIData();
								
								CInterfaceManager.Instance.TargetBubbleCancel();
								timeMouseDown = false;
								return;
							}
							
							mouseDownDT = 0;
							
							// this is land :( Deselect and leave
							if (SelectedCountryKey == "VisibleMap")
							{
								if (CInterfaceManager.Instance.SelectedCountry!=null)
									CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.DESELECTED);
								
								SelectedCountryKey = CLocalisationManager.GetText ("World",	CLocalisationManager.ETextType.EAllText);
								SelectedCountryName = CLocalisationManager.GetText ("World", CLocalisationManager.ETextType.EAllText);
								CInterfaceManager.Instance.GameView.RefreshUIData();
								
								CInterfaceManager.Instance.TargetBubbleCancel();
								timeMouseDown = false;
								return;
							}
							else
							{
								timeMouseDown = false;
								// need to force removal of border on wizard send horde
								if (CInterfaceManager.Instance.targetBubbleStartCountryView.GetCountry().HasFort() == false)
								{
									SetBorder(CInterfaceManager.Instance.targetBubbleStartCountryView.name, false, Color.clear);
								}
							
								castToView = CInterfaceManager.Instance.CountryViewDictionary[c.name];
								
								// Reselects if the hover step left a different key selected, so
								// the selection matches the country passed to OnCountryClick.
								if (SelectedCountryKey != c.name)
								{
									SelectCountryByName(c.name, castToView);
								}
								
								CInterfaceManager.Instance.GameView.OnCountryClick(castToView, collisionPoint, false);
							}
						}
						else
						{
							CInterfaceManager.Instance.TargetBubbleCancel();
						}
					}
				}
			}
		}
		else if (CInterfaceManager.Instance.GameView.HudInterfaceMode == EHudMode.SendHorde)
		{
			// Instead of one ray under the pointer, this mode sweeps a sphere along the whole drag
			// line and targets the nearest country it crosses, other than the start country.
			mouseDownDT += UnityEngine.Time.deltaTime;
			
			// Ray to mouse PosAtMouse instead of pos ray
			posAtMouse =  panZoomGameViewCamera.ScreenToWorldPoint(Input.mousePosition);
			posAtMouse.z = -1;
			
			mouseLength = Mathf.PingPong((Time.time * 2), 1);
			lineColor = Color.Lerp(neuraxLineColor1, neuraxLineColor2, mouseLength);



			CInterfaceManager.Instance.SetSplineRenderer(posAtMouse, lineColor, false);

			float sqrClickDist = (posAtMouse - CInterfaceManager.Instance.splineStartPosition).sqrMagnitude;
			  
			
			// sphere cast
			startPos = CInterfaceManager.Instance.splineStartPosition;
			// Both endpoints are moved onto the helper object's z so the sweep runs in a single
			// plane; t, the drag length, becomes the cast distance.
			startPos.z = g.transform.position.z;
			
			endPos = posAtMouse;	
			endPos.z = g.transform.position.z;
			
			capsuleDir = endPos - startPos;
			t = capsuleDir.magnitude;		

			// Changes a static, project-wide physics setting on every call.
			Physics.solverIterationCount = 3;
			
			Ray r = new Ray(startPos, capsuleDir);
			
			// A sphere of radius 0.015 swept from the spline start for length t; each hit's
			// distance is how far along the sweep that collider was met.
			rhits = Physics.SphereCastAll(r, 0.015f, t);
			
			// Any hit nearer than 10000 along the sweep replaces this starting value.
			minCastDist = 10000;	// Bigly as we want to check all the polys in range (castDist for each one given by result array)
			
			minCastCollider = null;
						
			minCastPoint = endPos;
			
			for (i=0;rhits!=null && i<rhits.Length;i++)
			{
				
				// Hits on the start country's collider are skipped, so the sweep cannot target the
				// country it began in.
				if (CInterfaceManager.Instance.targetBubbleStartCountryView.name != rhits[i].collider.name)
				{
				
					castDist = rhits[i].distance;	// distance is along cast, not to country
					castPoint = rhits[i].point;
					
					// A distance of 0 is reported when the sphere already overlaps a collider at
					// the start; such a hit is kept only if a plain ray along the same line also
					// hits that collider.
					if (castDist==0 && rhits[i].collider.Raycast(r, out checkRayResults, Mathf.Infinity)==false)	// hit is reporting incorrect dist 0 sometimes
					{	
						// reject false positive
					}
					else 
					{	// Polys are big. We want to target the closest one not overlapping ourselves. SphereCast overlaps e.g. when pointing at island or big polys end is overlapping a neighbour polything - prefer closest
						// Example: crossing a neighbour at distance 0.3 and another country at 1.1
						// keeps the neighbour. castPoint is a Vector2, so minCastPoint gets that
						// hit's x and y with z 0.
						if (castDist < minCastDist)
						{
							minCastDist = castDist;
							minCastCollider = rhits[i].collider;
							minCastPoint = castPoint;
						}
					}
				}
			}


			
			if (minCastCollider!=null && CInterfaceManager.Instance.CountryViewDictionary.ContainsKey(minCastCollider.name) && SelectedCountryKey != minCastCollider.name)
			{
				castToView = CInterfaceManager.Instance.CountryViewDictionary[minCastCollider.name];
				SelectCountryByName(minCastCollider.name, castToView);	// This will sort out the index calc
				CInterfaceManager.Instance.GameView.RefreshUIData();
			}
			else if (minCastCollider==null || visualCountryPolygons.ContainsKey(minCastCollider.name) == false)
			{
				if (CInterfaceManager.Instance.SelectedCountry!=null)
					CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.DESELECTED);
				
				SelectedCountryKey = CLocalisationManager.GetText ("World",	CLocalisationManager.ETextType.EAllText);
				SelectedCountryName = CLocalisationManager.GetText ("World", CLocalisationManager.ETextType.EAllText);
				CInterfaceManager.Instance.GameView.RefreshUIData();
			}
			
			
			
			if (isReleased)
			{
				// SendHorde uses the shorter 0.4 s threshold, and the committed point is the sweep
				// hit point rather than the pointer.
				if (sqrClickDist > 0.002f  && mouseDownDT>0.4f)
				{
					if (minCastCollider==null || visualCountryPolygons.ContainsKey(minCastCollider.name) == false)
					{
						if (CInterfaceManager.Instance.SelectedCountry!=null)
							CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.DESELECTED);
						
						SelectedCountryKey = CLocalisationManager.GetText ("World",	CLocalisationManager.ETextType.EAllText);
						SelectedCountryName = CLocalisationManager.GetText ("World", CLocalisationManager.ETextType.EAllText);
						CInterfaceManager.Instance.GameView.RefreshUIData();
						
						CInterfaceManager.Instance.TargetBubbleCancel();
						timeMouseDown = false;
						return;
					}
					
					mouseDownDT = 0;
					
					// this is land :( Deselect and leave
					if (SelectedCountryKey == "VisibleMap")
					{
						if (CInterfaceManager.Instance.SelectedCountry!=null)
							CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.DESELECTED);
						
						SelectedCountryKey = CLocalisationManager.GetText ("World",	CLocalisationManager.ETextType.EAllText);
						SelectedCountryName = CLocalisationManager.GetText ("World", CLocalisationManager.ETextType.EAllText);
						CInterfaceManager.Instance.GameView.RefreshUIData();
						
						CInterfaceManager.Instance.TargetBubbleCancel();
						timeMouseDown = false;
						return;
					}
					else
					{
						timeMouseDown = false;
						// need to force removal of border on wizard send horde
						if (CInterfaceManager.Instance.targetBubbleStartCountryView.GetCountry().HasFort() == false)
						{
							SetBorder(CInterfaceManager.Instance.targetBubbleStartCountryView.name, false, Color.clear);
						}
						
						castToView = CInterfaceManager.Instance.CountryViewDictionary[minCastCollider.name];

						if (SelectedCountryKey != minCastCollider.name)
						{
							SelectCountryByName(minCastCollider.name, castToView);
						}
						
						CInterfaceManager.Instance.GameView.OnCountryClick(castToView, minCastPoint, false);
					}
				}
				else
				{
					CInterfaceManager.Instance.TargetBubbleCancel();
				}
			}
		}
	}
	
	/// <summary>
	/// Read-only query that changes no selection: returns the country key under a screen position,
	/// or null before the import, on a miss, on the "VisibleMap" background or on any object that
	/// is not a country.
	/// </summary>
	public string GetCountryAtScreenPosition (Vector2 screenPos)
	{
		if (!processedBordersFile)
		{
			return null;
		}
		
		Ray ray = panZoomGameViewCamera.ScreenPointToRay(screenPos);	// EBillBoard list skews colliders - so can't use our own rays
		
		
		RaycastHit hit; 
		if (!Physics.Raycast(ray, out hit)) // if we're not close to a border dont bother calculating anything else
			return null;
			

			
		GameObject go = hit.collider.gameObject;
		Vector3 colliderPosition = go.transform.position;
		
		string colliderName = go.name;
		
		if (colliderName == "VisibleMap")
			return null;
		
		if (visualCountryPolygons.ContainsKey(colliderName) == false)
			return null;
	
		return colliderName;
	}

	/// <summary>
	/// Selects a country with no input checks and calls ChooseCountry with true instead of false;
	/// startCountry must be a key in CountryViewDictionary, or the final lookup throws.
	/// </summary>
	public void SelectScenarioStartCountry(string startCountry)
	{
		SelectedCountryKey = startCountry;
		SelectedCountry = World.Instance.GetCountry(startCountry);
		SelectedCountryName = SelectedCountry.name;
		CInterfaceManager.Instance.GameView.RefreshUIData();  	
		

		CGameManager.game.ChooseCountry(SelectedCountryKey, true);
		
		CInterfaceManager.Instance.SelectedCountry = CInterfaceManager.Instance.CountryViewDictionary[SelectedCountryKey];
		CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.SELECTED);

		
	}
	
	/// <summary>
	/// Undoes ImportSVG: destroys every border line object, overlay mesh, collider mesh and the
	/// helper object, empties the collections and deactivates this object. It returns at once if
	/// ImportSVG never ran. zComBorderIndices becomes null rather than empty; Update does not reach
	/// it because processedBordersFile is also cleared, and ImportSVG allocates a new list.
	/// </summary>
	public void CleanUp()
	{
		bool isBordersSetUp = (borderVectorLines != null);
		
		if (!isBordersSetUp)
			return;		// if not set up, don't go cleaning (at all)


		SelectedCountryKey = "";

		SelectMode = CountrySelectMode.Disabled;
		
		#region clear and set the borders not visible state
		foreach (List<VectorLine> activeBorderData in borderVectorLines.Values)
		{
			for (int i=0;i<activeBorderData.Count;i++)
			{
				VectorLine l = activeBorderData[i];
				// Destroy takes effect only at the end of the frame, so the object is deactivated
				// first to hide it for the rest of this one.
				l.vectorObject.SetActive(false);
				Destroy(l.vectorObject);
			}
		
			activeBorderData.Clear();
		}
		borderVectorLines.Clear();
		#endregion
		
		foreach (GameObject goViz in visualCountryPolygons.Values)
		{
			Destroy(goViz);
		}
		visualCountryPolygons.Clear();
		
		foreach (GameObject goTouch in touchPolygons.Values)
		{
			Destroy(goTouch);
		}
		touchPolygons.Clear();
		
		// Initialize recreates the helper when it finds it destroyed.
		Destroy(g);
		
		activeBorderCountries.Clear();
		zComBorderIndices = null;
		processedBordersFile = false;
		
		gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Deselects the current CountryView first, then stores the key even if it is not a country; in
	/// that case it returns with nothing highlighted and SelectedCountry unchanged. With cv null
	/// the key and highlight change, but SelectedCountry and SelectedCountryName keep their old
	/// values.
	/// </summary>
	public void SelectCountryByName(string countryName, CountryView cv = null)
	{	
		if (CInterfaceManager.Instance.SelectedCountry!=null)
			CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.DESELECTED);			
		
		
		SelectedCountryKey = countryName;
		
		if (!visualCountryPolygons.ContainsKey(SelectedCountryKey))
		{
			return;
		}
		
		if (cv!=null)
		{
			SelectedCountry = cv.GetCountry();
			SelectedCountryName = SelectedCountry.name;
		}
		
		CInterfaceManager.Instance.SelectedCountry = CInterfaceManager.Instance.CountryViewDictionary[SelectedCountryKey];
        CInterfaceManager.Instance.SelectedCountry.SetSelected(CountryView.EOverlayState.SELECTED);					
	}
	
	/// <summary>
	/// Shows or hides every line of one country; countryKey must be a key of borderVectorLines, or
	/// the indexer throws. Showing sets layer, width and colour on each line and records the key
	/// once in activeBorderCountries; hiding removes the key and deactivates the lines.
	/// </summary>
	public void SetBorder(string countryKey, bool state, Color c, bool zCom = false, float lw = -1)
	{
		if (lw < 0) { lw = lineWidth; }
		
		for (int i=0;i<borderVectorLines[countryKey].Count;i++)
		{
			VectorLine l = borderVectorLines[countryKey][i];
			
			if (state)
			{
				l.vectorObject.SetActive(true);
				l.layer = gameObject.layer;
				l.lineWidth = lw;

				Renderer r = l.vectorObject.GetComponent<Renderer>();
				r.material.SetColor("_Color", c);

                // Make forts always show above a country outline
				if (c != Color.white)
				    r.sortingOrder = 2;
                else
                    r.sortingOrder = 1;
				
				if (!activeBorderCountries.Contains(countryKey))
					activeBorderCountries.Add(countryKey);
				
				// if change from zCom transition - we set up zComIndexes (readd as zCom / unreadd as clear)
				if (zCom)
				{
					// Runs once per line of the country, so a country with several lines is queued
					// several times, and Update simply recolours it more than once.
					zComBorderIndices.Add(activeBorderCountries.IndexOf(countryKey));
					doFortBorderTransition = true;
				}
				
			}
			else
			{				
				// On later lines the key is already gone, and List.Remove then just returns false.
				activeBorderCountries.Remove(countryKey);
				l.vectorObject.SetActive(false);
			}
		}
		

	}
	
    /// <summary>
    /// Turns the MeshRenderer of each line of the selected country on or off; SelectedCountryKey
    /// must be a key of borderVectorLines. The result is always true.
    /// </summary>
    private bool SelectBorder(bool enabled)
	{    
		foreach (VectorLine l in borderVectorLines[SelectedCountryKey])
		{
			Renderer r = l.vectorObject.GetComponent<MeshRenderer>();
			r.enabled = enabled;
		}
		
		return true;
	}
	
	/// <summary>
	/// Reads the SVG resource at a fixed path and allocates every collection anew before filling
	/// them. It must run before Update, SetBorder or any selection method uses these collections.
	/// </summary>
	public void ImportSVG()
	{
		string fileLocation = "SVG/realmap_svg";
		
		borderVectorLines = new Dictionary<string, List<VectorLine>>();  
		visualCountryPolygons = new Dictionary<string, GameObject>();  
		touchPolygons = new Dictionary<string, GameObject>();  
		activeBorderCountries = new List<string>(128);
		clearActiveBorders = new List<int>(128);
		
		zComBorderIndices = new List<int>();

		
		SVGReading.SVGFile svgFile = SVGReading.SVGObject.Open(fileLocation);
		foreach(SVGReading.SVGGroup group in svgFile.groups)
		{
			// Paths in group "g3444" feed only touchPolygons, the raycast targets; paths in
			// "layer1" feed the border lines and the overlay meshes.
			if (group.id == "g3444") // This is the hitbox for the map
			{
				foreach (SVGReading.SVGPath path in group.paths)
				{
					// Trim strips digits and dots from both ends, so ids such as "peru2" and
					// "peru.3" both become "peru" and merge into one entry.
					string cleanpath = path.id.Trim(new char [] {'0','1','2','3','4','5','6','7','8','9','.'});
					
					// Unpadded points, so the triangulator gets the outline without a repeated
					// closing point.
					List<Vector2> points = GetVector2List(path.d, cleanpath, false);
					BuildPolygon(touchPolygons, points, cleanpath); 
				}
			}

			if (group.id == "layer1")
			{
				foreach (SVGReading.SVGPath path in group.paths)
				{
					string cleanpath = path.id.Trim(new char [] {'0','1','2','3','4','5','6','7','8','9','.'});
					
					// The closed, even-length list feeds the border line; the unpadded copy on the
					// next line feeds the overlay mesh.
					List<Vector2> cachedPoints = GetVector2List(path.d, cleanpath);
					List<Vector2> points = GetVector2List(path.d, cleanpath, false);
					
					cachedPoints.Reverse();// required or the normals are in the wrong direction
					
					if (borderVectorLines.ContainsKey(cleanpath))
					{
						// The line keeps the untrimmed path id as its name; only the dictionary
						// key is trimmed. It is parented under CountryBorderRoot, rotated 180
						// degrees about Y, scaled -1 in x and placed at local z 340.
						VectorLine line = new VectorLine(path.id, cachedPoints.ToArray(), countryPolygonColorMaterial, lineWidth, LineType.Continuous, Joins.Weld);
	
						line.vectorObject.transform.parent = CountryBorderRoot.transform;
						line.vectorObject.transform.localRotation = Quaternion.Euler(new Vector3(0, -180 , 0));
						line.vectorObject.transform.localScale = new Vector3(-1, 1, 1);
						line.vectorObject.transform.localPosition = new Vector3(0, 0, 340);
						
						
						
						borderVectorLines[cleanpath].Add(line);
					}
					else
					{
						// First path for this key: the list is created, then the line is set up
						// exactly as in the branch above.
						borderVectorLines.Add(cleanpath, new List<VectorLine>());
						VectorLine line = new VectorLine(path.id, cachedPoints.ToArray(), countryPolygonColorMaterial, lineWidth, LineType.Continuous, Joins.Weld);
						
						
						line.vectorObject.transform.parent = CountryBorderRoot.transform;
						line.vectorObject.transform.localRotation = Quaternion.Euler(new Vector3(0, -180 , 0));
						line.vectorObject.transform.localScale = new Vector3(-1, 1, 1);
						line.vectorObject.transform.localPosition = new Vector3(0, 0, 340);
						
						borderVectorLines[cleanpath].Add(line);
						
					}
					BuildPolygon(visualCountryPolygons, points, cleanpath); 
				}
			}
		}

		
		// Overlay meshes end at local z -13 and collider meshes at local z 2 under this object, so
		// the two sets lie in separate planes.
		foreach (GameObject go in visualCountryPolygons.Values)
		{

			
			go.transform.localRotation = Quaternion.Euler(new Vector3(0, 0 , 0));
			go.transform.localScale = new Vector3(1, 1, 1);
			go.transform.localPosition = new Vector3(0, 0, -13); 
			
	
		}
		
		foreach (GameObject go in touchPolygons.Values)
		{			
	
			go.transform.localRotation = Quaternion.Euler(new Vector3(0, 0 , 0));
			go.transform.localScale = new Vector3(1, 1, 1);
			go.transform.localPosition = new Vector3(0, 0, 1+1);
			
			Mesh mesh = go.GetComponent<MeshFilter>().mesh;
			mesh.RecalculateBounds();
		}
		
	}
	
	/// <summary>
	/// The dictionary parameter g hides the helper-object field of the same name. A first key
	/// creates a named, static child holding a mesh; a repeated key merges the new outline into the
	/// existing mesh, so each key keeps a single GameObject holding every piece. The dictionary
	/// passed in decides the layer, whether a MeshRenderer with a clear-coloured material is added
	/// (overlays) and whether a MeshCollider is kept in step (colliders).
	/// </summary>
	public void BuildPolygon(Dictionary<string, GameObject> g, List<Vector2> v, string key)
	{
		GameObject go = null;
		MeshRenderer r = null;
				
		bool appendMesh = false;
		
		if (g.ContainsKey(key))
		{
			appendMesh = true;
			go = g[key];
			
			if (g == visualCountryPolygons)
			{
				r = go.GetComponent<MeshRenderer>();
				r.material = countryPolygonColorMaterial;
				r.material.SetColor("_Color", Color.clear);
				r.castShadows = false;
				r.receiveShadows = false;
			}
		}
		else
		{	
			go = new GameObject();
			if(g == touchPolygons)
				go.layer = 20; //CollideWithStuff
			else
				go.layer = gameObject.layer;
			go.transform.parent = gameObject.transform;
			go.isStatic = true;
			// The name is the key; Update, DoDragTargetingChecks and GetCountryAtScreenPosition
			// identify countries by the hit object's name.
			go.name = key;
			
			if (g == visualCountryPolygons)
			{
				r = go.AddComponent<MeshRenderer>();
				r.material = countryPolygonColorMaterial;
				r.material.SetColor("_Color", Color.clear);
				r.castShadows = false;
				r.receiveShadows = false;
			}
		}
		
		
		
		Mesh mesh = null;
		
		if (g == visualCountryPolygons)
		{
			// Only the overlay key "finland" is triangulated with dontInvert set; collider keys
			// are compared against a different string, "finland!".
			mesh = CreateMesh(v.ToArray(), key == "finland", 2);
		}
		else
		{
			mesh = CreateMesh(v.ToArray(), key+"" == "finland!", 2); //the pathing is different so we need to not invert like it's doing
		}
		
			
		if (appendMesh)
		{
			// A temporary object at the world origin carries the new mesh, so both parts can go
			// through CombineMeshes with their world matrices.
			GameObject tempGameObject = new GameObject();
			tempGameObject.name = "TempForCombining";
			
			MeshFilter tempMeshFilter = tempGameObject.AddComponent<MeshFilter>();
			tempMeshFilter.mesh = mesh; 

			// Example: a key with two paths ends up with one mesh, and a third path merges into
			// that result the same way.
			CombineInstance[] combine = new CombineInstance[2];
			
			MeshFilter mFilter = go.GetComponent<MeshFilter>();
			combine[0].mesh = mFilter.sharedMesh;
			combine[0].transform = mFilter.transform.localToWorldMatrix;
			// Both source objects are deactivated during the combine; go is reactivated once its
			// filter holds the merged mesh.
			mFilter.gameObject.SetActive(false);
			
			
			MeshFilter mFilter2 = tempGameObject.GetComponent<MeshFilter>();
			combine[1].mesh = mFilter2.sharedMesh;
			combine[1].transform = mFilter2.transform.localToWorldMatrix;
			mFilter2.gameObject.SetActive(false);
			
			// A fresh Mesh is assigned and filled with mergeSubMeshes set to true, giving one
			// submesh.
			go.GetComponent<MeshFilter>().mesh = new Mesh();
			go.GetComponent<MeshFilter>().mesh.CombineMeshes(combine, true);
			go.SetActive(true);
			
			if (g == touchPolygons)
			{
				// This fixes drag failure due to calculation of colliders despite having eventually correctly-aligned meshes
				MeshCollider mc = go.GetComponent<MeshCollider>();
				// The collider is pointed at the merged mesh so raycasts see every piece, not only
				// the first.
				Mesh me = go.GetComponent<MeshFilter>().mesh;
				mc.sharedMesh = me;
				mc.sharedMesh.RecalculateBounds();
			}
			else
			{
				mesh.RecalculateNormals();
			}
			
			// DestroyImmediate removes the temporary object at once instead of at the end of the
			// frame.
			DestroyImmediate(tempGameObject);
			return;
		}
		
		if (g == touchPolygons)
		{
			// Collider objects get a MeshCollider but no renderer, so raycasts hit them yet they
			// draw nothing.
			MeshCollider c = go.AddComponent<MeshCollider>();
			c.sharedMesh = mesh;
			c.sharedMesh.RecalculateBounds();
		}
		else	// Combined/appended meshes - optimised on combination. DON'T optimize the return now because there's at least one more rescale to be done - and rescale
			// invalidates bounds, culling etc. - in fact shouldn't need to optimize all the time tbh.
		{
			mesh.RecalculateNormals();
		}
		
		// Every new object gets its MeshFilter last, after its collider or renderer, and only then
		// is added to the dictionary.
		MeshFilter mf = go.AddComponent<MeshFilter>();
		mf.sharedMesh = mesh;
		mf.sharedMesh.RecalculateBounds();
		
		g.Add(key, go);
	}

	/// <summary>
	/// Parses an SVG path string into points. Tokens are split on single spaces; an "x,y" token is
	/// kept as a point only if both halves parse, and a single token containing "L" switches to
	/// absolute coordinates while one containing "l" switches to relative. Any other single token,
	/// and any token with more than one comma, is skipped.
	/// </summary>
	public List<Vector2> GetVector2List(string v, string key, bool wrapAndPad = true)
	{
		v = v.Replace("\"", "");
		
		string[] s = v.Split(' ');
		string[] s2;

		List<Vector2> outList = new List<Vector2>();

		Vector2 currentP = Vector3.zero; 

		// Relative mode starts on if a lowercase "m" appears anywhere in the string. In relative
		// mode each pair is added to a running point, so "m 10,5 2,3" gives (10,5) then (12,8).
		bool isRelative = v.Contains("m");
		
		
		for (int i=0;i<s.Length;i++)// each group of x,y, or command
		{
			s2 = s[i].Split(',');
			if (s2.Length == 2)// a coord pair
			{
				float x, y;
				
				// The en-US culture keeps "." as the decimal separator whatever the device locale.
				CultureInfo provider = new CultureInfo("en-US");
				
				bool b1 = float.TryParse(s2[0], NumberStyles.Any, provider, out x);
				bool b2 = float.TryParse(s2[1], NumberStyles.Any, provider, out y);

				if (b1 && b2)
				{
					if (isRelative)
					{
						currentP += new Vector2(x, y);
						outList.Add(new Vector2(currentP.x, currentP.y));
					}
					else
					{
						outList.Add(new Vector2(x, y));
					}
				}
			}
			else if (s2.Length == 1)
			{
				if (s2[0].Contains("L"))
				{
					isRelative = false;
				} 
				else if (s2[0].Contains("l"))
				{
					isRelative = true;
				}
			} 
		}
		
		// Closes the outline by repeating the first point, then repeats the last point until the
		// count is even: 3 points become 4, and 4 become 6. An empty list throws here because
		// outList[0] does not exist.
		if (wrapAndPad)
		{
			outList.Add(outList[0]);
			
			while (outList.Count % 2 != 0)	
			{
				outList.Add(outList[outList.Count-1]);
			}
		}
		
		return outList;
	}
	
	/// <summary>
	/// Create a polygon mesh
	/// </summary>
	/// <param name="poly">A list of the polygon vertexes</param>
	/// <param name="thickness">The thickness of the polygon</param>
	/// <param name="dontInvert">Passed to the triangulator to control the vertex order, which decides which side of the polygon renders.</param>
	/// <returns>The polygon mesh</returns>
	private Mesh CreateMesh(Vector2[] poly, bool dontInvert, float thickness)
	{

		// The triangulator returns index triples into poly for one face; the same triples are
		// reused for both faces below.
		Triangulator tr = new Triangulator(poly);
		int[] indices = tr.Triangulate(dontInvert);

		// Create the mesh
		Mesh msh = new Mesh();
		
		// Create the Vector3 vertices
		Vector3[] vertices = new Vector3[poly.Length * 2];
		
		// Vertex i lies on the front face and vertex i + n on the back, where n = poly.Length; the
		// faces sit at -thickness and +thickness, so thickness 2 gives a slab 4 units deep.
		for (int i = 0; i < poly.Length; i++)
		{
			vertices[i].x = poly[i].x;
			vertices[i].y = poly[i].y;
			vertices[i].z = -thickness;
			
			vertices[i + poly.Length].x = poly[i].x;
			vertices[i + poly.Length].y = poly[i].y;
			vertices[i + poly.Length].z = thickness;
		}
		
		// Example: a square (n = 4) triangulated into 2 triangles has 6 indices, so the array
		// holds 6 + 6 + 4 * 6 = 36 entries, which is 12 triangles.
		int[] triangles = new int[((indices.Length * 2) + (poly.Length * 6))];
		
		int triangleCount = 0;
		
		for (int i = 0; i < indices.Length; i+=3)
		{
			triangles[i] = indices[i];
			triangles[i + 1] = indices[i+1];
			triangles[i + 2] = indices[i+2];
		}
		
		triangleCount += indices.Length;
		
		for (int i = 0; i < indices.Length; i+=3)
		{
			// The back face reverses each triple's order, so its triangles face the opposite way
			// to the front ones.
			triangles[triangleCount + i] = indices[i + 2] + poly.Length ;
			triangles[triangleCount + i + 1] = indices[i + 1]  + poly.Length ;
			triangles[triangleCount + i + 2] = indices[i] + poly.Length ;
		}
		
		triangleCount += indices.Length;
		
		for (int i = 0; i < poly.Length; i++)
		{
			// The modulo joins the last vertex back to the first; each edge becomes two triangles
			// spanning front and back.
			int i2 = (i + 1) % poly.Length;  
			
			triangles[triangleCount] = i;
			triangles[triangleCount + 1] = i2;
			triangles[triangleCount + 2] = i + poly.Length;
			
			triangles[triangleCount + 3] = i2;
			triangles[triangleCount + 4] = i2 + poly.Length;
			triangles[triangleCount + 5] = i + poly.Length;
			
			triangleCount += 6;
		}
		
		// Assign our mesh's properties
		msh.vertices = vertices;
		msh.triangles = triangles;
		
		vertices = null;
		triangles = null;
		
		tr = null;
		
		// Normals and bounds are computed here, and Optimize may then reorder vertices and
		// triangles for rendering.
		msh.RecalculateNormals();
		msh.RecalculateBounds();
		msh.Optimize();
		
		return msh;
	}
}
