/*
 * Writes three CollectionBridge routine addresses into the table at UnityTypeRegistry.data, at
 * offsets 404432, 404460 and 404488.
 */
namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills only three entries, from 404432 to 404488.
/// </summary>
public sealed class NativeFunctionTable30 : InstanceFactory
{
	public unsafe NativeFunctionTable30()
	{
		// The base is read once. NativeFunctionTable31 starts at the next slot, 404488 + 28 =
		// 404516.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 404432L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.EqualsConstructor);
		*(nint*)(data + 404460L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetConstructorHashCode);
		*(nint*)(data + 404488L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.InvokeConstructor);
	}
}
