/*
 * CreateInstance returns a new UIViewport built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UIViewportActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIViewport((nuint)0U));
		}
	}
}
