/*
 * Writes ten UIVertex list operations into the UnityTypeRegistry.data block, 28 bytes apart
 * starting at offset 400400. These writes are the only effect of constructing an instance.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable09 : InstanceFactory
{
	public unsafe NativeFunctionTable09()
	{
		// The static field is read once, so all ten stores use the same base address. It must
		// already point to writable memory that extends past offset 400652 when the constructor
		// runs.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 400400L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UIVertexListClear);
		*(nint*)(data + 400428L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UIVertexListGetCapacity);
		*(nint*)(data + 400456L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UIVertexListGetCount);
		*(nint*)(data + 400484L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UIVertexListRemoveAt);
		*(nint*)(data + 400512L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UIVertexListRemoveRange);
		*(nint*)(data + 400540L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UIVertexListReverse);
		*(nint*)(data + 400568L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UIVertexListReverseRange);
		*(nint*)(data + 400596L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UIVertexListSetCapacity);
		*(nint*)(data + 400624L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UIVertexListSort);
		*(nint*)(data + 400652L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.UIVertexListTrimExcess);
	}
}
