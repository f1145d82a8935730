namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds a WMG_Grid with a zero nuint argument.
	/// </summary>
	public sealed class WmgGridActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Grid((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so base behaviour applies.
	/// </summary>
	public sealed class PlainActivator40:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator40()
		{
		}
	}
}
