/*
 * CreateInstance returns a new World built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WorldActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::World((nuint)0U));
		}
	}
}
