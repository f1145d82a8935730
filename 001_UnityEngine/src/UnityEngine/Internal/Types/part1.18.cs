namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds a WMG_Events with a zero nuint argument.
	/// </summary>
	public sealed class WmgEventsActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Events((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so base behaviour applies.
	/// </summary>
	public sealed class PlainActivator31:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator31()
		{
		}
	}
}
