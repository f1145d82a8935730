/*
 * Plain activator with just an empty constructor; it overrides nothing and relies on
 * TypeActivatorBase for CreateInstance.
 */
using System.Runtime.CompilerServices;
using WinRTBridge;
using Windows.Storage;
using Windows.Storage.Streams;
namespace UnityEngine.Internal.Types
{
	public sealed class PlainActivator54:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator54()
		{
		}
	}
}
