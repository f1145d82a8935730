/*
 * CreateInstance returns a new WMG_Hierarchical_Tree built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgHierarchicalTreeActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Hierarchical_Tree((nuint)0U));
		}
	}
}
