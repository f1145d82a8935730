/*
 * Registers two static TextAsset methods in the shared UnityTypeRegistry.data block at offsets
 * 628348 and 628376 when constructed, and creates TextAsset objects from a zero nuint.
 */
namespace UnityEngine.Internal.Types
{
    public sealed class TextAssetFactory : InstanceFactory
    {
        public unsafe TextAssetFactory()
        {
            nint data = UnityTypeRegistry.data;
            *(nint*)(data + 628348) = (nint)(delegate*<long, long*, long>)(&TextAsset.dhc);
            *(nint*)(data + 628376) = (nint)(delegate*<long, long*, long>)(&TextAsset.dhd);
        }

        public override object CreateInstance()
        {
            return new TextAsset((nuint)0u);
        }
    }
}
