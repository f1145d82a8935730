/*
 * CreateInstance returns a new UITable built from a zero UIntPtr.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UITableActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UITable((nuint)0U));
		}
	}
}
