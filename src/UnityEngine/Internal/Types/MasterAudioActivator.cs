/*
 * Creates a MasterAudio MasterAudio object by passing a zero native-sized integer.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class MasterAudioActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.MasterAudio((nuint)0U));
		}
	}
}
