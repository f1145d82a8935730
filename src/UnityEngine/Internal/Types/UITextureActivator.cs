/*
 * Activator for UITexture: every CreateInstance call constructs a new UITexture with a zero nuint
 * argument and returns it as System.Object.
 */
using System;
using System.Runtime.CompilerServices;
using WinRTBridge;
using Windows.Storage;
using Windows.Storage.Streams;
namespace UnityEngine.Internal.Types
{
	public sealed class UITextureActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::UITexture((nuint)0U));
		}
	}
}
