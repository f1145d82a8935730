namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills twenty-three entries from 403032 to 403648. That is 22 strides of 28, since 403032 + 616 =
/// 403648.
/// </summary>
public sealed class NativeFunctionTable20 : InstanceFactory
{
	public unsafe NativeFunctionTable20()
	{
		// This continues 28 bytes past NativeFunctionTable18's last entry at 403004, because
		// NativeFunctionTable19 writes nothing. When adding or removing a line, shift every later
		// offset in this and the following groups to keep the stride.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 403032L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbf);
		*(nint*)(data + 403060L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbg);
		*(nint*)(data + 403088L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbh);
		*(nint*)(data + 403116L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbi);
		*(nint*)(data + 403144L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbj);
		*(nint*)(data + 403172L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbk);
		*(nint*)(data + 403200L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbl);
		*(nint*)(data + 403228L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbm);
		*(nint*)(data + 403256L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbn);
		*(nint*)(data + 403284L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbo);
		*(nint*)(data + 403312L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbp);
		*(nint*)(data + 403340L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbq);
		*(nint*)(data + 403368L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbr);
		*(nint*)(data + 403396L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbs);
		*(nint*)(data + 403424L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbt);
		*(nint*)(data + 403452L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbu);
		*(nint*)(data + 403480L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbv);
		*(nint*)(data + 403508L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbw);
		*(nint*)(data + 403536L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbx);
		*(nint*)(data + 403564L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mby);
		*(nint*)(data + 403592L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mbz);
		*(nint*)(data + 403620L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mca);
		*(nint*)(data + 403648L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.mcb);
	}
}
