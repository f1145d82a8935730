/*
 * Base for objects sized by a scale factor: by default the factor becomes a uniform scale, while
 * subclasses may map it through min and max.
 */
using UnityEngine;

public class ScaleObject : MonoBehaviour 
{
	#region Public Variables

	public float min;
	public float max;

	#endregion Public Variables

	#region MonoBehaviour
	public virtual void SetScaleFactor( float factor )
	{
		transform.localScale = Vector3.one * factor;
	}
	
	#endregion MonoBehaviour

	public ScaleObject()
	{
	}

	protected internal ScaleObject(System.UIntPtr dummy) : base(dummy)
	{
	}
}
