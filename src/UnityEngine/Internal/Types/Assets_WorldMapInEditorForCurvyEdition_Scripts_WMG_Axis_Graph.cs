/*
 * Contains a plain activator with an empty constructor, and an activator that creates a
 * WMG_Axis_Graph through its nuint constructor, passing zero, each time CreateInstance runs.
 */
using System;
using System.Runtime.CompilerServices;
using WinRTBridge;
using Windows.Storage;
using Windows.Storage.Streams;
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator25:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator25()
		{
		}
	}
}
namespace UnityEngine.Internal.Types
{
	public sealed class WmgAxisGraphActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::WMG_Axis_Graph((nuint)0U));
		}
	}
}
