/*
 * CreateInstance returns a new WMG_Events built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgEventsActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Events((nuint)0U));
		}
	}
}
