/*
 * Collects the NGUI widget containers and box colliders found under a game object, so that input
 * on all of them can be switched off or on in one call to EnableInput.
 */
using System.Collections.Generic;
using WinControls;
using UnityEngine;

public class NGUIInputStateToggler : MonoBehaviour {
	
	public List<UIWidgetContainer> interactors = new List<UIWidgetContainer>();
	public List<BoxCollider2D> boxColliders2D = new List<BoxCollider2D>();
	public List<BoxCollider> boxColliders = new List<BoxCollider>();
	
	
	void Start () {
		// Only this list is emptied before searching, so any box colliders already in the other
		// two lists stay and are added to again. GetComponentsInChildren also returns components
		// on this object itself.
		interactors.Clear();
		
		foreach (UIWidgetContainer w in gameObject.transform.GetComponentsInChildren<UIWidgetContainer>())
		{
			interactors.Add(w);
		}
		foreach (BoxCollider2D w in gameObject.transform.GetComponentsInChildren<BoxCollider2D>())
		{
			boxColliders2D.Add(w);
			
		}
		foreach (BoxCollider w in gameObject.transform.GetComponentsInChildren<BoxCollider>())
		{
			boxColliders.Add(w);
		}
	}
	
	/// <summary>
	/// Appends the components found under another object with no check for duplicates, so
	/// registering the same object twice lists its components twice.
	/// </summary>
	void RegisterItem(GameObject g)
	{
		foreach (UIWidgetContainer w in g.transform.GetComponentsInChildren<UIWidgetContainer>())
		{
			interactors.Add(w);
		}
		foreach (BoxCollider2D w in g.transform.GetComponentsInChildren<BoxCollider2D>())
		{
			boxColliders2D.Add(w);
		}
		foreach (BoxCollider w in g.transform.GetComponentsInChildren<BoxCollider>())
		{
			boxColliders.Add(w);
		}
	}
	void Update () {
	
	}
	
	/// <summary>
	/// BoxCollider2D entries are gathered but not toggled here; only 3D box colliders and widget
	/// containers change.
	/// </summary>
	public void EnableInput(bool state)
	{
		for (int i = 0; i < boxColliders.Count; i++)
		{
			boxColliders[i].enabled = state;
		}
		for (int i = 0; i < interactors.Count; i++)
		{
			interactors[i].enabled = state;
		}
	}
}
