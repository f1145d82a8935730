/*
 * Keeps a memory debug label hidden by disabling it and deactivating its own object on wake,
 * enable and start.
 */
using UnityEngine;

public class MemMonitor : MonoBehaviour {

	public UILabel memDebugLabel = null;
	
	void Start()
	{
		memDebugLabel.enabled = false;
		gameObject.SetActive(false);
	}
	
	
	void Awake()
	{
		memDebugLabel.enabled = false;
		gameObject.SetActive(false);
	}
	
	void OnEnable()
	{
		memDebugLabel.enabled = false;
		gameObject.SetActive(false);
	}
	
	void Update () 
	{
		
	}
	
}
