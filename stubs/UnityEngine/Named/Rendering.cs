// Stand-in for the UnityEngine.Rendering and Experimental.Director types the bridge names only as list elements.
namespace UnityEngine.Rendering
{
    public struct ReflectionProbeBlendInfo
    {
    }
}

namespace UnityEngine.Experimental.Director
{
    public struct Playable
    {
    }
}
