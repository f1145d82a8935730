namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds a WorldMenuController with a zero nuint argument.
	/// </summary>
	public sealed class WorldMenuControllerActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WorldMenuController((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so base behaviour applies.
	/// </summary>
	public sealed class PlainActivator46:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator46()
		{
		}
	}
}
