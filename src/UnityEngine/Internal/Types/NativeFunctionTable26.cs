/*
 * Declares an InstanceFactory subtype whose constructor stores no function addresses.
 */
namespace UnityEngine.Internal.Types;

public sealed class NativeFunctionTable26 : InstanceFactory
{
	public NativeFunctionTable26()
	{
	}
}
