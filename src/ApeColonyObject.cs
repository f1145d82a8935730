/*
 * Shows an ape colony marker on a country in one of several states. Initialise attaches it to a
 * CountryView and applies the state. SetState switches between the alive and destroyed child
 * objects, and SetScaleFactor maps a factor linearly between min and max.
 */
using UnityEngine;

public class ApeColonyObject : MapObject
{
	#region Public Variables
	
	public GameObject activeObject;
	public GameObject destroyedObject;
	public EApeColonyState  colonyState;
	
	#endregion Public Variables

	#region MonoBehaviour
	
	void OnEnable()
	{
	}

	void OnDisable()
	{
	}

	public void Remove()
	{
		CInterfaceManager.Instance.RemoveScaleObject(this);
		Destroy (gameObject);
	}

	public void Initialise( EApeColonyState state, CountryView parent)
	{
		parent.AttachColony(this);
		colonyState = state;
		SetState(colonyState);
	}
	
	public void SetState(EApeColonyState state )
	{
		colonyState = state;

		activeObject.SetActive( colonyState == EApeColonyState.APE_COLONY_ALIVE );
		destroyedObject.SetActive( colonyState == EApeColonyState.APE_COLONY_DESTROYED );

		// For the none state both children are off and the object itself is hidden.
		gameObject.SetActive( !(colonyState == EApeColonyState.APE_COLONY_NONE) );
	}

	public override void SetScaleFactor( float factor)
	{
		// Linear interpolation: with min 0.5, max 1.5 and factor 0.5, activeScale is 1.0, while z
		// stays at 1.
		float activeScale = min + (factor * (max - min));
		transform.localScale = new Vector3( activeScale, activeScale, 1 );
	}

	public void UpdateSprite()
	{
		switch (colonyState)
		{
			case EApeColonyState.APE_COLONY_ALIVE:
				activeObject.GetComponent<UISprite>().Update();
				activeObject.GetComponent<UISprite>().MarkAsChanged();
				break;

			case EApeColonyState.APE_COLONY_DESTROYED:
				destroyedObject.GetComponent<UISprite>().Update();
				destroyedObject.GetComponent<UISprite>().MarkAsChanged();
				break;
		}
	}
	#endregion MonoBehaviour
}
