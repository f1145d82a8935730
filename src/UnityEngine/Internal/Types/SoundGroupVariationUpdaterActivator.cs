/*
 * CreateInstance constructs a fresh SoundGroupVariationUpdater through its nuint constructor,
 * passing zero, and returns it.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class SoundGroupVariationUpdaterActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.SoundGroupVariationUpdater((nuint)0U));
		}
	}
}
