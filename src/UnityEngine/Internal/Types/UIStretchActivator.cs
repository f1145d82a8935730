/*
 * CreateInstance returns a new UIStretch built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UIStretchActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIStretch((nuint)0U));
		}
	}
}
