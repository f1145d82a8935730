namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills sixteen entries from 403676 to 404096. Since groups 21 through 26 write nothing, this
/// starts 28 past NativeFunctionTable20's last entry at 403648.
/// </summary>
public sealed class NativeFunctionTable27 : InstanceFactory
{
	public unsafe NativeFunctionTable27()
	{
		// Sixteen entries span 15 strides, so 403676 + 15 × 28 = 404096. The next writing group
		// starts at 404124.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 403676L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcc);
		*(nint*)(data + 403704L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcd);
		*(nint*)(data + 403732L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mce);
		*(nint*)(data + 403760L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcf);
		*(nint*)(data + 403788L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcg);
		*(nint*)(data + 403816L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mch);
		*(nint*)(data + 403844L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mci);
		*(nint*)(data + 403872L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcj);
		*(nint*)(data + 403900L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mck);
		*(nint*)(data + 403928L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcl);
		*(nint*)(data + 403956L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcm);
		*(nint*)(data + 403984L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcn);
		*(nint*)(data + 404012L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mco);
		*(nint*)(data + 404040L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcp);
		*(nint*)(data + 404068L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcq);
		*(nint*)(data + 404096L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcr);
	}
}
