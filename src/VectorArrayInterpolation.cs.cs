/*
 * Moves a target back and forth along a Hermite spline through vectorData once per second, timed
 * by real time rather than game time, and draws that spline as gizmo line segments.
 */
using UnityEngine;

[AddComponentMenu("")]
public class VectorArrayInterpolation : MonoBehaviour
{
    public Vector3[] vectorData;

    public float lineResolution;
    public Transform animatedObject;

    private float parameter;

    void Update()
    {
        parameter = Mathf.PingPong(Time.realtimeSinceStartup, 1.0f);

        // Splits the 0–1 parameter into a segment index and a fraction within it; with 5 points
        // and parameter 0.6, intParam is 2, localStep 0.25, localParam 0.4.
        int intParam = Mathf.FloorToInt((vectorData.Length - 1) * parameter);
        float localStep = 1f / (vectorData.Length - 1);
        float localParam = (parameter - intParam * localStep) / localStep;

        SplineInterpolator interpolator = new HermiteInterpolator();
        Vector3 newVector = interpolator.InterpolateVector(localParam, intParam, false, vectorData, 0);

        animatedObject.transform.position = newVector;
    }

    void OnDrawGizmos()
    {
        SplineInterpolator interpolator = new HermiteInterpolator();

        // Each segment is drawn as lineResolution straight lines between sampled spline points.
        float step = 1f / lineResolution;

        for (int i = 0; i < vectorData.Length; i++)
            for (float p = 0f; p <= 1f - step; p += step)
                Gizmos.DrawLine(
                    interpolator.InterpolateVector(p, i, false, vectorData, 0),
                    interpolator.InterpolateVector(p + step, i, false, vectorData, 0)
                );
    }

    public VectorArrayInterpolation()
    {
    }

    protected internal VectorArrayInterpolation(System.UIntPtr dummy) : base(dummy)
    {
    }
}
