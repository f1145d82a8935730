namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds a UIWidgetContainer with a zero nuint argument.
	/// </summary>
	public sealed class UIWidgetContainerActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIWidgetContainer((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so creation falls to the base class.
	/// </summary>
	public sealed class PlainActivator22:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator22()
		{
		}
	}
}
