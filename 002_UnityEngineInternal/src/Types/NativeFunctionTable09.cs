namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills ten entries from 400400 to 400652, keeping the 28-byte spacing.
/// </summary>
public sealed class NativeFunctionTable09 : InstanceFactory
{
	public unsafe NativeFunctionTable09()
	{
		// Offsets are absolute from the table base, not relative to earlier groups. Reordering
		// which group runs first does not change where entries land.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 400400L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxm);
		*(nint*)(data + 400428L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxn);
		*(nint*)(data + 400456L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxo);
		*(nint*)(data + 400484L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxp);
		*(nint*)(data + 400512L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxq);
		*(nint*)(data + 400540L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxr);
		*(nint*)(data + 400568L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxs);
		*(nint*)(data + 400596L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxt);
		*(nint*)(data + 400624L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxu);
		*(nint*)(data + 400652L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxv);
	}
}
