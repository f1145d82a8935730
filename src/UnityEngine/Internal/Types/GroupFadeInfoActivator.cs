/*
 * Returns a freshly constructed GroupFadeInfo, given a zero nuint, from every CreateInstance call.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class GroupFadeInfoActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.GroupFadeInfo((nuint)0U));
		}
	}
}
