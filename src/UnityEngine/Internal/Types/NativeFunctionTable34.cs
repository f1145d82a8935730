/*
 * Writes the addresses of three ManifestResource accessors from CollectionBridge into the
 * UnityTypeRegistry.data block at offsets 405104, 405132 and 405160, 28 bytes apart.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable34 : InstanceFactory
{
	public unsafe NativeFunctionTable34()
	{
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 405104L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ManifestResourceFileName);
		*(nint*)(data + 405132L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ManifestResourceReferencedAssembly);
		*(nint*)(data + 405160L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ManifestResourceLocation);
	}
}
