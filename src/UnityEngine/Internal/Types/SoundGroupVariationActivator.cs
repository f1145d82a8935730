/*
 * CreateInstance returns a new SoundGroupVariation built by its UIntPtr constructor from zero.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class SoundGroupVariationActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.SoundGroupVariation((nuint)0U));
		}
	}
}
