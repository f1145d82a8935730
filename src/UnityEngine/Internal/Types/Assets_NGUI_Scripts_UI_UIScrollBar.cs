/*
 * Pairs two activators whose CreateInstance each constructs a fresh UIScenarioDetails or
 * UIScrollBar with a zero nuint argument and returns it untyped as System.Object.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UIScenarioDetailsActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIScenarioDetails((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class UIScrollBarActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIScrollBar((nuint)0U));
		}
	}
}
