/*
 * Publishes ten Transform list operations into the UnityTypeRegistry.data block, starting at
 * offset 398720 and moving 28 bytes per entry.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable03 : InstanceFactory
{
	public unsafe NativeFunctionTable03()
	{
		// Each store casts to delegate*<long, long*, long>, which fixes the pointer type. The
		// CollectionBridge method it names must take a long and a long pointer and return a long,
		// or the line does not compile.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 398720L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TransformListClear);
		*(nint*)(data + 398748L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TransformListGetCapacity);
		*(nint*)(data + 398776L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TransformListGetCount);
		*(nint*)(data + 398804L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TransformListRemoveAt);
		*(nint*)(data + 398832L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TransformListRemoveRange);
		*(nint*)(data + 398860L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TransformListReverse);
		*(nint*)(data + 398888L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TransformListReverseRange);
		*(nint*)(data + 398916L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TransformListSetCapacity);
		*(nint*)(data + 398944L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TransformListSort);
		*(nint*)(data + 398972L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TransformListTrimExcess);
	}
}
