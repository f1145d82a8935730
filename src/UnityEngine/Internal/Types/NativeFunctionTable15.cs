/*
 * Writes the addresses of ten node list operations into the UnityTypeRegistry.data block, starting
 * at offset 402080 and stepping 28 bytes up to 402332. The order is clear, capacity, count, two
 * removals, two reversals, set-capacity, sort and trim.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable15 : InstanceFactory
{
	public unsafe NativeFunctionTable15()
	{
		// The base address is read once and used for all ten stores. The block must reach past
		// offset 402332 by at least one pointer size.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 402080L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearNodeList);
		*(nint*)(data + 402108L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetNodeListCapacity);
		*(nint*)(data + 402136L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetNodeListCount);
		*(nint*)(data + 402164L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveNodeAt);
		*(nint*)(data + 402192L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveNodeRange);
		*(nint*)(data + 402220L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseNodeList);
		*(nint*)(data + 402248L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseNodeRange);
		*(nint*)(data + 402276L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetNodeListCapacity);
		*(nint*)(data + 402304L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortNodeList);
		*(nint*)(data + 402332L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimNodeList);
	}
}
