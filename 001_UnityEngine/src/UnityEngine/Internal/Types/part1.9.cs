namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds a UIWrapContent with a zero nuint argument.
	/// </summary>
	public sealed class UIWrapContentActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIWrapContent((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Builds a UnityMenuFixTooltips with a zero nuint argument.
	/// </summary>
	public sealed class UnityMenuFixTooltipsActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UnityMenuFixTooltips((nuint)0U));
		}
	}
}
