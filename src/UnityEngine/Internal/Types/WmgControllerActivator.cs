/*
 * CreateInstance returns a new WMG_Controller built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgControllerActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Controller((nuint)0U));
		}
	}
}
