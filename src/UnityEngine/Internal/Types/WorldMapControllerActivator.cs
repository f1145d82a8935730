/*
 * CreateInstance returns a new WorldMapController built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WorldMapControllerActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WorldMapController((nuint)0U));
		}
	}
}
