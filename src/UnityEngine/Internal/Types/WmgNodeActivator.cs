/*
 * CreateInstance returns a new WMG_Node built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgNodeActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Node((nuint)0U));
		}
	}
}
