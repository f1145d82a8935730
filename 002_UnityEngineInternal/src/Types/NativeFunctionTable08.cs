namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills ten entries from 400120 to 400372, continuing from NativeFunctionTable07.
/// </summary>
public sealed class NativeFunctionTable08 : InstanceFactory
{
	public unsafe NativeFunctionTable08()
	{
		// The stride is 28 bytes, while each stored pointer is the platform pointer size. The rest
		// of each slot is not written here.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 400120L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxc);
		*(nint*)(data + 400148L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxd);
		*(nint*)(data + 400176L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxe);
		*(nint*)(data + 400204L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxf);
		*(nint*)(data + 400232L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxg);
		*(nint*)(data + 400260L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxh);
		*(nint*)(data + 400288L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxi);
		*(nint*)(data + 400316L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxj);
		*(nint*)(data + 400344L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxk);
		*(nint*)(data + 400372L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lxl);
	}
}
