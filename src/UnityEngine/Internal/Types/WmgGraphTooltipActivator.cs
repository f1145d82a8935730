/*
 * CreateInstance returns a new WMG_Graph_Tooltip built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgGraphTooltipActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Graph_Tooltip((nuint)0U));
		}
	}
}
