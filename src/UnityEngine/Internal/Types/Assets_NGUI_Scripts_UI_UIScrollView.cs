/*
 * Supplies one activator that builds a new UIScrollView from a zero nuint argument on each
 * CreateInstance call. It also holds three plain activators that declare only empty constructors
 * and so inherit CreateInstance from TypeActivatorBase.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UIScrollViewActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIScrollView((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator9:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator9()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator10:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator10()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator11:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator11()
		{
		}
	}
}
