/*
 * Creates a MasterAudio MusicSetting by passing a zero native-sized integer.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class MusicSettingActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.MusicSetting((nuint)0U));
		}
	}
}
