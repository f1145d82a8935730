using UnityEngine;

/// <summary>
/// One row of the stats table; empty is true until the row is given data.
/// </summary>
public class InfectionSpreadRow : MonoBehaviour {

	public UISprite background;
	public UILabel infectedCountry;
	public UILabel healthyCountry;
	public UILabel destroyedCountry;
	public bool empty=true;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
