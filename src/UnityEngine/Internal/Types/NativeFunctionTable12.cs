/*
 * Writes ten Vector4 list operations into the UnityTypeRegistry.data block, starting at offset
 * 401240 and stepping 28 bytes. The last two entries point to SortVector4List and TrimVector4List,
 * which keep the Sort-then-TrimExcess positions used by the other list tables.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable12 : InstanceFactory
{
	public unsafe NativeFunctionTable12()
	{
		// Sort is the ninth entry here as well, so SortVector4List is stored at 401240 + 8 × 28 =
		// 401464.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 401240L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector4ListClear);
		*(nint*)(data + 401268L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector4ListGetCapacity);
		*(nint*)(data + 401296L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector4ListGetCount);
		*(nint*)(data + 401324L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector4ListRemoveAt);
		*(nint*)(data + 401352L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector4ListRemoveRange);
		*(nint*)(data + 401380L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector4ListReverse);
		*(nint*)(data + 401408L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector4ListReverseRange);
		*(nint*)(data + 401436L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector4ListSetCapacity);
		*(nint*)(data + 401464L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortVector4List);
		*(nint*)(data + 401492L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimVector4List);
	}
}
