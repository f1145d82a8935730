/*
 * Registers two static TerrainCollider methods as function pointers in the shared
 * UnityTypeRegistry.data block when constructed, and creates TerrainCollider objects from a zero
 * nuint.
 */
namespace UnityEngine.Internal.Types
{
    public sealed class TerrainColliderFactory : InstanceFactory
    {
        public unsafe TerrainColliderFactory()
        {
            nint data = UnityTypeRegistry.data;
            *(nint*)(data + 626220) = (nint)(delegate*<long, long*, long>)(&TerrainCollider.GetTerrainData);
            *(nint*)(data + 626248) = (nint)(delegate*<long, long*, long>)(&TerrainCollider.SetTerrainData);
        }

        public override object CreateInstance()
        {
            return new TerrainCollider((nuint)0u);
        }
    }
}
