// Stand-in for UnityEngine.ParticleSystem, which the engine bridge names only as a collection item.
namespace UnityEngine
{
    public sealed class ParticleSystem : Component
    {
    }
}
