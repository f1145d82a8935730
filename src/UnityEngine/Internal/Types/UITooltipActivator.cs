/*
 * CreateInstance returns a new UITooltip built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UITooltipActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UITooltip((nuint)0U));
		}
	}
}
