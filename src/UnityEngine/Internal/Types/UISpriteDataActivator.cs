/*
 * CreateInstance returns a freshly constructed UISpriteData, passing zero as its nuint argument.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UISpriteDataActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UISpriteData((nuint)0U));
		}
	}
}
