/*
 * Creates a new ButtonClicker from the DarkTonic.MasterAudio namespace, constructed with a zero
 * nuint, on every CreateInstance call.
 */
using System;
using System.Runtime.CompilerServices;
using WinRTBridge;
using Windows.Storage;
using Windows.Storage.Streams;
namespace UnityEngine.Internal.Types
{
	public sealed class ButtonClickerActivator:UnityEngine.Internal.TypeActivatorBase
	{
		public override System.Object CreateInstance()
		{
			return (new global::DarkTonic.MasterAudio.ButtonClicker((nuint)0U));
		}
	}
}
