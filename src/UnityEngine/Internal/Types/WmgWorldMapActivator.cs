/*
 * CreateInstance returns a new WMG_World_Map built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgWorldMapActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_World_Map((nuint)0U));
		}
	}
}
