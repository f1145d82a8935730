/*
 * Builds a fresh DuckGroupInfo from the MasterAudio namespace through its nuint constructor on
 * every CreateInstance call.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class DuckGroupInfoActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.DuckGroupInfo((nuint)0U));
		}
	}
}
