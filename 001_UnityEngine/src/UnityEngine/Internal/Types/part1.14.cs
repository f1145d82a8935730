namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so base behaviour applies.
	/// </summary>
	public sealed class PlainActivator28:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator28()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has only an empty constructor.
	/// </summary>
	public sealed class PlainActivator29:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator29()
		{
		}
	}
}
