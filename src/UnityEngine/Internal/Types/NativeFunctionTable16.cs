/*
 * Stores the addresses of three CollectionBridge routines into the table at
 * UnityTypeRegistry.data, at offsets 402360, 402388 and 402416.
 */
namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills only three entries, from 402360 to 402416.
/// </summary>
public sealed class NativeFunctionTable16 : InstanceFactory
{
	public unsafe NativeFunctionTable16()
	{
		// Only these three slots are written here. NativeFunctionTable17 begins at 402416 + 28 =
		// 402444.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 402360L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ClearObjectStack);
		*(nint*)(data + 402388L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetObjectStackCount);
		*(nint*)(data + 402416L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.TrimObjectStack);
	}
}
