/*
 * CreateInstance builds and returns a new GroupBus using its nuint constructor with zero.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class GroupBusActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.GroupBus((nuint)0U));
		}
	}
}
