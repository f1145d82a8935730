namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds a UITable with a zero nuint argument.
	/// </summary>
	public sealed class UITableActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UITable((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so creation uses the base class.
	/// </summary>
	public sealed class PlainActivator14:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator14()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has only an empty constructor.
	/// </summary>
	public sealed class PlainActivator15:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator15()
		{
		}
	}
}
