namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so base behaviour applies.
	/// </summary>
	public sealed class PlainActivator26:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator26()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has only an empty constructor.
	/// </summary>
	public sealed class PlainActivator27:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator27()
		{
		}
	}
}
