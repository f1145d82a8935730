/*
 * Has an empty public constructor; CreateInstance returns a new WMG_Caching_Functions built from a
 * zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgCachingFunctionsActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public WmgCachingFunctionsActivator()
		{
		}
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Caching_Functions((nuint)0U));
		}
	}
}
