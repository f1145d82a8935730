/*
 * Groups type activators for several UI classes. Each activator that overrides CreateInstance
 * builds a new object of one UI type by calling its constructor with a native-sized unsigned zero,
 * and returns it as a plain object. The PlainActivator classes here declare only an empty
 * constructor and keep whatever CreateInstance behaviour TypeActivatorBase supplies. The
 * activators share no state, so they can be used in any order.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UIPlaySoundActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			// The (nuint)0U cast selects the constructor overload that takes a nuint; every call
			// makes a fresh instance and nothing is cached.
			return (new global::UIPlaySound((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator1:UnityEngine.Internal.TypeActivatorBase
	{
		/// <summary>
		/// Declares no CreateInstance override, so callers get the base class behaviour.
		/// </summary>
		public PlainActivator1()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class UIPlayTweenActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIPlayTween((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class UIPopupListActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIPopupList((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator2:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator2()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator3:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator3()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator4:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator4()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class UIProgressBarActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIProgressBar((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator5:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator5()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class UIRectAnchorPointActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			// AnchorPoint is nested inside UIRect, hence the qualified global::UIRect.AnchorPoint
			// name.
			return (new global::UIRect.AnchorPoint((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator6:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator6()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class UIRootActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIRoot((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator7:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator7()
		{
		}
	}
}
