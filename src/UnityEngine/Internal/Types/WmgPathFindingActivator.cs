/*
 * CreateInstance returns a new WMG_Path_Finding built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgPathFindingActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Path_Finding((nuint)0U));
		}
	}
}
