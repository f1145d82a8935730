/*
 * Base overlay component whose SetActive toggles its whole GameObject, with empty virtual hooks
 * for subclasses to override.
 */
using UnityEngine;

public class CGameOverlay : MonoBehaviour {// MonoBehaviour
	
	public float mfFadeInTime		= -1f;
	public float mfFadeOutTime		= -1f;
	
	public virtual void SetActive( bool b )
	{
		gameObject.SetActive( b );
	}
	public virtual void Initialise() {}
	public virtual void Setup() {}
}
