/*
 * Provides four independent activators, for UIShowControlScheme, UISlider, UISnapshotPoint and
 * UISoundVolume. Each overrides CreateInstance to call its type's nuint constructor with zero and
 * hand back the new object typed as System.Object. None keeps state, so repeated calls yield
 * distinct instances.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class UIShowControlSchemeActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UIShowControlScheme((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class UISliderActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UISlider((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class UISnapshotPointActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UISnapshotPoint((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class UISoundVolumeActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UISoundVolume((nuint)0U));
		}
	}
}
