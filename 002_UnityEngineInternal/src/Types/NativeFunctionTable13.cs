namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills ten entries from 401520 to 401772, continuing the shared range.
/// </summary>
public sealed class NativeFunctionTable13 : InstanceFactory
{
	public unsafe NativeFunctionTable13()
	{
		// Consecutive routine names map to consecutive slots. lza is at 401520, and lzj is nine
		// strides later at 401772.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 401520L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lza);
		*(nint*)(data + 401548L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lzb);
		*(nint*)(data + 401576L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lzc);
		*(nint*)(data + 401604L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lzd);
		*(nint*)(data + 401632L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lze);
		*(nint*)(data + 401660L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lzf);
		*(nint*)(data + 401688L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lzg);
		*(nint*)(data + 401716L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lzh);
		*(nint*)(data + 401744L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lzi);
		*(nint*)(data + 401772L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.lzj);
	}
}
