/*
 * Stores the addresses of ten Graphic list operations in consecutive 28-byte entries of the
 * UnityTypeRegistry.data block, from offset 399000 through 399252.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable04 : InstanceFactory
{
	public unsafe NativeFunctionTable04()
	{
		// Each store writes only a pointer-sized value, so in a 64-bit process this constructor
		// leaves 20 of each entry's 28 bytes untouched.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 399000L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GraphicListClear);
		*(nint*)(data + 399028L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GraphicListGetCapacity);
		*(nint*)(data + 399056L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GraphicListGetCount);
		*(nint*)(data + 399084L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GraphicListRemoveAt);
		*(nint*)(data + 399112L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GraphicListRemoveRange);
		*(nint*)(data + 399140L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GraphicListReverse);
		*(nint*)(data + 399168L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GraphicListReverseRange);
		*(nint*)(data + 399196L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GraphicListSetCapacity);
		*(nint*)(data + 399224L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GraphicListSort);
		*(nint*)(data + 399252L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GraphicListTrimExcess);
	}
}
