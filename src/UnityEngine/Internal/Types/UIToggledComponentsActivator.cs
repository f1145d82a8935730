/*
 * CreateInstance returns a new UIToggledComponents built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UIToggledComponentsActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIToggledComponents((nuint)0U));
		}
	}
}
