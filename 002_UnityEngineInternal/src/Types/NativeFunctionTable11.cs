namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills ten entries from 400960 to 401212, 28 bytes apart.
/// </summary>
public sealed class NativeFunctionTable11 : InstanceFactory
{
	public unsafe NativeFunctionTable11()
	{
		// Each line adds 28 to the previous offset. For example, 400960 + 28 = 400988.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 400960L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyg);
		*(nint*)(data + 400988L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyh);
		*(nint*)(data + 401016L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyi);
		*(nint*)(data + 401044L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyj);
		*(nint*)(data + 401072L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyk);
		*(nint*)(data + 401100L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyl);
		*(nint*)(data + 401128L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lym);
		*(nint*)(data + 401156L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyn);
		*(nint*)(data + 401184L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyo);
		*(nint*)(data + 401212L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyp);
	}
}
