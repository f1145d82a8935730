/*
 * Exposes the members of DarkTonic.MasterAudio's ICustomEventReceiver as static functions that
 * take an Int64 object handle and a pointer to Int64 arguments. Each function resolves the handle
 * with GCHandleToObject, casts the object to the interface and calls the matching method. Methods
 * without a result return -1; the others return their result wrapped by ObjectToGCHandle.
 */
namespace UnityEngine.Internal.Types
{
	public sealed class CustomEventReceiverBridge:UnityEngine.Internal.TypeActivatorBase
	{
		/// <summary>
		/// The explicit cast throws InvalidCastException if the handle resolves to an object that
		/// does not implement the interface.
		/// </summary>
		public static unsafe System.Int64 CheckCustomEventsBridge(System.Int64 instance, System.Int64* args)
		{
			((DarkTonic.MasterAudio.ICustomEventReceiver)((WinRTBridge.GCHandledObjects.GCHandleToObject(instance))) as global::DarkTonic.MasterAudio.ICustomEventReceiver).CheckForIllegalCustomEvents();
			return (-1);
		}
		public static unsafe System.Int64 GetAllEventsBridge(System.Int64 instance, System.Int64* args)
		{
			// The events are not returned directly but registered through ObjectToGCHandle, so the
			// caller receives an Int64 handle rather than the object.
			return (WinRTBridge.GCHandledObjects.ObjectToGCHandle(((DarkTonic.MasterAudio.ICustomEventReceiver)((WinRTBridge.GCHandledObjects.GCHandleToObject(instance))) as global::DarkTonic.MasterAudio.ICustomEventReceiver).GetAllEvents()));
		}
		/// <summary>
		/// args[0] points to a UTF-16 string decoded by Marshal.PtrToStringUni, where a zero
		/// pointer gives null; args[1] points to a Vector3 that is copied by value into the call.
		/// </summary>
		public static unsafe System.Int64 ReceiveEventBridge(System.Int64 instance, System.Int64* args)
		{
			((DarkTonic.MasterAudio.ICustomEventReceiver)((WinRTBridge.GCHandledObjects.GCHandleToObject(instance))) as global::DarkTonic.MasterAudio.ICustomEventReceiver).ReceiveEvent(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(nint*) args) as global::System.String, *(UnityEngine.Vector3*) (*(nint*) (args + 1)));
			return (-1);
		}
		public static unsafe System.Int64 RegisterReceiverBridge(System.Int64 instance, System.Int64* args)
		{
			((DarkTonic.MasterAudio.ICustomEventReceiver)((WinRTBridge.GCHandledObjects.GCHandleToObject(instance))) as global::DarkTonic.MasterAudio.ICustomEventReceiver).RegisterReceiver();
			return (-1);
		}
		public static unsafe System.Int64 SubscribesToEventBridge(System.Int64 instance, System.Int64* args)
		{
			// Decodes the event name from args[0] the same way ReceiveEventBridge does.
			return (WinRTBridge.GCHandledObjects.ObjectToGCHandle(((DarkTonic.MasterAudio.ICustomEventReceiver)((WinRTBridge.GCHandledObjects.GCHandleToObject(instance))) as global::DarkTonic.MasterAudio.ICustomEventReceiver).SubscribesToEvent(System.Runtime.InteropServices.Marshal.PtrToStringUni(*(nint*) args) as global::System.String)));
		}
		public static unsafe System.Int64 UnregisterReceiverBridge(System.Int64 instance, System.Int64* args)
		{
			((DarkTonic.MasterAudio.ICustomEventReceiver)((WinRTBridge.GCHandledObjects.GCHandleToObject(instance))) as global::DarkTonic.MasterAudio.ICustomEventReceiver).UnregisterReceiver();
			return (-1);
		}
	}
}
