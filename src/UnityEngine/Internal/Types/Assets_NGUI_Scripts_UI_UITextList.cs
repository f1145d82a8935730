/*
 * Declares an activator whose CreateInstance returns a new UITextList built with a zero nuint
 * argument. It also declares two plain activators with empty constructors that rely on the base
 * CreateInstance.
 */
using System;
using System.Runtime.CompilerServices;
using WinRTBridge;
using Windows.Storage;
using Windows.Storage.Streams;
namespace UnityEngine.Internal.Types
{
	public sealed class UITextListActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UITextList((nuint)0U));
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator16:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator16()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator17:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator17()
		{
		}
	}
}
