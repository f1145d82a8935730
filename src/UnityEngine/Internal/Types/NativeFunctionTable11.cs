/*
 * Stores the addresses of ten static CollectionBridge routines, each taking (long, long*) and
 * returning long, into the table based at UnityTypeRegistry.data, at offsets 400960 through
 * 401212. All of the writes happen in the constructor, so creating one instance fills these slots,
 * and UnityTypeRegistry.data must already hold the table base at that point.
 */
namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills ten entries from 400960 to 401212, 28 bytes apart.
/// </summary>
public sealed class NativeFunctionTable11 : InstanceFactory
{
	/// <summary>
	/// Creating another instance rewrites the same ten slots, because the offsets are fixed.
	/// </summary>
	public unsafe NativeFunctionTable11()
	{
		// Each line adds 28 to the previous offset. For example, 400960 + 28 = 400988.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 400960L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector3ListClear);
		*(nint*)(data + 400988L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector3ListGetCapacity);
		*(nint*)(data + 401016L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector3ListGetCount);
		*(nint*)(data + 401044L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector3ListRemoveAt);
		*(nint*)(data + 401072L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector3ListRemoveRange);
		*(nint*)(data + 401100L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector3ListReverse);
		*(nint*)(data + 401128L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector3ListReverseRange);
		*(nint*)(data + 401156L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector3ListSetCapacity);
		*(nint*)(data + 401184L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector3ListSort);
		*(nint*)(data + 401212L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector3ListTrimExcess);
	}
}
