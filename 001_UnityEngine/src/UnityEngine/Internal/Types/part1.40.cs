namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so base behaviour applies.
	/// </summary>
	public sealed class PlainActivator52:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator52()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds a MasterAudio BusFadeInfo with a zero nuint argument.
	/// </summary>
	public sealed class BusFadeInfoActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.BusFadeInfo((nuint)0U));
		}
	}
}
