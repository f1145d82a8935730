/*
 * Creates a MasterAudio AudioEventGroup by passing a zero native-sized integer.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class AudioEventGroupActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.AudioEventGroup((nuint)0U));
		}
	}
}
