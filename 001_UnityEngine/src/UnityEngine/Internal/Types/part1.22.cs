namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so base behaviour applies.
	/// </summary>
	public sealed class PlainActivator38:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator38()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds a WMG_GUI_Functions with a zero nuint argument.
	/// </summary>
	public sealed class WmgGuiFunctionsActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_GUI_Functions((nuint)0U));
		}
	}
}
