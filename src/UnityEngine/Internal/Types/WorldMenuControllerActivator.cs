/*
 * CreateInstance returns a new WorldMenuController built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WorldMenuControllerActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WorldMenuController((nuint)0U));
		}
	}
}
