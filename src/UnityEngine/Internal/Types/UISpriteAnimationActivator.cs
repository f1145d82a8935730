/*
 * Each CreateInstance call returns a new UISpriteAnimation built with a zero nuint.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UISpriteAnimationActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UISpriteAnimation((nuint)0U));
		}
	}
}
