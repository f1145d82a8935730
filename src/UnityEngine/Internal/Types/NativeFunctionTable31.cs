/*
 * Writes three CollectionBridge routine addresses into the table at UnityTypeRegistry.data, at
 * offsets 404516, 404544 and 404572, right after NativeFunctionTable30's slots.
 */
namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills three entries from 404516 to 404572, continuing from NativeFunctionTable30.
/// </summary>
public sealed class NativeFunctionTable31 : InstanceFactory
{
	public unsafe NativeFunctionTable31()
	{
		// The next slot, 404572 + 28 = 404600, is the first one that NativeFunctionTable33 fills.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 404516L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAttributeType);
		*(nint*)(data + 404544L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAttributeConstructorArguments);
		*(nint*)(data + 404572L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAttributeNamedArguments);
	}
}
