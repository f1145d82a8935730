namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds a WMG_Series with a zero nuint argument.
	/// </summary>
	public sealed class WmgSeriesActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Series((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so base behaviour applies.
	/// </summary>
	public sealed class PlainActivator44:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator44()
		{
		}
	}
}
