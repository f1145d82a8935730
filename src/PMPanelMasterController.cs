/*
 * Shows and hides UI panels that are grouped under screens, either snapping them to their end pose
 * or animating position, rotation, scale and alpha over time. A singleton, found on first access,
 * gathers every loaded screen and its panels into lists and into dictionaries keyed by name.
 * Initialize then places each panel at its shown or hidden pose. DoTransition is the entry point:
 * it sends the screen and panel messages, then either applies a short transition at once or queues
 * it for a single coroutine. That coroutine advances every queued transition each frame until the
 * queue is empty.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

public class PMPanelMasterController : MonoBehaviour {

	#region FIELDS

	// Can be edited in the inspector, if true the panels will use Time.fixedDeltaTime as the delta for the transitions before Time.deltaTime
	public bool fixedDelta = false;

	// List of all screens this controller has
	public List<PMScreen> screens = new List<PMScreen>();
	// Dictionary of all screens this controller has
	public Dictionary<string, PMScreen> screensDictionary = new Dictionary<string, PMScreen>();

	// List of all panels that are transitioning (for the update loop)
	private List<PMTransition> transitioningPanelCommands = new List<PMTransition>();

	// Reference to whether the controller has screens
	private bool hasScreens = false;

	// Singleton instance of the panel master controller
	[SerializeField]
	private static PMPanelMasterController _instance;
	/// <summary>
	/// Finds the controller lazily on first access, and returns null if the scene has none.
	/// </summary>
	public static PMPanelMasterController Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = (PMPanelMasterController)FindObjectOfType(typeof(PMPanelMasterController));
				if (_instance != null)
				{
					// Collecting here means screens and panels are already registered before the
					// first caller uses the instance.
					_instance.CollectAllScreensAndPanels();
				}
			}
			return _instance;
		}
	}

	#endregion


		/// <summary>
	/// Use this for initialization
	/// </summary>
	public void Start()
	{
		// Keeps the controller alive across scene loads, so queued transitions and the singleton
		// reference survive.
		DontDestroyOnLoad(gameObject);
	}
	
	/// <summary>
	/// Initializes and sets all panels/screens to hidden
	/// </summary>
	/// <param name='hide'>
	/// Optional flag to set panels/screens to hidden
	/// </param>
	public void Initialize(bool hide=true)
	{
		// Collect panels
		CollectAllScreensAndPanels();
		
		// Hide all panels
		if (hide == true)
		{
			for (int i=0; i<screens.Count; i++)
			{
				PMScreen screen = screens[i];
				
				// SET STATE //
				screen.Visible = true;
				
				for (int j=0; j<screen.Panels.Count; j++)
				{
					PMPanel panel = screen.Panels[j];
					
					// A panel starts shown only if both it and its screen have ShowOnStart; for
					// example, a screen set to true with a panel set to false leaves that panel
					// hidden and inactive.
					bool show = screen.ShowOnStart && panel.ShowOnStart;
					
					panel.uiPanel.cachedTransform.localPosition = show ? panel.PositionWhenVisible : panel.PositionWhenHidden;
					panel.uiPanel.cachedTransform.localRotation = show ? panel.RotationWhenVisible : panel.RotationWhenHidden;
					panel.uiPanel.cachedTransform.localScale = show ? panel.ScaleWhenVisible : panel.ScaleWhenHidden;
					panel.uiPanel.alpha = show ? panel.TransparencyWhenVisible : panel.TransparencyWhenHidden;
					panel.uiPanel.cachedGameObject.SetActive(show);
					
					panel.IsVisible = show;
				}
			}
		}
	}
	
	/// <summary>
	/// Collects all screens and panels in the scene
	/// </summary>
	public void CollectAllScreensAndPanels()
	{
		screensDictionary.Clear();
		screens = null;
		
		// FindObjectsOfTypeAll also returns inactive objects, so screens on disabled GameObjects
		// are collected as well.
		screens = new List<PMScreen>((PMScreen[])Resources.FindObjectsOfTypeAll(typeof(PMScreen)));
		
		for (int i=0; i<screens.Count; i++)
		{
			PMScreen screen = screens[i];
			
			// When two screens share a name, the first one found stays in the dictionary, but both
			// stay in the list and both collect their panels.
			if (!screensDictionary.ContainsKey(screen.screenName))
			{
				screensDictionary.Add (screen.screenName, screen);
			}
			
			screen.CollectPanels();
		}
		
		hasScreens = true;
	}
	
	/// <summary>
	/// Do a panel transition
	/// </summary>
	/// <param name='transition'>
	/// PMTransition containing parameters for the transition and the PMPanel/PMScreen which transitions
	/// </param>
	public void DoTransition(PMTransition transition)
	{
		// if we're calling functions on the screen show or hide them
		if (transition.pmScreen.CallTarget != null && ((transition.pmScreen.Visible && transition.view == TransitionOperation.Hide) || (!transition.pmScreen.Visible && transition.view == TransitionOperation.Show)))
		{
			string functionName = transition.view == TransitionOperation.Show ? transition.pmScreen.CallOnShowFunctionName : transition.pmScreen.CallOnHideFunctionName;
			transition.pmScreen.CallTarget.SendMessage(functionName, null, SendMessageOptions.DontRequireReceiver);
		}

		/// General purpose panel transition
		if (transition.pmPanel != null)
		{
			// Nothing happens when the panel is already in the requested state, so showing a
			// visible panel twice doesn't restart its animation.
			if ((transition.pmPanel.IsVisible == false && transition.view == TransitionOperation.Show) ||
			    (transition.pmPanel.IsVisible == true && transition.view == TransitionOperation.Hide))
			{
				PMPanel panel = transition.pmPanel;
				
				if (transition.pmPanel.IsVisible == false)
				{
					// The panel is activated before it animates in, so it can be seen during the
					// transition.
					panel.uiPanel.cachedGameObject.SetActive(true);
				}
				
				string functionName = transition.view == TransitionOperation.Show ? panel.CallOnShowFunctionName : panel.CallOnHideFunctionName;
				
				if (panel.HasEventFunctions == true && panel.CallTarget != null && !string.IsNullOrEmpty(functionName))
				{
					// RequireReceiver makes Unity log an error if no component on the target has
					// this method.
					panel.CallTarget.SendMessage(functionName, null, SendMessageOptions.RequireReceiver);
				}

				if (transition.OnTransitionStart != null) transition.OnTransitionStart();
				
				// Durations under 0.025 seconds skip the coroutine and jump straight to the end
				// pose, so the completion callbacks run within this call.
				if (transition.transitionDuration < 0.025f)
				{
					ImmediateSet(transition);
					if (transition.OnTransitionComplete != null) transition.OnTransitionComplete();
					
					functionName = transition.view == TransitionOperation.Show ? panel.CallAfterShowFunctionName : panel.CallAfterHideFunctionName;
					if (panel.HasEventFunctions == true && panel.CallTarget != null && !string.IsNullOrEmpty(functionName))
					{
						panel.CallTarget.SendMessage(functionName, null, SendMessageOptions.RequireReceiver);
					}
				}
				else
				{
					transitioningPanelCommands.Add (transition);
					// Only the first queued transition starts the coroutine; while the list is
					// non-empty, the running loop picks up later additions, so only one loop runs
					// at a time.
					if (transitioningPanelCommands.Count == 1)
					{
						StartCoroutine(PanelTransitionUpdateLoop());
					}
				}
			}
		}
	}
	
	private IEnumerator PanelTransitionUpdateLoop()
	{
		while (transitioningPanelCommands.Count > 0)
		{
			int count = transitioningPanelCommands.Count;

			for (int i=0; i<count; i++)
			{
				PMTransition transition = transitioningPanelCommands[i];
				transition.InitTransition();

				PMPanel panel = transition.pmPanel;
				PMPanel chainedPanel = transition.chainedPanel;
				
				// Normalized time feeds the panel's curve: with a duration of 0.3 and a current
				// time of 0.15, the curve is evaluated at 0.5. Time is added only after the lerp,
				// so the first frame draws the start pose.
				transition.transitionDeltaTime = panel.TransitionCurveIn.Evaluate(transition.currentTransitionTime/transition.transitionDuration);

				if (transition.currentTransitionTime < transition.transitionDuration)
				{
					panel.uiPanel.cachedTransform.localPosition = Vector3.Lerp(transition.posFrom, transition.posTo, transition.transitionDeltaTime);
					panel.uiPanel.cachedTransform.localRotation = Quaternion.Lerp(transition.rotFrom, transition.rotTo, transition.transitionDeltaTime);
					panel.uiPanel.alpha = Mathf.Lerp(transition.alphaFrom, transition.alphaTo, transition.transitionDeltaTime);
					panel.uiPanel.cachedTransform.localScale = Vector3.Lerp(transition.scaleFrom, transition.scaleTo, transition.transitionDeltaTime);

					if (chainedPanel != null)
					{
						// The chained panel is returned to its original parent once this panel has
						// moved more than 1280 units along x, in the direction of posTo.
						if ((transition.posTo.x < 0 && panel.uiPanel.cachedTransform.localPosition.x < -1280)
						    || (transition.posTo.x > 0 && panel.uiPanel.cachedTransform.localPosition.x > 1280))
						{
							if(transition.originalChainedPanelParent == null)
							{
								Debug.LogError("Didn't find original panel parent");
							}

							chainedPanel.uiPanel.transform.parent = transition.originalChainedPanelParent;
							chainedPanel.transform.localPosition = new Vector3(0, 0, 0);
							
							// The after-hide and after-show names are crossed on purpose: showing
							// this panel sends the chained panel its after-hide message.
							string functionName = transition.view == TransitionOperation.Show ? chainedPanel.CallAfterHideFunctionName : chainedPanel.CallAfterShowFunctionName;

							if (!string.IsNullOrEmpty(functionName))
							{
								chainedPanel.CallTarget.SendMessage(functionName, null, SendMessageOptions.RequireReceiver);
							}

						}
					}
				}
				else
				{
					// The final position comes from the panel's own visible or hidden position
					// rather than from posTo, which gives an exact end point.
					panel.uiPanel.cachedTransform.localPosition = transition.view == TransitionOperation.Hide ? panel.PositionWhenHidden : panel.PositionWhenVisible;

					panel.uiPanel.cachedTransform.localRotation = transition.rotTo;
					panel.uiPanel.alpha = transition.alphaTo;
					panel.uiPanel.cachedTransform.localScale = transition.scaleTo;
					
					panel.FadeOnTransition = false;
					
					if (transition.finishedFunctionCallName != "")
					{
						panel.CallTarget.SendMessage(transition.finishedFunctionCallName, null, SendMessageOptions.RequireReceiver);
					}
					
					if (transition.OnTransitionComplete != null) transition.OnTransitionComplete();
					
					panel.uiPanel.cachedGameObject.SetActive(transition.view == TransitionOperation.Show);
					
					// After RemoveAt, the next entry has moved into slot i, so the index steps
					// back; for example, i=0 becomes -1 and the loop's increment brings it back to
					// 0, while i=3 becomes 2 and then 3 again.
					transitioningPanelCommands.RemoveAt(i);
					i = i-1 != 0 ? i-1 : i;
					
					// Get the new count
					count = transitioningPanelCommands.Count;
					
					transition.EndTransition();
					// The continue skips the time increment for the transition that has just
					// finished.
					continue;
				}
				
				transition.currentTransitionTime += fixedDelta ? Time.fixedDeltaTime : Time.deltaTime;
			}
			
			// Waits one frame before advancing all transitions again.
			yield return null;
		}

		yield return null;
	}
	
	/// <summary>
	/// Makes the transition happen in a single call, to prevent 0 delta timed transitions
	/// </summary>
	/// <param name='transition'>
	/// Transition.
	/// </param>
	private void ImmediateSet(PMTransition transition)
	{
		transition.InitTransition();

		bool show = transition.view == TransitionOperation.Show;

		transition.pmPanel.uiPanel.cachedTransform.localPosition = show ? transition.pmPanel.PositionWhenVisible : transition.pmPanel.PositionWhenHidden;
		transition.pmPanel.uiPanel.cachedTransform.localRotation = show ? transition.pmPanel.RotationWhenVisible : transition.pmPanel.RotationWhenHidden;
		transition.pmPanel.uiPanel.cachedTransform.localScale = show ? transition.pmPanel.ScaleWhenVisible : transition.pmPanel.ScaleWhenHidden;
		transition.pmPanel.uiPanel.alpha = transition.view == TransitionOperation.Show ? transition.pmPanel.TransparencyWhenVisible : transition.pmPanel.TransparencyWhenHidden;
		// The panel's active state follows the requested view, so a hidden panel ends up inactive,
		// just as it does in Initialize.
		transition.pmPanel.uiPanel.cachedGameObject.SetActive(show);
		
		transition.pmPanel.IsVisible = show;
		
		if(transition.chainedPanel != null)
		{
			// The position is tested after the snap, so here the chained panel is restored only
			// when the final pose itself lies beyond ±1280 on x.
			if ((transition.posTo.x < 0 && transition.pmPanel.uiPanel.cachedTransform.localPosition.x < -1280)
			    || (transition.posTo.x > 0 && transition.pmPanel.uiPanel.cachedTransform.localPosition.x > 1280))
			{
				if(transition.originalChainedPanelParent == null)
				{
					Debug.LogError("Didn't find original panel parent");
				}
				
				transition.chainedPanel.uiPanel.transform.parent = transition.originalChainedPanelParent;
				transition.chainedPanel.transform.localPosition = new Vector3(0, 0, 0);
				
				string functionName = transition.view == TransitionOperation.Show ? transition.chainedPanel.CallAfterHideFunctionName : transition.chainedPanel.CallAfterShowFunctionName;
				
				if (!string.IsNullOrEmpty(functionName))
				{
					transition.chainedPanel.CallTarget.SendMessage(functionName, null, SendMessageOptions.RequireReceiver);
				}
				
			}
		}

		transition.EndTransition();
	}
}
