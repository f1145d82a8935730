/*
 * CreateInstance returns a new VehicleNameGenerator built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class VehicleNameGeneratorActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::VehicleNameGenerator((nuint)0U));
		}
	}
}
