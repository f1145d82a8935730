/*
 * CreateInstance returns a new WMG_Series built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgSeriesActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Series((nuint)0U));
		}
	}
}
