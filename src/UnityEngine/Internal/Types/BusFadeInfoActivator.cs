/*
 * Creates a MasterAudio BusFadeInfo by passing a zero native-sized integer.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class BusFadeInfoActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.BusFadeInfo((nuint)0U));
		}
	}
}
