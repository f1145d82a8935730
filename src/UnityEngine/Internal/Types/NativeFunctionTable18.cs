/*
 * Writes the addresses of eleven static CollectionBridge routines, each taking (long, long*) and
 * returning long, into the table based at UnityTypeRegistry.data, at offsets 402724 through
 * 403004. The first slot is 28 past 402696, the last offset NativeFunctionTable17 writes.
 * Constructing an instance is the only step that performs these writes.
 */
namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills eleven entries from 402724 to 403004, 28 bytes apart.
/// </summary>
public sealed class NativeFunctionTable18 : InstanceFactory
{
	/// <summary>
	/// A twelfth line here would land at 403004 + 28 = 403032, which NativeFunctionTable20 already
	/// writes.
	/// </summary>
	public unsafe NativeFunctionTable18()
	{
		// The names skip mat and max, yet the slots stay contiguous. The eleventh entry, mbe,
		// lands at 402724 + 10 × 28 = 403004.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 402724L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.DisposeWriter);
		*(nint*)(data + 402752L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FlushWriter);
		*(nint*)(data + 402780L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetWriterBaseStream);
		*(nint*)(data + 402808L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SeekWriter);
		*(nint*)(data + 402836L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.WriteWriterBool);
		*(nint*)(data + 402864L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.WriteWriterDecimal);
		*(nint*)(data + 402892L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.WriteWriterDouble);
		*(nint*)(data + 402920L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.WriteWriterInt);
		*(nint*)(data + 402948L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.WriteWriterLong);
		*(nint*)(data + 402976L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.WriteWriterFloat);
		*(nint*)(data + 403004L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.WriteWriterString);
	}
}
