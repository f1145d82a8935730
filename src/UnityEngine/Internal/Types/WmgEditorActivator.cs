/*
 * CreateInstance returns a new WMG_Editor built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class WmgEditorActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Editor((nuint)0U));
		}
	}
}
