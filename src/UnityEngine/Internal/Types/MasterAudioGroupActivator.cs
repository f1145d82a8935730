/*
 * Creates a MasterAudio MasterAudioGroup by passing a zero native-sized integer.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class MasterAudioGroupActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.MasterAudioGroup((nuint)0U));
		}
	}
}
