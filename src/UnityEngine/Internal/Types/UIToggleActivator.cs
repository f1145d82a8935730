/*
 * CreateInstance returns a new UIToggle built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UIToggleActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIToggle((nuint)0U));
		}
	}
}
