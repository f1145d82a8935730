/*
 * Publishes eighteen CollectionBridge routine addresses into the table based at
 * UnityTypeRegistry.data, one per 28-byte slot from 404600 to 405076. The constructor reads the
 * base into a local once and then makes eighteen independent pointer-sized stores. The base must
 * therefore be set before an instance is made, and nothing here checks it. The slots continue
 * without a gap from NativeFunctionTable31 and are followed at 405104 by NativeFunctionTable34.
 */
namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills eighteen entries from 404600 to 405076. This starts 28 past NativeFunctionTable31's last
/// entry, since NativeFunctionTable32 writes nothing.
/// </summary>
public sealed class NativeFunctionTable33 : InstanceFactory
{
	/// <summary>
	/// Every target shares the function-pointer type that takes (long, long*) and returns long, so
	/// the cast fails to compile for a routine of any other shape. For example, the tenth slot is
	/// 404600 + 9 × 28 = 404852.
	/// </summary>
	public unsafe NativeFunctionTable33()
	{
		// Eighteen entries cover 17 strides, so 404600 + 17 × 28 = 405076. The table must extend
		// past that slot for the final write to stay in bounds.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 404600L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.EqualsField);
		*(nint*)(data + 404628L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetFieldAttributes);
		*(nint*)(data + 404656L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetFieldType);
		*(nint*)(data + 404684L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.IsFieldAssembly);
		*(nint*)(data + 404712L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.IsFieldFamily);
		*(nint*)(data + 404740L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.IsFieldFamilyAndAssembly);
		*(nint*)(data + 404768L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.IsFieldFamilyOrAssembly);
		*(nint*)(data + 404796L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.IsFieldInitOnly);
		*(nint*)(data + 404824L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FieldIsLiteral);
		*(nint*)(data + 404852L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FieldIsPrivate);
		*(nint*)(data + 404880L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FieldIsPublic);
		*(nint*)(data + 404908L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FieldIsSpecialName);
		*(nint*)(data + 404936L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FieldIsStatic);
		*(nint*)(data + 404964L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FieldGetFromHandle);
		*(nint*)(data + 404992L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FieldGetFromHandleWithType);
		*(nint*)(data + 405020L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FieldGetHashCode);
		*(nint*)(data + 405048L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FieldGetValue);
		*(nint*)(data + 405076L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.FieldSetValue);
	}
}
