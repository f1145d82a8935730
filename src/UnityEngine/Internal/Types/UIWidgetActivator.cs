/*
 * CreateInstance returns a new UIWidget built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UIWidgetActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIWidget((nuint)0U));
		}
	}
}
