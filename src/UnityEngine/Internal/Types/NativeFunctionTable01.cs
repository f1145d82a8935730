/*
 * Fills ten entries of the shared native block at UnityTypeRegistry.data with the addresses of the
 * RectTransform list operations in CollectionBridge. Constructing an instance does all of the
 * work: the base InstanceFactory constructor runs first, and then each store writes one
 * pointer-sized address.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable01 : InstanceFactory
{
	public unsafe NativeFunctionTable01()
	{
		// The block address is read once into a local, and every offset below is a byte offset
		// from it, 28 bytes apart. Entry k therefore sits at 398160 + 28k; for example, k = 9
		// (TrimExcess) gives 398412.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 398160L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectTransformListClear);
		*(nint*)(data + 398188L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectTransformListGetCapacity);
		*(nint*)(data + 398216L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectTransformListGetCount);
		*(nint*)(data + 398244L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectTransformListRemoveAt);
		*(nint*)(data + 398272L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectTransformListRemoveRange);
		*(nint*)(data + 398300L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectTransformListReverse);
		*(nint*)(data + 398328L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectTransformListReverseRange);
		*(nint*)(data + 398356L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectTransformListSetCapacity);
		*(nint*)(data + 398384L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectTransformListSort);
		*(nint*)(data + 398412L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.RectTransformListTrimExcess);
	}
}
