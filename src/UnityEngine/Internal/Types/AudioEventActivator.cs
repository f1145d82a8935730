/*
 * Creates a MasterAudio AudioEvent by passing a zero native-sized integer.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class AudioEventActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.AudioEvent((nuint)0U));
		}
	}
}
