using System;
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
	/// Builds a UITexture with a zero nuint argument. None of the Windows namespaces imported above
	/// are used here.
	/// </summary>
	public sealed class UITextureActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UITexture((nuint)0U));
		}
	}
}
