/*
 * CreateInstance returns a new WMG_Pie_Graph built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgPieGraphActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Pie_Graph((nuint)0U));
		}
	}
}
