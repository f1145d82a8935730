/*
 * Fills ten entries of the UnityTypeRegistry.data block with vehicle list operations, from offset
 * 401520 through 401772 at a 28-byte stride. The method names put the verb first, but the
 * positions follow the same clear, capacity, count, remove, reverse, set-capacity, sort and trim
 * order.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable13 : InstanceFactory
{
	public unsafe NativeFunctionTable13()
	{
		// TrimVehicleList comes last: 401520 + 9 × 28 = 401772.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 401520L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearVehicleList);
		*(nint*)(data + 401548L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetVehicleListCapacity);
		*(nint*)(data + 401576L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetVehicleListCount);
		*(nint*)(data + 401604L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveVehicleAt);
		*(nint*)(data + 401632L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RemoveVehicleRange);
		*(nint*)(data + 401660L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseVehicleList);
		*(nint*)(data + 401688L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReverseVehicleRange);
		*(nint*)(data + 401716L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetVehicleListCapacity);
		*(nint*)(data + 401744L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SortVehicleList);
		*(nint*)(data + 401772L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimVehicleList);
	}
}
