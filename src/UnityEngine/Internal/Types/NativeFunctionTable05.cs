/*
 * Registers ten RectMask2D list operations by writing their addresses into the
 * UnityTypeRegistry.data block, 28 bytes apart starting at 399280. A second instance writes the
 * same addresses to the same offsets again.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable05 : InstanceFactory
{
	public unsafe NativeFunctionTable05()
	{
		// The highest offset written here is 399532, so the block must reach at least one pointer
		// size past that offset before an instance is created.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 399280L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectMask2DListClear);
		*(nint*)(data + 399308L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectMask2DListGetCapacity);
		*(nint*)(data + 399336L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectMask2DListGetCount);
		*(nint*)(data + 399364L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectMask2DListRemoveAt);
		*(nint*)(data + 399392L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectMask2DListRemoveRange);
		*(nint*)(data + 399420L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectMask2DListReverse);
		*(nint*)(data + 399448L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectMask2DListReverseRange);
		*(nint*)(data + 399476L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectMask2DListSetCapacity);
		*(nint*)(data + 399504L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectMask2DListSort);
		*(nint*)(data + 399532L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectMask2DListTrimExcess);
	}
}
