/*
 * CreateInstance returns a new WMG_Random_Graph built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgRandomGraphActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Random_Graph((nuint)0U));
		}
	}
}
