/*
 * CreateInstance returns a new WMG_Grid built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgGridActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Grid((nuint)0U));
		}
	}
}
