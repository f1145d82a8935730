namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so base behaviour applies.
	/// </summary>
	public sealed class PlainActivator12:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator12()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds a UIStretch with a zero nuint argument.
	/// </summary>
	public sealed class UIStretchActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIStretch((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has only an empty constructor.
	/// </summary>
	public sealed class PlainActivator13:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator13()
		{
		}
	}
}
