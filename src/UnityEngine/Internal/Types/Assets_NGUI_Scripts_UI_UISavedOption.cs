/*
 * Holds a plain activator with only an empty constructor, and an activator that returns a new
 * UISavedOption on each CreateInstance call.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator8:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator8()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class UISavedOptionActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UISavedOption((nuint)0U));
		}
	}
}
