/*
 * Writes the addresses of ten ReflectionProbeBlendInfo list operations into the shared block at
 * UnityTypeRegistry.data, one entry per 28-byte step starting at offset 398440. Each value is a
 * raw method address cast to nint, so anything that reads it must call through the same long(long,
 * long*) signature.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable02 : InstanceFactory
{
	public unsafe NativeFunctionTable02()
	{
		// 398440 equals 398412 + 28, so this run picks up right after the RectTransform entries
		// and keeps the same stride.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 398440L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReflectionProbeBlendInfoListClear);
		*(nint*)(data + 398468L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReflectionProbeBlendInfoListGetCapacity);
		*(nint*)(data + 398496L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReflectionProbeBlendInfoListGetCount);
		*(nint*)(data + 398524L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReflectionProbeBlendInfoListRemoveAt);
		*(nint*)(data + 398552L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReflectionProbeBlendInfoListRemoveRange);
		*(nint*)(data + 398580L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReflectionProbeBlendInfoListReverse);
		*(nint*)(data + 398608L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReflectionProbeBlendInfoListReverseRange);
		*(nint*)(data + 398636L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReflectionProbeBlendInfoListSetCapacity);
		*(nint*)(data + 398664L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReflectionProbeBlendInfoListSort);
		*(nint*)(data + 398692L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.ReflectionProbeBlendInfoListTrimExcess);
	}
}
