/*
 * Stores eleven CollectionBridge routine addresses into the table at UnityTypeRegistry.data, at
 * 28-byte steps from 404124 to 404404. These slots follow directly after the sixteen that
 * NativeFunctionTable27 fills. All of the stores happen in the constructor, after the base is read
 * once.
 */
namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills eleven entries from 404124 to 404404. This continues from NativeFunctionTable27, because
/// NativeFunctionTable28 writes nothing.
/// </summary>
public sealed class NativeFunctionTable29 : InstanceFactory
{
	/// <summary>
	/// Each store writes one pointer-sized value. For example, the seventh slot is 404124 + 6 × 28
	/// = 404292, and the last slot, 404404, is 28 below 404432, where NativeFunctionTable30 begins.
	/// </summary>
	public unsafe NativeFunctionTable29()
	{
		// Eleven entries span ten strides, so 404124 + 280 = 404404. NativeFunctionTable30 picks
		// up at 404432.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 404124L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyNameContentType);
		*(nint*)(data + 404152L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyNameCultureName);
		*(nint*)(data + 404180L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyNameFlags);
		*(nint*)(data + 404208L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyNameFullName);
		*(nint*)(data + 404236L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyNameName);
		*(nint*)(data + 404264L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyNameVersion);
		*(nint*)(data + 404292L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetAssemblyNameContentType);
		*(nint*)(data + 404320L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetAssemblyNameFlags);
		*(nint*)(data + 404348L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetAssemblyNameName);
		*(nint*)(data + 404376L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.SetAssemblyNameVersion);
		*(nint*)(data + 404404L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.AssemblyNameToText);
	}
}
