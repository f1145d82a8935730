/*
 * CreateInstance returns a new VectorArrayInterpolation built by its UIntPtr constructor from
 * zero.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class VectorArrayInterpolationActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::VectorArrayInterpolation((nuint)0U));
		}
	}
}
