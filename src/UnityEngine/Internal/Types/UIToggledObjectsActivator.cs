/*
 * CreateInstance returns a new UIToggledObjects built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UIToggledObjectsActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIToggledObjects((nuint)0U));
		}
	}
}
