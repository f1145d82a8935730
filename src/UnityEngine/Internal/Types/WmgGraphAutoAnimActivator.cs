/*
 * CreateInstance returns a new WMG_Graph_Auto_Anim built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgGraphAutoAnimActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Graph_Auto_Anim((nuint)0U));
		}
	}
}
