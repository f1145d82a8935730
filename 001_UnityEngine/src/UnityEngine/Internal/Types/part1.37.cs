namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so base behaviour applies.
	/// </summary>
	public sealed class PlainActivator48:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator48()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has only an empty constructor.
	/// </summary>
	public sealed class PlainActivator49:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator49()
		{
		}
	}
}
