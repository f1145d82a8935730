// Stand-in for SuperSplines' Spline: a Hermite spline through its nodes, parametrised 0..1 by arc length.
using System.Collections.Generic;
using UnityEngine;

public class Spline : MonoBehaviour
{
    // Samples per segment for the arc-length table.
    private const int LengthSteps = 32;

    public List<SplineNode> splineNodesArray = new List<SplineNode>();

    // The up direction GetOrientationOnSpline turns the tangent around.
    public Vector3 tangentUpVector = Vector3.up;

    /// <summary>
    /// Always Hermite and never closed in this stub, unlike SuperSplines' Spline, where
    /// interpolationMode and autoClose choose the curve.
    /// </summary>
    private readonly HermiteInterpolator interpolator = new HermiteInterpolator();

    public SplineNode[] SegmentNodes
    {
        get { return splineNodesArray.FindAll(n => n != null).ToArray(); }
    }

    public float Length
    {
        get
        {
            Vector3[] points = NodePositions();
            float length = 0;
            for (int i = 0; i < points.Length - 1; i++)
            {
                length += SegmentLength(points, i);
            }
            return length;
        }
    }

    public Vector3 GetPositionOnSpline(float param)
    {
        Vector3[] points = NodePositions();
        int segment;
        float t = Locate(points, param, out segment);
        return interpolator.InterpolateVector(t, segment, false, points, 0);
    }

    public Vector3 GetTangentToSpline(float param)
    {
        Vector3[] points = NodePositions();
        int segment;
        float t = Locate(points, param, out segment);
        return interpolator.InterpolateVector(t, segment, false, points, 1);
    }

    public Quaternion GetOrientationOnSpline(float param)
    {
        return Quaternion.LookRotation(GetTangentToSpline(param), tangentUpVector);
    }

    public SplineSegment GetSplineSegment(float param)
    {
        int segment;
        Locate(NodePositions(), param, out segment);
        return new SplineSegment(SegmentNodes[segment]);
    }

    private Vector3[] NodePositions()
    {
        SplineNode[] nodes = SegmentNodes;
        Vector3[] points = new Vector3[nodes.Length];
        for (int i = 0; i < nodes.Length; i++)
        {
            points[i] = nodes[i].transform.position;
        }
        return points;
    }

    private float SegmentLength(Vector3[] points, int i)
    {
        float length = 0;
        Vector3 last = points[i];
        for (int s = 1; s <= LengthSteps; s++)
        {
            Vector3 p = interpolator.InterpolateVector((float)s / LengthSteps, i, false, points, 0);
            length += Vector3.Distance(last, p);
            last = p;
        }
        return length;
    }

    /// <summary>
    /// Finds the segment and its local parameter that lie at param times the spline's length.
    /// </summary>
    private float Locate(Vector3[] points, float param, out int segment)
    {
        segment = 0;
        if (points.Length < 2)
        {
            return 0;
        }

        float[] lengths = new float[points.Length - 1];
        float total = 0;
        for (int i = 0; i < lengths.Length; i++)
        {
            lengths[i] = SegmentLength(points, i);
            total += lengths[i];
        }

        float distance = Mathf.Clamp01(param) * total;
        while (segment < lengths.Length - 1 && distance > lengths[segment])
        {
            distance -= lengths[segment];
            segment++;
        }
        if (lengths[segment] <= 0)
        {
            return 0;
        }

        // Walk the segment's samples to the one that passes the distance, then interpolate.
        Vector3 last = points[segment];
        float walked = 0;
        for (int s = 1; s <= LengthSteps; s++)
        {
            Vector3 p = interpolator.InterpolateVector((float)s / LengthSteps, segment, false, points, 0);
            float step = Vector3.Distance(last, p);
            if (walked + step >= distance && step > 0)
            {
                return (s - 1 + (distance - walked) / step) / LengthSteps;
            }
            walked += step;
            last = p;
        }
        return 1;
    }
}
