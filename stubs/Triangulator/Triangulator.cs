// Stand-in for the Triangulator plug-in: ear-clipping triangulation of a simple 2D polygon.
using System.Collections.Generic;
using UnityEngine;

public class Triangulator
{
    private readonly Vector2[] points;

    public Triangulator(Vector2[] points)
    {
        this.points = points;
    }

    /// <summary>
    /// Returns three point indices per triangle, clockwise; dontInvert keeps them counter-clockwise.
    /// </summary>
    public int[] Triangulate(bool dontInvert)
    {
        List<int> indices = new List<int>();
        int n = points.Length;
        if (n < 3)
        {
            return indices.ToArray();
        }

        // Work on a counter-clockwise copy of the index order.
        int[] V = new int[n];
        bool ccw = Area() > 0;
        for (int i = 0; i < n; i++)
        {
            V[i] = ccw ? i : n - 1 - i;
        }

        int nv = n;
        int guard = 2 * nv;
        for (int v = nv - 1; nv > 2; )
        {
            // A self-intersecting or degenerate outline has no ear left.
            if (guard-- <= 0)
            {
                break;
            }

            int u = v < nv ? v : 0;
            v = u + 1 < nv ? u + 1 : 0;
            int w = v + 1 < nv ? v + 1 : 0;

            if (IsEar(u, v, w, nv, V))
            {
                indices.Add(V[u]);
                indices.Add(V[v]);
                indices.Add(V[w]);
                for (int s = v; s < nv - 1; s++)
                {
                    V[s] = V[s + 1];
                }
                nv--;
                guard = 2 * nv;
            }
        }

        if (!dontInvert)
        {
            indices.Reverse();
        }
        return indices.ToArray();
    }

    private float Area()
    {
        float a = 0;
        for (int p = points.Length - 1, q = 0; q < points.Length; p = q++)
        {
            a += points[p].x * points[q].y - points[q].x * points[p].y;
        }
        return a * 0.5f;
    }

    private bool IsEar(int u, int v, int w, int nv, int[] V)
    {
        Vector2 A = points[V[u]];
        Vector2 B = points[V[v]];
        Vector2 C = points[V[w]];
        if (Cross(A, B, C) < 1e-6f)
        {
            return false;
        }
        for (int p = 0; p < nv; p++)
        {
            if (p == u || p == v || p == w)
            {
                continue;
            }
            Vector2 P = points[V[p]];
            if (Cross(A, B, P) >= 0 && Cross(B, C, P) >= 0 && Cross(C, A, P) >= 0)
            {
                return false;
            }
        }
        return true;
    }

    private static float Cross(Vector2 a, Vector2 b, Vector2 c)
    {
        return (b.x - a.x) * (c.y - a.y) - (b.y - a.y) * (c.x - a.x);
    }
}
