namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so base behaviour applies.
	/// </summary>
	public sealed class PlainActivator32:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator32()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has only an empty constructor.
	/// </summary>
	public sealed class PlainActivator33:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator33()
		{
		}
	}
}
