/*
 * CreateInstance returns a new UIWidgetContainer built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UIWidgetContainerActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIWidgetContainer((nuint)0U));
		}
	}
}
