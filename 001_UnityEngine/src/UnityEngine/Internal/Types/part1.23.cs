namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so base behaviour applies.
	/// </summary>
	public sealed class PlainActivator39:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator39()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds a WMG_Graph_Auto_Anim with a zero nuint argument.
	/// </summary>
	public sealed class WmgGraphAutoAnimActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Graph_Auto_Anim((nuint)0U));
		}
	}
}
