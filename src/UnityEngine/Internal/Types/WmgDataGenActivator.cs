/*
 * CreateInstance returns a new WMG_Data_Gen built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgDataGenActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Data_Gen((nuint)0U));
		}
	}
}
