using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// Groups panels under one named screen and tracks whether the screen is visible.
/// </summary>
public class PMScreen : MonoBehaviour {
	
	#region FIELDS
	/// Rename screen in editor (to avoid name conflicts with GameObject name)
	public string screenName;

	// Default value for when the scene loads and initialize is called.
	public bool ShowOnStart = true;
	/// Set if the screen shows in the editor
	[HideInInspector]
	public bool IsShownEditor = false;
	/// Is the screen visible
	public bool Visible = false;
	
	/// Does the screen call functions
	public bool HasCallFunctions = false;
	/// Target of the function call
	public GameObject CallTarget;
	
	/// Function name to call when the screen shows
	public string CallOnShowFunctionName;
	/// Function name to call when the screen hides
	public string CallOnHideFunctionName;
	
	// List of all panels in the screen
	public List<PMPanel> Panels = new List<PMPanel>();
	
	// Dictionary of all panels this controller has
	public Dictionary<string, PMPanel> PanelsDictionary = new Dictionary<string, PMPanel>();
	
	#endregion // END FIELDS

	/// <summary>
	/// Updates the name of the screen to be the GameObjects name
	/// </summary>
	public void UpdateName()
	{
		// Copies the GameObject name, so the screen's key in the controller changes with it.
		screenName = gameObject.name;
	}
	
	/// <summary>
	/// Collects all of this screens panels
	/// </summary>
	public void CollectPanels()
	{
		PanelsDictionary.Clear();

		// Passing true includes inactive child panels, which hidden panels usually are.
		Panels = new List<PMPanel>(GetComponentsInChildren<PMPanel>(true));
		
		for (int i=0; i<Panels.Count; i++)
		{
			PMPanel panel = Panels[i];
			
			// With duplicate panel names only the first is reachable by name; all stay in Panels.
			if (!PanelsDictionary.ContainsKey(panel.panelName))
			{
				PanelsDictionary.Add (panel.panelName, panel);
			}
		}
	}

}
