// Stand-in for Vectrosity's VectorLine: a line of given width built as a mesh on its own object.
using UnityEngine;

namespace Vectrosity
{
    public enum LineType
    {
        Continuous,
        Discrete,
    }

    public enum Joins
    {
        Fill,
        Weld,
        None,
    }

    public struct Vector3Pair
    {
    }

    public class VectorLine
    {
        private readonly Vector2[] points;
        private readonly LineType lineType;
        private readonly Joins joins;
        private readonly MeshFilter meshFilter;

        public GameObject vectorObject;
        public float lineWidth;
        public Color color = Color.white;

        public VectorLine(string name, Vector2[] points, Material material, float width, LineType lineType, Joins joins)
        {
            this.points = points;
            this.lineType = lineType;
            this.joins = joins;
            lineWidth = width;
            vectorObject = new GameObject();
            vectorObject.name = name;
            meshFilter = vectorObject.AddComponent<MeshFilter>();
            meshFilter.mesh = new Mesh();
            vectorObject.AddComponent<MeshRenderer>().material = material;
        }

        public int layer
        {
            get { return vectorObject.layer; }
            set { vectorObject.layer = value; }
        }

        /// <summary>
        /// Rebuilds the mesh: a quad of lineWidth across each segment, in the object's local space.
        /// Continuous lines join point i to i+1; discrete lines join the points in pairs. Welded joins
        /// meet at the mitre of the two segments.
        /// </summary>
        public void Draw()
        {
            int n = points.Length;
            Vector3[] vertices = new Vector3[n * 2];
            float half = lineWidth * 0.5f;
            bool weld = lineType == LineType.Continuous && joins == Joins.Weld;
            for (int i = 0; i < n; i++)
            {
                Vector2 before = i > 0 ? Normal(points[i - 1], points[i]) : Vector2.zero;
                Vector2 after = i < n - 1 ? Normal(points[i], points[i + 1]) : Vector2.zero;
                Vector2 offset = (i > 0 && i < n - 1 && weld) ? Mitre(before, after) : (i < n - 1 ? after : before);
                vertices[i * 2] = points[i] + offset * half;
                vertices[i * 2 + 1] = points[i] - offset * half;
            }

            int step = lineType == LineType.Continuous ? 1 : 2;
            int[] triangles = new int[(n / step) * 6];
            int count = 0;
            for (int i = 0; i + 1 < n; i += step)
            {
                int a = i * 2;
                int b = (i + 1) * 2;
                triangles[count++] = a;
                triangles[count++] = b;
                triangles[count++] = a + 1;
                triangles[count++] = a + 1;
                triangles[count++] = b;
                triangles[count++] = b + 1;
            }
            System.Array.Resize(ref triangles, count);

            Mesh mesh = meshFilter.mesh;
            mesh.vertices = vertices;
            mesh.triangles = triangles;
            mesh.RecalculateBounds();
        }

        /// <summary>
        /// Lines are drawn in their object's local space, so there is no camera state to refresh.
        /// </summary>
        public static void UpdateCameraInfo()
        {
        }

        private static Vector2 Normal(Vector2 from, Vector2 to)
        {
            float dx = to.x - from.x;
            float dy = to.y - from.y;
            float length = Mathf.Sqrt(dx * dx + dy * dy);
            return length > 0 ? new Vector2(-dy / length, dx / length) : Vector2.zero;
        }

        private static Vector2 Mitre(Vector2 before, Vector2 after)
        {
            if (after == Vector2.zero)
            {
                return before;
            }
            Vector2 sum = before + after;
            float dot = sum.x * after.x + sum.y * after.y;
            // A turn sharper than about 140 degrees would push the mitre far out, so it stays square.
            return dot > 0.25f ? sum * (1f / dot) : after;
        }
    }
}
