/*
 * CreateInstance returns a new UIWrapContent built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UIWrapContentActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIWrapContent((nuint)0U));
		}
	}
}
