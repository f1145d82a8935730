namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills eleven entries from 404124 to 404404. This continues from NativeFunctionTable27, because
/// NativeFunctionTable28 writes nothing.
/// </summary>
public sealed class NativeFunctionTable29 : InstanceFactory
{
	public unsafe NativeFunctionTable29()
	{
		// Eleven entries span ten strides, so 404124 + 280 = 404404. NativeFunctionTable30 picks
		// up at 404432.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 404124L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcs);
		*(nint*)(data + 404152L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mct);
		*(nint*)(data + 404180L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcu);
		*(nint*)(data + 404208L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcv);
		*(nint*)(data + 404236L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcw);
		*(nint*)(data + 404264L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcx);
		*(nint*)(data + 404292L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcy);
		*(nint*)(data + 404320L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcz);
		*(nint*)(data + 404348L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mda);
		*(nint*)(data + 404376L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mdb);
		*(nint*)(data + 404404L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mdc);
	}
}
