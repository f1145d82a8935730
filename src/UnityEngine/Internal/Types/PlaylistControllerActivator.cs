/*
 * Returns a new MasterAudio PlaylistController, built with a zero nuint argument, from each
 * CreateInstance call.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class PlaylistControllerActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.PlaylistController((nuint)0U));
		}
	}
}
