// Stand-in for UnityEngine.Physics: ray and sphere casts against the scene's enabled colliders.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Physics
    {
        private const int IgnoreRaycastLayer = 2;

        // Kept for the code that sets it; the casts here are exact and need no solver.
        public static int solverIterationCount = 6;

        /// <summary>
        /// The nearest hit along the ray.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            bool found = false;
            foreach (Collider c in CastTargets())
            {
                RaycastHit hit;
                if (c.Raycast(ray, out hit, Mathf.Infinity) && (!found || hit.distance < hitInfo.distance))
                {
                    hitInfo = hit;
                    found = true;
                }
            }
            return found;
        }

        /// <summary>
        /// Every collider a sphere of the radius meets as it moves maxDistance along the ray, one hit
        /// each. A collider the sphere already touches at the start has distance 0 and point zero.
        /// </summary>
        public static RaycastHit[] SphereCastAll(Ray ray, float radius, float maxDistance)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (Collider c in CastTargets())
            {
                RaycastHit hit;
                if (c.SphereCast(ray, radius, maxDistance, out hit))
                {
                    hits.Add(hit);
                }
            }
            return hits.ToArray();
        }

        private static IEnumerable<Collider> CastTargets()
        {
            foreach (Collider c in Object.FindObjectsOfType<Collider>())
            {
                if (c.enabled && c.gameObject.layer != IgnoreRaycastLayer)
                {
                    yield return c;
                }
            }
        }
    }
}
