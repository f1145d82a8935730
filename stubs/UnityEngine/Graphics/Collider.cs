// Stand-in for UnityEngine's Collider, MeshCollider, BoxCollider and BoxCollider2D: shapes that casts can hit.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;

        public Collider()
        {
        }

        protected internal Collider(UIntPtr dummy)
        {
        }

        /// <summary>
        /// The nearest point where the ray meets this collider's surface, from either side.
        /// </summary>
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            List<Vector3> tris = WorldTriangles();
            float best = maxDistance;
            bool found = false;
            for (int i = 0; i + 2 < tris.Count; i += 3)
            {
                float t;
                if (RayTriangle(ray, tris[i], tris[i + 1], tris[i + 2], out t) && t <= best)
                {
                    best = t;
                    found = true;
                }
            }
            if (found)
            {
                hitInfo.collider = this;
                hitInfo.distance = best;
                hitInfo.point = ray.GetPoint(best);
            }
            return found;
        }

        /// <summary>
        /// Where a sphere moving along the ray first touches this collider, within maxDistance.
        /// </summary>
        internal bool SphereCast(Ray ray, float radius, float maxDistance, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            List<Vector3> tris = WorldTriangles();
            float best = float.MaxValue;
            Vector3 bestPoint = Vector3.zero;
            for (int i = 0; i + 2 < tris.Count; i += 3)
            {
                Vector3 a = tris[i], b = tris[i + 1], c = tris[i + 2];
                // The distance from the moving centre to a triangle is convex in the travel, so a
                // ternary search finds its least value and a bisection the first touch before it.
                float lo = Mathf.Max(0f, Mathf.Min(Mathf.Min(Along(ray, a), Along(ray, b)), Along(ray, c)) - radius);
                float hi = Mathf.Min(maxDistance, Mathf.Max(Mathf.Max(Along(ray, a), Along(ray, b)), Along(ray, c)) + radius);
                if (hi < lo)
                {
                    continue;
                }
                float l = lo, h = hi;
                for (int k = 0; k < 60; k++)
                {
                    float m1 = l + (h - l) / 3f;
                    float m2 = h - (h - l) / 3f;
                    if (DistanceTo(ray.GetPoint(m1), a, b, c) <= DistanceTo(ray.GetPoint(m2), a, b, c))
                    {
                        h = m2;
                    }
                    else
                    {
                        l = m1;
                    }
                }
                float tMin = (l + h) * 0.5f;
                if (DistanceTo(ray.GetPoint(tMin), a, b, c) > radius)
                {
                    continue;
                }
                l = lo;
                h = tMin;
                if (DistanceTo(ray.origin, a, b, c) > radius)
                {
                    for (int k = 0; k < 50; k++)
                    {
                        float m = (l + h) * 0.5f;
                        if (DistanceTo(ray.GetPoint(m), a, b, c) <= radius)
                        {
                            h = m;
                        }
                        else
                        {
                            l = m;
                        }
                    }
                }
                else
                {
                    h = 0f;
                }
                if (h < best)
                {
                    best = h;
                    bestPoint = h > 0f ? ClosestPoint(ray.GetPoint(h), a, b, c) : Vector3.zero;
                }
            }
            if (best == float.MaxValue)
            {
                return false;
            }
            hitInfo.collider = this;
            hitInfo.distance = best;
            hitInfo.point = bestPoint;
            return true;
        }

        /// <summary>
        /// The collider's surface as world-space triangles, three points each.
        /// </summary>
        internal virtual List<Vector3> WorldTriangles()
        {
            // A collider that does not override this has no surface here, so every cast misses it;
            // this includes BoxCollider, which Unity hits on its box.
            return new List<Vector3>();
        }

        private static float Along(Ray ray, Vector3 p)
        {
            return Vector3.Dot(p - ray.origin, ray.direction);
        }

        private static bool RayTriangle(Ray ray, Vector3 a, Vector3 b, Vector3 c, out float t)
        {
            t = 0f;
            Vector3 e1 = b - a;
            Vector3 e2 = c - a;
            Vector3 p = Vector3.Cross(ray.direction, e2);
            float det = Vector3.Dot(e1, p);
            if (Mathf.Abs(det) < 1e-9f)
            {
                return false;
            }
            float inv = 1f / det;
            Vector3 s = ray.origin - a;
            float u = Vector3.Dot(s, p) * inv;
            if (u < 0f || u > 1f)
            {
                return false;
            }
            Vector3 q = Vector3.Cross(s, e1);
            float v = Vector3.Dot(ray.direction, q) * inv;
            if (v < 0f || u + v > 1f)
            {
                return false;
            }
            t = Vector3.Dot(e2, q) * inv;
            return t >= 0f;
        }

        private static float DistanceTo(Vector3 p, Vector3 a, Vector3 b, Vector3 c)
        {
            return (ClosestPoint(p, a, b, c) - p).magnitude;
        }

        // The point of triangle abc nearest to p, by the triangle's Voronoi regions.
        private static Vector3 ClosestPoint(Vector3 p, Vector3 a, Vector3 b, Vector3 c)
        {
            Vector3 ab = b - a, ac = c - a, ap = p - a;
            float d1 = Vector3.Dot(ab, ap), d2 = Vector3.Dot(ac, ap);
            if (d1 <= 0f && d2 <= 0f)
            {
                return a;
            }
            Vector3 bp = p - b;
            float d3 = Vector3.Dot(ab, bp), d4 = Vector3.Dot(ac, bp);
            if (d3 >= 0f && d4 <= d3)
            {
                return b;
            }
            float vc = d1 * d4 - d3 * d2;
            if (vc <= 0f && d1 >= 0f && d3 <= 0f)
            {
                return a + ab * (d1 / (d1 - d3));
            }
            Vector3 cp = p - c;
            float d5 = Vector3.Dot(ab, cp), d6 = Vector3.Dot(ac, cp);
            if (d6 >= 0f && d5 <= d6)
            {
                return c;
            }
            float vb = d5 * d2 - d1 * d6;
            if (vb <= 0f && d2 >= 0f && d6 <= 0f)
            {
                return a + ac * (d2 / (d2 - d6));
            }
            float va = d3 * d6 - d5 * d4;
            if (va <= 0f && d4 - d3 >= 0f && d5 - d6 >= 0f)
            {
                return b + (c - b) * ((d4 - d3) / ((d4 - d3) + (d5 - d6)));
            }
            float denom = 1f / (va + vb + vc);
            return a + ab * (vb * denom) + ac * (vc * denom);
        }
    }

    public class MeshCollider : Collider
    {
        public Mesh sharedMesh;

        internal override List<Vector3> WorldTriangles()
        {
            List<Vector3> tris = new List<Vector3>();
            if (sharedMesh == null)
            {
                return tris;
            }
            Matrix4x4 m = transform.localToWorldMatrix;
            // The mesh is read again on every cast, so edits to it take effect at once; Unity
            // bakes the collision shape when sharedMesh is assigned and only sees later edits
            // after a new assignment.
            Vector3[] vertices = sharedMesh.vertices;
            foreach (int index in sharedMesh.triangles)
            {
                tris.Add(m.MultiplyPoint3x4(vertices[index]));
            }
            return tris;
        }
    }

    // NGUI's widget colliders; they take no part in the map's casts.
    public class BoxCollider : Collider
    {
    }

    public class BoxCollider2D : Behaviour
    {
    }
}
