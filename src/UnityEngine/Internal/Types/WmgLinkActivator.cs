/*
 * CreateInstance returns a new WMG_Link built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgLinkActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Link((nuint)0U));
		}
	}
}
