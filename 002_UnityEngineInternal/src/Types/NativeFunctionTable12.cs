namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills ten entries from 401240 to 401492, continuing from NativeFunctionTable11.
/// </summary>
public sealed class NativeFunctionTable12 : InstanceFactory
{
	public unsafe NativeFunctionTable12()
	{
		// Writing through a computed address is unchecked. The table must reach at least offset
		// 401492 plus one pointer.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 401240L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyq);
		*(nint*)(data + 401268L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyr);
		*(nint*)(data + 401296L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lys);
		*(nint*)(data + 401324L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyt);
		*(nint*)(data + 401352L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyu);
		*(nint*)(data + 401380L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyv);
		*(nint*)(data + 401408L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyw);
		*(nint*)(data + 401436L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyx);
		*(nint*)(data + 401464L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyy);
		*(nint*)(data + 401492L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lyz);
	}
}
