namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills ten entries from 399280 to 399532, continuing directly from NativeFunctionTable04.
/// </summary>
public sealed class NativeFunctionTable05 : InstanceFactory
{
	public unsafe NativeFunctionTable05()
	{
		// Nothing here reads the table back. These writes only publish addresses for the native
		// engine to use later.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 399280L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lvy);
		*(nint*)(data + 399308L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lvz);
		*(nint*)(data + 399336L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lwa);
		*(nint*)(data + 399364L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lwb);
		*(nint*)(data + 399392L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lwc);
		*(nint*)(data + 399420L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lwd);
		*(nint*)(data + 399448L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lwe);
		*(nint*)(data + 399476L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lwf);
		*(nint*)(data + 399504L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lwg);
		*(nint*)(data + 399532L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lwh);
	}
}
