/*
 * Stores the addresses of ten Vector2 list operations in the UnityTypeRegistry.data block,
 * covering offsets 400680 through 400932 at a 28-byte stride.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable10 : InstanceFactory
{
	/// <summary>
	/// The stores go through raw pointer arithmetic, so the constructor is marked unsafe.
	/// </summary>
	public unsafe NativeFunctionTable10()
	{
		// The arithmetic is done on nint, so data + 400680L is a byte address, and the cast to
		// nint* writes one native-pointer-sized value there. Sort is the ninth entry: 400680 + 8 ×
		// 28 = 400904.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 400680L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector2ListClear);
		*(nint*)(data + 400708L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector2ListGetCapacity);
		*(nint*)(data + 400736L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector2ListGetCount);
		*(nint*)(data + 400764L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector2ListRemoveAt);
		*(nint*)(data + 400792L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector2ListRemoveRange);
		*(nint*)(data + 400820L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector2ListReverse);
		*(nint*)(data + 400848L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector2ListReverseRange);
		*(nint*)(data + 400876L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector2ListSetCapacity);
		*(nint*)(data + 400904L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector2ListSort);
		*(nint*)(data + 400932L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.Vector2ListTrimExcess);
	}
}
