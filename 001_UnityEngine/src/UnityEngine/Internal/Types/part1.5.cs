namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so base behaviour applies.
	/// </summary>
	public sealed class PlainActivator18:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator18()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has only an empty constructor.
	/// </summary>
	public sealed class PlainActivator19:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator19()
		{
		}
	}
}
