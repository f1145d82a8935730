/*
 * Fills ten entries of the UnityTypeRegistry.data block with UICharInfo list operations from
 * CollectionBridge, starting at 399840. The run passes offset 400000 partway through; the seventh
 * entry is at 400008, which is 399840 + 6 × 28.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable07 : InstanceFactory
{
	public unsafe NativeFunctionTable07()
	{
		// Casting each address to nint drops the pointer type. The long(long, long*) signature of
		// the target method is recorded only in the cast on each store.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 399840L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UICharInfoListClear);
		*(nint*)(data + 399868L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UICharInfoListGetCapacity);
		*(nint*)(data + 399896L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UICharInfoListGetCount);
		*(nint*)(data + 399924L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UICharInfoListRemoveAt);
		*(nint*)(data + 399952L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UICharInfoListRemoveRange);
		*(nint*)(data + 399980L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UICharInfoListReverse);
		*(nint*)(data + 400008L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UICharInfoListReverseRange);
		*(nint*)(data + 400036L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UICharInfoListSetCapacity);
		*(nint*)(data + 400064L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UICharInfoListSort);
		*(nint*)(data + 400092L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UICharInfoListTrimExcess);
	}
}
