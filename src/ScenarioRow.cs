using UnityEngine;
using System.Collections.Generic;

public class ScenarioRow : MonoBehaviour
{
    public UILabel scenarioName;
    public List<UISprite> bioHazards;
    public string scenarioID;
    public UISprite lockSelectSprite;
    public int releaseDate;
    /// <summary>
    /// Rows start unlocked unless this default is overridden, for example in the Inspector.
    /// </summary>
    public bool locked = false; 

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
