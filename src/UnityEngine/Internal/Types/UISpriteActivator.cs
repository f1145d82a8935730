/*
 * CreateInstance returns a new UISprite constructed with a zero nuint argument.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UISpriteActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UISprite((nuint)0U));
		}
	}
}
