// Stand-in for UnityEngine.Mesh and CombineInstance: triangle geometry held in arrays.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        private Vector3[] m_Vertices = new Vector3[0];
        private int[] m_Triangles = new int[0];

        public Vector3[] normals = new Vector3[0];
        public Bounds bounds;

        public Vector3[] vertices
        {
            get { return (Vector3[])m_Vertices.Clone(); }
            set { m_Vertices = (Vector3[])value.Clone(); }
        }

        public int[] triangles
        {
            get { return (int[])m_Triangles.Clone(); }
            set { m_Triangles = (int[])value.Clone(); }
        }

        public void RecalculateBounds()
        {
            if (m_Vertices.Length == 0)
            {
                bounds = new Bounds(Vector3.zero, Vector3.zero);
                return;
            }
            Vector3 min = m_Vertices[0];
            Vector3 max = m_Vertices[0];
            foreach (Vector3 v in m_Vertices)
            {
                min = Vector3.Min(min, v);
                max = Vector3.Max(max, v);
            }
            bounds = new Bounds((min + max) * 0.5f, max - min);
        }

        /// <summary>
        /// Each vertex's normal is the normalised sum of the face normals of its triangles.
        /// </summary>
        public void RecalculateNormals()
        {
            Vector3[] sums = new Vector3[m_Vertices.Length];
            for (int i = 0; i + 2 < m_Triangles.Length; i += 3)
            {
                int a = m_Triangles[i], b = m_Triangles[i + 1], c = m_Triangles[i + 2];
                Vector3 face = Vector3.Cross(m_Vertices[b] - m_Vertices[a], m_Vertices[c] - m_Vertices[a]);
                sums[a] += face;
                sums[b] += face;
                sums[c] += face;
            }
            for (int i = 0; i < sums.Length; i++)
            {
                sums[i] = sums[i].normalized;
            }
            normals = sums;
        }

        /// <summary>
        /// Appends every instance's vertices, moved by its transform, and its triangles. This mesh
        /// has a single submesh, so mergeSubMeshes is always in effect.
        /// </summary>
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes)
        {
            List<Vector3> vertexList = new List<Vector3>();
            List<int> triangleList = new List<int>();
            foreach (CombineInstance ci in combine)
            {
                if (ci.mesh == null)
                {
                    continue;
                }
                int offset = vertexList.Count;
                foreach (Vector3 v in ci.mesh.m_Vertices)
                {
                    vertexList.Add(ci.transform.MultiplyPoint3x4(v));
                }
                foreach (int index in ci.mesh.m_Triangles)
                {
                    triangleList.Add(index + offset);
                }
            }
            m_Vertices = vertexList.ToArray();
            m_Triangles = triangleList.ToArray();
            normals = new Vector3[0];
            RecalculateBounds();
        }

        /// <summary>
        /// Reorders data for a GPU's vertex cache; with no GPU the order is left as it is.
        /// </summary>
        public void Optimize()
        {
        }
    }

    public struct CombineInstance
    {
        public Mesh mesh;
        public Matrix4x4 transform;
    }
}
