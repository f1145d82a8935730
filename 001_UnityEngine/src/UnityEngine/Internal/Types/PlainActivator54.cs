using System.Runtime.CompilerServices;
using WinRTBridge;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Shapes;
using Windows.ApplicationModel;
using Windows.Networking.Sockets;
using Windows.Networking;
namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// This activator has no override, so base behaviour applies. Unlike the other files, this one
	/// does not import System.
	/// </summary>
	public sealed class PlainActivator54:UnityEngine.Internal.TypeActivatorBase
	{
		public PlainActivator54()
		{
		}
	}
}
