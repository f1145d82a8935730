/*
 * Publishes twenty-three CollectionBridge routine addresses into the table based at
 * UnityTypeRegistry.data, one per 28-byte slot from 403032 to 403648. The constructor does all the
 * work. It reads the base once into a local and then stores each pointer at the base plus a fixed
 * offset, so the base must be set before any instance is created. Nothing is read back or checked
 * afterwards. Each value is the raw address of a static method, cast to the function-pointer type
 * that takes (long, long*) and returns long.
 */
namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills twenty-three entries from 403032 to 403648. That is 22 strides of 28, since 403032 + 616 =
/// 403648.
/// </summary>
public sealed class NativeFunctionTable20 : InstanceFactory
{
	/// <summary>
	/// Each store fills one pointer at the start of its slot. For example, the sixth slot is 403032
	/// + 5 × 28 = 403172 and the fourteenth is 403032 + 13 × 28 = 403396. Inserting a routine in
	/// the middle of the list therefore moves every routine after it into the next slot.
	/// </summary>
	public unsafe NativeFunctionTable20()
	{
		// This continues 28 bytes past NativeFunctionTable18's last entry at 403004, because
		// NativeFunctionTable19 writes nothing. When adding or removing a line, shift every later
		// offset in this and the following groups to keep the stride.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 403032L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.CopyStreamTo);
		*(nint*)(data + 403060L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.CopyStreamToWithBuffer);
		*(nint*)(data + 403088L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.CopyStreamToAsync);
		*(nint*)(data + 403116L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.CopyStreamToAsyncWithBuffer);
		*(nint*)(data + 403144L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.CopyStreamToAsyncWithCancel);
		*(nint*)(data + 403172L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.DisposeStream);
		*(nint*)(data + 403200L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FlushStream);
		*(nint*)(data + 403228L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FlushStreamAsync2);
		*(nint*)(data + 403256L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FlushStreamAsyncWithCancel);
		*(nint*)(data + 403284L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetStreamCanRead);
		*(nint*)(data + 403312L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetStreamCanSeek);
		*(nint*)(data + 403340L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetStreamCanTimeout);
		*(nint*)(data + 403368L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetStreamCanWrite);
		*(nint*)(data + 403396L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetStreamLength);
		*(nint*)(data + 403424L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetStreamPosition);
		*(nint*)(data + 403452L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetStreamReadTimeout);
		*(nint*)(data + 403480L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetStreamWriteTimeout);
		*(nint*)(data + 403508L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReadStreamByte);
		*(nint*)(data + 403536L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SeekStream);
		*(nint*)(data + 403564L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetStreamPosition);
		*(nint*)(data + 403592L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetStreamReadTimeout);
		*(nint*)(data + 403620L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetStreamWriteTimeout);
		*(nint*)(data + 403648L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetStreamLength);
	}
}
