// Stand-in for the engine's MeshSubsetCombineUtility, whose instance structs the bridge names only as list elements.
namespace UnityEngine
{
    public class MeshSubsetCombineUtility
    {
        public struct MeshInstance
        {
        }

        public struct SubMeshInstance
        {
        }
    }
}
