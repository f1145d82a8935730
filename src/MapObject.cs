/*
 * A ScaleObject that parents itself under a CountryView at the country's origin with unit scale,
 * then shows either its on or its off child depending on a boolean state.
 */
using UnityEngine;

public class MapObject : ScaleObject
{
	#region Public Variables
	
	public GameObject stateOn;
	public GameObject stateOff;
	public CountryView country;
	
	#endregion Public Variables

	#region Public Functions

	public virtual void Initialise( bool initialState, CountryView parent)
	{
		country = parent;
		transform.parent = country.transform;

		transform.localPosition = Vector3.zero;
		transform.localScale = Vector3.one;

		SetState( initialState );
	}

	public virtual void SetState(bool state )
	{
		stateOn.SetActive( state );
		stateOff.SetActive( !state );
	}

	#endregion Public Functions
}
