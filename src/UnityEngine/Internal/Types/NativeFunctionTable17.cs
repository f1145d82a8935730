/*
 * Stores ten reader operations in the UnityTypeRegistry.data block, from offset 402444 to 402696
 * at a 28-byte stride. The entries are dispose, base-stream access, peek and read of a char, then
 * reads of bool, decimal, int, long, float and string, in that order.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable17 : InstanceFactory
{
	public unsafe NativeFunctionTable17()
	{
		// Every reader method is cast to the same delegate*<long, long*, long> type, so each one
		// takes a long and a long pointer and returns a long.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 402444L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.DisposeReader);
		*(nint*)(data + 402472L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetReaderBaseStream);
		*(nint*)(data + 402500L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.PeekReaderChar);
		*(nint*)(data + 402528L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReadReaderChar);
		*(nint*)(data + 402556L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReadReaderBool);
		*(nint*)(data + 402584L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReadReaderDecimal);
		*(nint*)(data + 402612L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReadReaderInt);
		*(nint*)(data + 402640L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReadReaderLong);
		*(nint*)(data + 402668L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReadReaderFloat);
		*(nint*)(data + 402696L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReadReaderString);
	}
}
