/*
 * Exposes WinRT storage query and stream members to callers that hold only long handles. Each
 * method turns the instance handle back into its object with GCHandleToObject, casts it to the
 * expected class or interface, and calls one member. Any result goes back as a new handle from
 * ObjectToGCHandle, and methods with no result return -1. In args, the first slot holds either an
 * object handle or, for the unsubscribe calls, a raw EventRegistrationToken. If a handle's object
 * is not of the cast type, the cast throws InvalidCastException.
 */
namespace UnityEngine.Internal
{
	public static partial class CollectionBridge
	{
		/// <summary>
		/// The EventRegistrationToken that add_OptionsChanged returns is boxed and wrapped in a
		/// handle. args[0] must be a handle to a TypedEventHandler of exactly the cast type.
		/// </summary>
		public static unsafe long SubscribeOptionsChanged(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageItemQueryResult)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).add_OptionsChanged((global::Windows.Foundation.TypedEventHandler<global::Windows.Storage.Search.IStorageQueryResultBase, object>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}
		public static unsafe long ApplyQueryOptions(long instance, long* args)
		{
			((global::Windows.Storage.Search.StorageItemQueryResult)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ApplyNewQueryOptions((global::Windows.Storage.Search.QueryOptions)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
			return -1;
		}
		public static unsafe long GetFolder(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageItemQueryResult)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Folder);
		}
		public static unsafe long GetCurrentQueryOptions2(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageItemQueryResult)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetCurrentQueryOptions());
		}
		public static unsafe long GetItemsAsync2(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Search.StorageItemQueryResult)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetItemsAsync());
		}
		/// <summary>
		/// The token is read in place from the memory at args rather than resolved through
		/// GCHandleToObject, so the caller stores the raw token bytes there, not a handle.
		/// </summary>
		public static unsafe long UnsubscribeContentsChanged(long instance, long* args)
		{
			((global::Windows.Storage.Search.StorageItemQueryResult)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContentsChanged -= *(global::Windows.Foundation.EventRegistrationToken*)((nint)args + 0);
			return -1;
		}
		public static unsafe long UnsubscribeOptionsChanged(long instance, long* args)
		{
			((global::Windows.Storage.Search.StorageItemQueryResult)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OptionsChanged -= *(global::Windows.Foundation.EventRegistrationToken*)((nint)args + 0);
			return -1;
		}
		public static unsafe long OpenSequentialReadAsync2(long instance, long* args)
		{
			// Like the other Async methods here, this returns a handle to the pending operation
			// object itself, not to its eventual result.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Streams.IInputStreamReference)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OpenSequentialReadAsync());
		}
		public static unsafe long FlushStreamAsync(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Streams.IOutputStream)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FlushAsync());
		}
		public static unsafe long CloneStream2(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Streams.IRandomAccessStream)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CloneStream());
		}
		public static unsafe long GetCanRead(long instance, long* args)
		{
			// CanRead is a bool, so it is boxed and returned as an object handle rather than as 0
			// or 1. GetCanWrite does the same.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Streams.IRandomAccessStream)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanRead);
		}
		public static unsafe long GetCanWrite(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Streams.IRandomAccessStream)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanWrite);
		}
		public static unsafe long OpenReadAsync2(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.Streams.IRandomAccessStreamReference)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OpenReadAsync());
		}
	}
}
