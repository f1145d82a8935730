/*
 * Writes the addresses of ten Selectable list operations into the shared UnityTypeRegistry.data
 * block. The run starts at offset 399560 and steps 28 bytes, right after the RectMask2D run that
 * ends at 399532.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable06 : InstanceFactory
{
	public unsafe NativeFunctionTable06()
	{
		// The ten stores do not depend on each other. This constructor reads back none of the
		// values it writes, and it finds each entry only by its fixed offset from this base.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 399560L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SelectableListClear);
		*(nint*)(data + 399588L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SelectableListGetCapacity);
		*(nint*)(data + 399616L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SelectableListGetCount);
		*(nint*)(data + 399644L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SelectableListRemoveAt);
		*(nint*)(data + 399672L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SelectableListRemoveRange);
		*(nint*)(data + 399700L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SelectableListReverse);
		*(nint*)(data + 399728L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SelectableListReverseRange);
		*(nint*)(data + 399756L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SelectableListSetCapacity);
		*(nint*)(data + 399784L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SelectableListSort);
		*(nint*)(data + 399812L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SelectableListTrimExcess);
	}
}
