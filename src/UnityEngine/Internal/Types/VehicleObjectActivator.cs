/*
 * CreateInstance returns a new VehicleObject built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class VehicleObjectActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::VehicleObject((nuint)0U));
		}
	}
}
