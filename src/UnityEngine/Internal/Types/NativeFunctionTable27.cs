/*
 * Places sixteen static CollectionBridge routine addresses into the table at
 * UnityTypeRegistry.data, in 28-byte slots from 403676 to 404096. Constructing an instance
 * performs all sixteen stores through a local copy of the base, so the base has to be in place
 * first. The group sits between NativeFunctionTable20 and NativeFunctionTable29 with no unused
 * slot on either side.
 */
namespace UnityEngine.Internal.Types;

/// <summary>
/// Fills sixteen entries from 403676 to 404096. Since groups 21 through 26 write nothing, this
/// starts 28 past NativeFunctionTable20's last entry at 403648.
/// </summary>
public sealed class NativeFunctionTable27 : InstanceFactory
{
	/// <summary>
	/// Each offset is 403676 plus the slot's index times 28. For example, the eighth slot is 403676
	/// + 7 × 28 = 403872. Removing a line would leave that slot holding whatever it held before,
	/// since nothing here clears it.
	/// </summary>
	public unsafe NativeFunctionTable27()
	{
		// Sixteen entries span 15 strides, so 403676 + 15 × 28 = 404096. The next writing group
		// starts at 404124.
		nint data = UnityTypeRegistry.data;
		*(nint*)(data + 403676L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.EqualsAssembly);
		*(nint*)(data + 403704L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyCustomAttributes);
		*(nint*)(data + 403732L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyDefinedTypes);
		*(nint*)(data + 403760L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyExportedTypes);
		*(nint*)(data + 403788L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyFullName);
		*(nint*)(data + 403816L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.IsAssemblyDynamic);
		*(nint*)(data + 403844L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyManifestModule);
		*(nint*)(data + 403872L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyModules);
		*(nint*)(data + 403900L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyHashCode);
		*(nint*)(data + 403928L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyManifestResourceInfo);
		*(nint*)(data + 403956L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyManifestResourceNames);
		*(nint*)(data + 403984L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyManifestResourceStream);
		*(nint*)(data + 404012L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyName);
		*(nint*)(data + 404040L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.GetAssemblyType);
		*(nint*)(data + 404068L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.LoadAssembly);
		*(nint*)(data + 404096L) = (nint)(delegate*<long, long*, long>)(&CollectionBridge.AssemblyToText);
	}
}
