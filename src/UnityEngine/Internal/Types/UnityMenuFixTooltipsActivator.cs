/*
 * CreateInstance returns a new UnityMenuFixTooltips built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UnityMenuFixTooltipsActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UnityMenuFixTooltips((nuint)0U));
		}
	}
}
