/*
 * CreateInstance returns a new Vehicle built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class VehicleActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::Vehicle((nuint)0U));
		}
	}
}
