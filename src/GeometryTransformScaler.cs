/*
 * Scales each target between its index-matched minimum and maximum by one shared factor, which
 * Lerp clamps to 0..1.
 */
using UnityEngine;

public class GeometryTransformScaler : MonoBehaviour, IUnitySerializable
{
	public Transform[] scaleTargets;

	public Vector3[] scaleMin;

	public Vector3[] scaleMax;

	public void SetFactor(float f)
	{
		for (int i = 0; i < scaleTargets.Length; i++)
		{
			scaleTargets[i].localScale = Vector3.Lerp(scaleMin[i], scaleMax[i], f);
		}
	}
}
