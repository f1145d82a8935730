// Stand-in for UnityEngine.Gizmos: editor scene-view drawing, which a built player never shows.
namespace UnityEngine
{
    public sealed class Gizmos
    {
        public static Color color = Color.white;

        public static void DrawLine(Vector3 from, Vector3 to)
        {
        }

        public static void DrawSphere(Vector3 center, float radius)
        {
        }
    }
}
