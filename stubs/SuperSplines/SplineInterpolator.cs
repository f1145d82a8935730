// Stand-in for SuperSplines' interpolators: cubic Hermite curves through a row of nodes.
using System.Collections.Generic;
using UnityEngine;

public abstract class SplineInterpolator
{
    /// <summary>
    /// The point (derivationOrder 0) or its first or second derivative at t in 0..1 on the segment
    /// from nodes[index] to nodes[index + 1].
    /// </summary>
    public abstract Vector3 InterpolateVector(float t, int index, bool autoClose, IList<Vector3> nodes, int derivationOrder);
}

public class HermiteInterpolator : SplineInterpolator
{
    public override Vector3 InterpolateVector(float t, int index, bool autoClose, IList<Vector3> nodes, int derivationOrder)
    {
        Vector3 p0 = Node(nodes, index - 1, autoClose);
        Vector3 p1 = Node(nodes, index, autoClose);
        Vector3 p2 = Node(nodes, index + 1, autoClose);
        Vector3 p3 = Node(nodes, index + 2, autoClose);

        // Catmull-Rom tangents: half the chord between each node's neighbours.
        Vector3 m1 = (p2 - p0) * 0.5f;
        Vector3 m2 = (p3 - p1) * 0.5f;

        float t2 = t * t;
        float t3 = t2 * t;
        float h00, h10, h01, h11;
        switch (derivationOrder)
        {
            case 0:
                h00 = 2 * t3 - 3 * t2 + 1;
                h10 = t3 - 2 * t2 + t;
                h01 = -2 * t3 + 3 * t2;
                h11 = t3 - t2;
                break;
            case 1:
                h00 = 6 * t2 - 6 * t;
                h10 = 3 * t2 - 4 * t + 1;
                h01 = -6 * t2 + 6 * t;
                h11 = 3 * t2 - 2 * t;
                break;
            default:
                h00 = 12 * t - 6;
                h10 = 6 * t - 4;
                h01 = -12 * t + 6;
                h11 = 6 * t - 2;
                break;
        }
        return p1 * h00 + m1 * h10 + p2 * h01 + m2 * h11;
    }

    private static Vector3 Node(IList<Vector3> nodes, int i, bool autoClose)
    {
        int n = nodes.Count;
        if (autoClose)
        {
            return nodes[((i % n) + n) % n];
        }
        return nodes[Mathf.Clamp(i, 0, n - 1)];
    }
}
