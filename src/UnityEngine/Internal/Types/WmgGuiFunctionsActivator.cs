/*
 * CreateInstance returns a new WMG_GUI_Functions built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgGuiFunctionsActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_GUI_Functions((nuint)0U));
		}
	}
}
