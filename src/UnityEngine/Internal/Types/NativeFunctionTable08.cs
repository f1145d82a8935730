/*
 * Registers ten UILineInfo list operations in the UnityTypeRegistry.data block, from offset 400120
 * to 400372 in 28-byte steps. The order is the same as in tables 01 through 10: clear, capacity
 * and count getters, the two removals, the two reversals, SetCapacity, Sort and TrimExcess.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable08 : InstanceFactory
{
	public unsafe NativeFunctionTable08()
	{
		// Because the order is fixed, the position of an operation gives its offset. RemoveAt is
		// the fourth entry, so it is at 400120 + 3 × 28 = 400204.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 400120L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UILineInfoListClear);
		*(nint*)(data + 400148L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UILineInfoListGetCapacity);
		*(nint*)(data + 400176L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UILineInfoListGetCount);
		*(nint*)(data + 400204L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UILineInfoListRemoveAt);
		*(nint*)(data + 400232L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UILineInfoListRemoveRange);
		*(nint*)(data + 400260L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UILineInfoListReverse);
		*(nint*)(data + 400288L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UILineInfoListReverseRange);
		*(nint*)(data + 400316L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UILineInfoListSetCapacity);
		*(nint*)(data + 400344L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UILineInfoListSort);
		*(nint*)(data + 400372L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UILineInfoListTrimExcess);
	}
}
