/*
 * CreateInstance returns a new PlaySoundResult built by its UIntPtr constructor from zero.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class PlaySoundResultActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.PlaySoundResult((nuint)0U));
		}
	}
}
