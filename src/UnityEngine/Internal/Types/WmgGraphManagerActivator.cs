/*
 * CreateInstance returns a new WMG_Graph_Manager built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgGraphManagerActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Graph_Manager((nuint)0U));
		}
	}
}
