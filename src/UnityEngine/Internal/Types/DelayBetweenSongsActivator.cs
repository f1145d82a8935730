/*
 * Returns a new DarkTonic.MasterAudio.DelayBetweenSongs, built with a zero nuint, from each
 * CreateInstance call.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class DelayBetweenSongsActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.DelayBetweenSongs((nuint)0U));
		}
	}
}
