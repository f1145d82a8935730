/*
 * Registers ten link list operations in the UnityTypeRegistry.data block, 28 bytes apart from
 * offset 401800 to 402052. The order matches the other list tables, so ClearLinkList comes first
 * and TrimLinkList last.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable14 : InstanceFactory
{
	public unsafe NativeFunctionTable14()
	{
		// RemoveLinkAt is the fourth entry, at 401800 + 3 × 28 = 401884. Every one of these
		// methods must fit long(long, long*) for the casts to compile.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 401800L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearLinkList);
		*(nint*)(data + 401828L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetLinkListCapacity);
		*(nint*)(data + 401856L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetLinkListCount);
		*(nint*)(data + 401884L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveLinkAt);
		*(nint*)(data + 401912L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveLinkRange);
		*(nint*)(data + 401940L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseLinkList);
		*(nint*)(data + 401968L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseLinkRange);
		*(nint*)(data + 401996L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetLinkListCapacity);
		*(nint*)(data + 402024L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortLinkList);
		*(nint*)(data + 402052L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimLinkList);
	}
}
