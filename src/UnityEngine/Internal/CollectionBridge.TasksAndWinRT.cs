/*
 * Exposes Task Parallel Library scheduling, Windows Runtime async-info, URI and storage calls to
 * native callers as flat static thunks that all share one shape: an instance handle, a pointer to
 * a block of 64-bit argument slots, and a 64-bit return. Each thunk turns the instance handle and
 * any handle-valued slots back into managed objects with GCHandledObjects.GCHandleToObject, casts
 * them to the type it expects, makes one call or property read, and wraps the result with
 * GCHandledObjects.ObjectToGCHandle so the caller gets a handle instead of the object. Thunks
 * whose target returns nothing return -1. Non-handle arguments are decoded by slot: enum values
 * come from the first four bytes of a slot, strings from a slot holding a pointer to a
 * null-terminated UTF-16 string, and cancellation tokens are copied from the memory a slot points
 * to. The caller must fill the slots in exactly the order and kind each thunk reads them.
 */
namespace UnityEngine.Internal
{
    using WinRTBridge;
    using System;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Threading.Tasks;
    using global::Windows.Foundation;
    using global::Windows.Storage;
    using WinControls;

    public static partial class CollectionBridge
    {
        /// <summary>
        /// Wraps an existing IAsyncResult in a Task through TaskFactory.FromAsync. Slot 0 is the
        /// IAsyncResult handle, slot 1 the end-method delegate handle, slot 2 holds a
        /// TaskCreationOptions value in its first four bytes, and slot 3 is the TaskScheduler
        /// handle. The returned handle refers to the new Task, which finishes after the end
        /// delegate has run for that async result.
        /// </summary>
        public static unsafe long TaskFactoryFromAsync(long instance, long* args)
        {
            // If a handle resolves to an object of another type, this explicit cast throws
            // InvalidCastException before any call is made; the same holds for every cast in these
            // thunks.
            TaskFactory factory = (TaskFactory) GCHandledObjects.GCHandleToObject(instance);
            return GCHandledObjects.ObjectToGCHandle(factory.FromAsync(
                (IAsyncResult) GCHandledObjects.GCHandleToObject(*args),
                (Action<IAsyncResult>) GCHandledObjects.GCHandleToObject(args[1]),
                (TaskCreationOptions) (*(int*) (args + 2)),
                (TaskScheduler) GCHandledObjects.GCHandleToObject(args[3])));
        }

        /// <summary>
        /// Reads the factory's default CancellationToken; args is not read, and the token is a
        /// struct value.
        /// </summary>
        public static unsafe long TaskFactoryCancellationToken(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((TaskFactory) GCHandledObjects.GCHandleToObject(instance)).CancellationToken);
        }

        /// <summary>
        /// Returns the factory's default TaskContinuationOptions as a handle to the enum value, not
        /// as a raw integer, so the caller has to unwrap it.
        /// </summary>
        public static unsafe long TaskFactoryContinuationOptions(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((TaskFactory) GCHandledObjects.GCHandleToObject(instance)).ContinuationOptions);
        }

        /// <summary>
        /// Same as the continuation getter, but for the factory's default TaskCreationOptions.
        /// </summary>
        public static unsafe long TaskFactoryCreationOptions(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((TaskFactory) GCHandledObjects.GCHandleToObject(instance)).CreationOptions);
        }

        /// <summary>
        /// Returns the scheduler the factory uses by default; args is not read.
        /// </summary>
        public static unsafe long TaskFactoryScheduler(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((TaskFactory) GCHandledObjects.GCHandleToObject(instance)).Scheduler);
        }

        /// <summary>
        /// Starts the action from slot 0 with the factory's own defaults. The handle refers to the
        /// Task as soon as it is scheduled, not to its outcome.
        /// </summary>
        public static unsafe long TaskFactoryStartNew(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((TaskFactory) GCHandledObjects.GCHandleToObject(instance))
                .StartNew((Action) GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Slot 1 is not a handle: it holds the address of a CancellationToken, and the dereference
        /// copies the token out of that memory at call time, so the memory has to be valid only
        /// until this call returns.
        /// </summary>
        public static unsafe long TaskFactoryStartNewWithToken(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((TaskFactory) GCHandledObjects.GCHandleToObject(instance))
                .StartNew((Action) GCHandledObjects.GCHandleToObject(*args),
                    *(CancellationToken*) args[1]));
        }

        /// <summary>
        /// Slot 1 carries TaskCreationOptions in its first four bytes; for example a slot holding 2
        /// selects LongRunning and one holding 0 selects None.
        /// </summary>
        public static unsafe long TaskFactoryStartNewWithOptions(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((TaskFactory) GCHandledObjects.GCHandleToObject(instance))
                .StartNew((Action) GCHandledObjects.GCHandleToObject(*args), (TaskCreationOptions) (*(int*) (args + 1))));
        }

        /// <summary>
        /// Slot 0 is an Action&lt;object&gt; handle and slot 1 the handle of the state object that
        /// is passed to it when the task runs.
        /// </summary>
        public static unsafe long TaskFactoryStartNewWithState(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((TaskFactory) GCHandledObjects.GCHandleToObject(instance))
                .StartNew((Action<object>) GCHandledObjects.GCHandleToObject(*args),
                    GCHandledObjects.GCHandleToObject(args[1])));
        }

        /// <summary>
        /// Same as the state overload, with slot 2 holding the address of a CancellationToken that
        /// is copied in.
        /// </summary>
        public static unsafe long TaskFactoryStartNewWithStateAndToken(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((TaskFactory) GCHandledObjects.GCHandleToObject(instance))
                .StartNew((Action<object>) GCHandledObjects.GCHandleToObject(*args),
                    GCHandledObjects.GCHandleToObject(args[1]),
                    *(CancellationToken*) args[2]));
        }

        /// <summary>
        /// Same as the state overload, with slot 2 carrying TaskCreationOptions in its first four
        /// bytes.
        /// </summary>
        public static unsafe long TaskFactoryStartNewWithStateAndOptions(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((TaskFactory) GCHandledObjects.GCHandleToObject(instance))
                .StartNew((Action<object>) GCHandledObjects.GCHandleToObject(*args),
                    GCHandledObjects.GCHandleToObject(args[1]), (TaskCreationOptions) (*(int*) (args + 2))));
        }

        /// <summary>
        /// Full overload without state. Slot 0 is the action handle, slot 1 a CancellationToken
        /// address, slot 2 the creation options in its first four bytes, and slot 3 the
        /// TaskScheduler handle.
        /// </summary>
        public static unsafe long TaskFactoryStartNewWithTokenOptionsScheduler(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((TaskFactory) GCHandledObjects.GCHandleToObject(instance))
                .StartNew((Action) GCHandledObjects.GCHandleToObject(*args),
                    *(CancellationToken*) args[1],
                    (TaskCreationOptions) (*(int*) (args + 2)), (TaskScheduler) GCHandledObjects.GCHandleToObject(args[3])));
        }

        /// <summary>
        /// Full overload with state. Every index shifts up by one against the stateless version:
        /// slot 0 action, 1 state, 2 token address, 3 options, 4 scheduler handle.
        /// </summary>
        public static unsafe long TaskFactoryStartNewWithStateTokenOptionsScheduler(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((TaskFactory) GCHandledObjects.GCHandleToObject(instance))
                .StartNew((Action<object>) GCHandledObjects.GCHandleToObject(*args),
                    GCHandledObjects.GCHandleToObject(args[1]),
                    *(CancellationToken*) args[2],
                    (TaskCreationOptions) (*(int*) (args + 3)), (TaskScheduler) GCHandledObjects.GCHandleToObject(args[4])));
        }

        /// <summary>
        /// Subscribes the handler from slot 0 to the static, process-wide UnobservedTaskException
        /// event; instance is ignored. The event keeps the delegate reachable until the matching
        /// remove thunk is called with an equal delegate.
        /// </summary>
        public static unsafe long TaskSchedulerAddUnobservedTaskException(long instance, long* args)
        {
            TaskScheduler.UnobservedTaskException +=
                (EventHandler<UnobservedTaskExceptionEventArgs>) GCHandledObjects.GCHandleToObject(*args);
            // -1 signals that there is no result to hand back; every thunk here whose target
            // returns nothing uses it.
            return -1L;
        }

        /// <summary>
        /// FromCurrentSynchronizationContext throws InvalidOperationException when the calling
        /// thread has no current SynchronizationContext, so this must run on a thread that has one.
        /// </summary>
        public static unsafe long TaskSchedulerFromCurrentSynchronizationContext(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// TaskScheduler.Current is the scheduler of the task running on the calling thread, or
        /// Default when no task is running.
        /// </summary>
        public static unsafe long TaskSchedulerCurrent(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(TaskScheduler.Current);
        }

        /// <summary>
        /// Returns the shared default scheduler; neither instance nor args is read.
        /// </summary>
        public static unsafe long TaskSchedulerDefault(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(TaskScheduler.Default);
        }

        /// <summary>
        /// Id is an integer, and it is returned through the same handle conversion as object
        /// results.
        /// </summary>
        public static unsafe long TaskSchedulerId(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((TaskScheduler) GCHandledObjects.GCHandleToObject(instance)).Id);
        }

        /// <summary>
        /// Reads how many tasks the scheduler instance says it can run at once, again returned as a
        /// handle.
        /// </summary>
        public static unsafe long TaskSchedulerMaximumConcurrencyLevel(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((TaskScheduler) GCHandledObjects.GCHandleToObject(instance)).MaximumConcurrencyLevel);
        }

        /// <summary>
        /// Delegate removal matches by delegate equality, so slot 0 should resolve to the delegate
        /// that was added; a delegate that was never added leaves the event unchanged without
        /// error.
        /// </summary>
        public static unsafe long TaskSchedulerRemoveUnobservedTaskException(long instance, long* args)
        {
            TaskScheduler.UnobservedTaskException -=
                (EventHandler<UnobservedTaskExceptionEventArgs>) GCHandledObjects.GCHandleToObject(*args);
            return -1L;
        }

        /// <summary>
        /// Passes the handler from slot 0 to User.GetUserInfo and returns -1 once that call
        /// returns; this thunk hands back no data of its own.
        /// </summary>
        public static unsafe long UserGetUserInfo(long instance, long* args)
        {
            User.GetUserInfo((User.UserInfoHandler) GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// Reads the AddressFamily of a System.Net.EndPoint; the enum value comes back as a handle.
        /// </summary>
        public static unsafe long EndPointAddressFamily(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((EndPoint) GCHandledObjects.GCHandleToObject(instance)).AddressFamily);
        }

        /// <summary>
        /// Returns the action's current Completed handler as a handle; args is not read.
        /// </summary>
        public static unsafe long AsyncActionCompleted(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IAsyncAction) GCHandledObjects.GCHandleToObject(instance)).Completed);
        }

        /// <summary>
        /// GetResults on a WinRT action produces no value, so -1 is returned; it is the call that
        /// raises the action's error if the action failed.
        /// </summary>
        public static unsafe long AsyncActionGetResults(long instance, long* args)
        {
            ((IAsyncAction) GCHandledObjects.GCHandleToObject(instance)).GetResults();
            return -1L;
        }

        /// <summary>
        /// put_Completed is the raw setter for Completed; slot 0 is the handle of the
        /// AsyncActionCompletedHandler to assign.
        /// </summary>
        public static unsafe long AsyncActionSetCompleted(long instance, long* args)
        {
            ((IAsyncAction) GCHandledObjects.GCHandleToObject(instance))
                .put_Completed((AsyncActionCompletedHandler) GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// Requests cancellation of the async operation or action behind the handle; completion
        /// still has to be observed through its status.
        /// </summary>
        public static unsafe long AsyncInfoCancel(long instance, long* args)
        {
            ((IAsyncInfo) GCHandledObjects.GCHandleToObject(instance)).Cancel();
            return -1L;
        }

        /// <summary>
        /// Closes the async object, releasing what it holds; the result and error code are no
        /// longer read through it after this.
        /// </summary>
        public static unsafe long AsyncInfoClose(long instance, long* args)
        {
            ((IAsyncInfo) GCHandledObjects.GCHandleToObject(instance)).Close();
            return -1L;
        }

        /// <summary>
        /// Reads the error recorded by the async object, returned as a handle.
        /// </summary>
        public static unsafe long AsyncInfoErrorCode(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IAsyncInfo) GCHandledObjects.GCHandleToObject(instance)).ErrorCode);
        }

        /// <summary>
        /// Reads the AsyncStatus enum value (Started, Completed, Canceled or Error), returned as a
        /// handle.
        /// </summary>
        public static unsafe long AsyncInfoStatus(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IAsyncInfo) GCHandledObjects.GCHandleToObject(instance)).Status);
        }

        /// <summary>
        /// Calls Close on any object that implements IClosable; the cast fails for objects that do
        /// not.
        /// </summary>
        public static unsafe long ClosableClose(long instance, long* args)
        {
            ((IClosable) GCHandledObjects.GCHandleToObject(instance)).Close();
            return -1L;
        }

        /// <summary>
        /// Combines the relative string from slot 0 with this URI and returns a handle to the new
        /// Uri; the original object is not changed.
        /// </summary>
        public static unsafe long UriRuntimeCombineUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance))
                .CombineUri(Marshal.PtrToStringUni(*((IntPtr*) args))));
        }

        /// <summary>
        /// Compares against the Uri handle in slot 0; the boolean result comes back as a handle.
        /// </summary>
        public static unsafe long UriRuntimeEquals(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance))
                .Equals((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// This getter and the ones after it, through UserName, each read one property of the
        /// object viewed through IUriRuntimeClass; args is not read.
        /// </summary>
        public static unsafe long UriRuntimeAbsoluteUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).AbsoluteUri);
        }

        public static unsafe long UriRuntimeDisplayUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).DisplayUri);
        }

        public static unsafe long UriRuntimeDomain(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).Domain);
        }

        public static unsafe long UriRuntimeExtension(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).Extension);
        }

        public static unsafe long UriRuntimeFragment(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).Fragment);
        }

        public static unsafe long UriRuntimeHost(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).Host);
        }

        public static unsafe long UriRuntimePassword(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).Password);
        }

        public static unsafe long UriRuntimePath(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).Path);
        }

        /// <summary>
        /// Port is an integer and is returned through the handle conversion like the string
        /// properties.
        /// </summary>
        public static unsafe long UriRuntimePort(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).Port);
        }

        public static unsafe long UriRuntimeQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).Query);
        }

        /// <summary>
        /// QueryParsed returns a decoder object whose handle can be passed as instance to
        /// WwwFormUrlDecoderRuntimeGetFirstValueByName.
        /// </summary>
        public static unsafe long UriRuntimeQueryParsed(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).QueryParsed);
        }

        public static unsafe long UriRuntimeRawUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).RawUri);
        }

        public static unsafe long UriRuntimeSchemeName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).SchemeName);
        }

        /// <summary>
        /// Suspicious is a boolean, returned as a handle.
        /// </summary>
        public static unsafe long UriRuntimeSuspicious(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).Suspicious);
        }

        public static unsafe long UriRuntimeUserName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClass) GCHandledObjects.GCHandleToObject(instance)).UserName);
        }

        /// <summary>
        /// AbsoluteCanonicalUri and DisplayIri are on a separate interface, so the instance must
        /// also implement IUriRuntimeClassWithAbsoluteCanonicalUri or the cast fails.
        /// </summary>
        public static unsafe long UriRuntimeAbsoluteCanonicalUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClassWithAbsoluteCanonicalUri) GCHandledObjects.GCHandleToObject(instance))
                .AbsoluteCanonicalUri);
        }

        public static unsafe long UriRuntimeDisplayIri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IUriRuntimeClassWithAbsoluteCanonicalUri) GCHandledObjects.GCHandleToObject(instance)).DisplayIri);
        }

        /// <summary>
        /// Looks up the first value for the name read from the string pointer in slot 0, as in the
        /// first match among repeated query keys.
        /// </summary>
        public static unsafe long WwwFormUrlDecoderRuntimeGetFirstValueByName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IWwwFormUrlDecoderRuntimeClass) GCHandledObjects.GCHandleToObject(instance))
                .GetFirstValueByName(Marshal.PtrToStringUni(*((IntPtr*) args))));
        }

        /// <summary>
        /// These thunks mirror the IUriRuntimeClass ones above but cast to the concrete
        /// Windows.Foundation.Uri class, so the instance handle must resolve to that class itself.
        /// </summary>
        public static unsafe long UriCombineUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance))
                .CombineUri(Marshal.PtrToStringUni(*((IntPtr*) args))));
        }

        public static unsafe long UriEquals(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance))
                .Equals((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Static escape, so instance is ignored; the string comes from slot 0, and a space becomes
        /// %20.
        /// </summary>
        public static unsafe long UriEscapeComponent(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(global::Windows.Foundation.Uri.EscapeComponent(Marshal.PtrToStringUni(*((IntPtr*) args))));
        }

        /// <summary>
        /// The members from here through UserName each read one property of the concrete Uri; args
        /// is not read.
        /// </summary>
        public static unsafe long UriAbsoluteCanonicalUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).AbsoluteCanonicalUri);
        }

        public static unsafe long UriAbsoluteUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).AbsoluteUri);
        }

        public static unsafe long UriDisplayIri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).DisplayIri);
        }

        public static unsafe long UriDisplayUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).DisplayUri);
        }

        public static unsafe long UriDomain(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).Domain);
        }

        public static unsafe long UriExtension(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).Extension);
        }

        public static unsafe long UriFragment(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).Fragment);
        }

        public static unsafe long UriHost(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).Host);
        }

        public static unsafe long UriPassword(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).Password);
        }

        public static unsafe long UriPath(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).Path);
        }

        public static unsafe long UriPort(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).Port);
        }

        public static unsafe long UriQuery(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).Query);
        }

        public static unsafe long UriQueryParsed(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).QueryParsed);
        }

        public static unsafe long UriRawUri(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).RawUri);
        }

        public static unsafe long UriSchemeName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).SchemeName);
        }

        public static unsafe long UriSuspicious(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).Suspicious);
        }

        public static unsafe long UriUserName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.Uri) GCHandledObjects.GCHandleToObject(instance)).UserName);
        }

        /// <summary>
        /// Static reverse of EscapeComponent; instance is ignored, and %20 in the slot 0 string
        /// comes back as a space.
        /// </summary>
        public static unsafe long UriUnescapeComponent(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(global::Windows.Foundation.Uri.UnescapeComponent(Marshal.PtrToStringUni(*((IntPtr*) args))));
        }

        /// <summary>
        /// Same lookup as the runtime-class version, but the instance must be the concrete
        /// WwwFormUrlDecoder class.
        /// </summary>
        public static unsafe long WwwFormUrlDecoderGetFirstValueByName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Foundation.WwwFormUrlDecoder) GCHandledObjects.GCHandleToObject(instance))
                .GetFirstValueByName(Marshal.PtrToStringUni(*((IntPtr*) args))));
        }

        /// <summary>
        /// Storage thunks return a handle to the pending WinRT async action or operation, not its
        /// outcome; the caller has to wait for completion itself. This one replaces the file in
        /// slot 0 with a copy of the instance file.
        /// </summary>
        public static unsafe long StorageFileCopyAndReplace(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile) GCHandledObjects.GCHandleToObject(instance))
                .CopyAndReplaceAsync(
                    (global::Windows.Storage.IStorageFile) GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Copies into the folder from slot 0 and keeps the file's current name.
        /// </summary>
        public static unsafe long StorageFileCopyToFolder(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile) GCHandledObjects.GCHandleToObject(instance))
                .CopyAsync((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Slot 1 holds a pointer to the new file name as a null-terminated UTF-16 string.
        /// </summary>
        public static unsafe long StorageFileCopyToFolderWithName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile) GCHandledObjects.GCHandleToObject(instance))
                .CopyAsync((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(*args),
                    Marshal.PtrToStringUni(*((IntPtr*) (args + 1)))));
        }

        /// <summary>
        /// Slot 2 carries NameCollisionOption in its first four bytes: 0 GenerateUniqueName, 1
        /// ReplaceExisting, 2 FailIfExists.
        /// </summary>
        public static unsafe long StorageFileCopyToFolderWithNameAndCollision(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile) GCHandledObjects.GCHandleToObject(instance))
                .CopyAsync((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(*args),
                    Marshal.PtrToStringUni(*((IntPtr*) (args + 1))), (NameCollisionOption) (*(int*) (args + 2))));
        }

        /// <summary>
        /// ContentType is the file's MIME type string.
        /// </summary>
        public static unsafe long StorageFileContentType(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile) GCHandledObjects.GCHandleToObject(instance)).ContentType);
        }

        /// <summary>
        /// FileType is the file name extension string, such as .txt.
        /// </summary>
        public static unsafe long StorageFileFileType(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile) GCHandledObjects.GCHandleToObject(instance)).FileType);
        }

        /// <summary>
        /// Moves the instance file over the file in slot 0, replacing it; the returned handle is
        /// the pending action.
        /// </summary>
        public static unsafe long StorageFileMoveAndReplace(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile) GCHandledObjects.GCHandleToObject(instance))
                .MoveAndReplaceAsync(
                    (global::Windows.Storage.IStorageFile) GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Moves into the folder from slot 0 and keeps the file's current name.
        /// </summary>
        public static unsafe long StorageFileMoveToFolder(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile) GCHandledObjects.GCHandleToObject(instance))
                .MoveAsync((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Slot 1 holds a pointer to the new name as a null-terminated UTF-16 string.
        /// </summary>
        public static unsafe long StorageFileMoveToFolderWithName(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile) GCHandledObjects.GCHandleToObject(instance))
                .MoveAsync((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(*args),
                    Marshal.PtrToStringUni(*((IntPtr*) (args + 1)))));
        }

        /// <summary>
        /// Slot 2 carries NameCollisionOption in its first four bytes, with the same values as the
        /// copy overload.
        /// </summary>
        public static unsafe long StorageFileMoveToFolderWithNameAndCollision(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile) GCHandledObjects.GCHandleToObject(instance))
                .MoveAsync((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(*args),
                    Marshal.PtrToStringUni(*((IntPtr*) (args + 1))), (NameCollisionOption) (*(int*) (args + 2))));
        }

        /// <summary>
        /// Slot 0 carries FileAccessMode in its first four bytes: 0 opens for reading, 1 for
        /// reading and writing.
        /// </summary>
        public static unsafe long StorageFileOpenAsync(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile) GCHandledObjects.GCHandleToObject(instance))
                .OpenAsync((FileAccessMode) (*(int*) args)));
        }

        /// <summary>
        /// Opens the file for a transacted write and takes no slot arguments.
        /// </summary>
        public static unsafe long StorageFileOpenTransactedWrite(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFile) GCHandledObjects.GCHandleToObject(instance))
                .OpenTransactedWriteAsync());
        }

        /// <summary>
        /// Creates the file named by the string in slot 0 with the default collision rule, which
        /// fails if the name already exists.
        /// </summary>
        public static unsafe long StorageFolderCreateFile(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(instance))
                .CreateFileAsync(Marshal.PtrToStringUni(*((IntPtr*) args))));
        }

        /// <summary>
        /// Slot 1 carries CreationCollisionOption in its first four bytes: 0 GenerateUniqueName, 1
        /// ReplaceExisting, 2 FailIfExists, 3 OpenIfExists.
        /// </summary>
        public static unsafe long StorageFolderCreateFileWithCollision(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(instance))
                .CreateFileAsync(Marshal.PtrToStringUni(*((IntPtr*) args)),
                    (CreationCollisionOption) (*(int*) (args + 1))));
        }

        /// <summary>
        /// Creates the subfolder named by the string in slot 0 with the default collision rule.
        /// </summary>
        public static unsafe long StorageFolderCreateFolder(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(instance))
                .CreateFolderAsync(Marshal.PtrToStringUni(*((IntPtr*) args))));
        }

        /// <summary>
        /// Slot 1 carries CreationCollisionOption with the same values as the file overload.
        /// </summary>
        public static unsafe long StorageFolderCreateFolderWithCollision(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(instance))
                .CreateFolderAsync(Marshal.PtrToStringUni(*((IntPtr*) args)),
                    (CreationCollisionOption) (*(int*) (args + 1))));
        }

        /// <summary>
        /// Looks up one file by the name in slot 0; the operation fails if no file has that name.
        /// </summary>
        public static unsafe long StorageFolderGetFile(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(instance))
                .GetFileAsync(Marshal.PtrToStringUni(*((IntPtr*) args))));
        }

        /// <summary>
        /// Lists the files directly in this folder; args is not read.
        /// </summary>
        public static unsafe long StorageFolderGetFiles(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(instance)).GetFilesAsync());
        }

        /// <summary>
        /// Looks up one subfolder by the name in slot 0.
        /// </summary>
        public static unsafe long StorageFolderGetFolder(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(instance))
                .GetFolderAsync(Marshal.PtrToStringUni(*((IntPtr*) args))));
        }

        /// <summary>
        /// Lists the subfolders directly in this folder; args is not read.
        /// </summary>
        public static unsafe long StorageFolderGetFolders(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(instance)).GetFoldersAsync());
        }

        /// <summary>
        /// The result may be a file or a folder, returned through the shared IStorageItem
        /// interface.
        /// </summary>
        public static unsafe long StorageFolderGetItem(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(instance))
                .GetItemAsync(Marshal.PtrToStringUni(*((IntPtr*) args))));
        }

        /// <summary>
        /// Lists both files and folders directly in this folder.
        /// </summary>
        public static unsafe long StorageFolderGetItems(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageFolder) GCHandledObjects.GCHandleToObject(instance)).GetItemsAsync());
        }

        /// <summary>
        /// Casts only to IStorageItem, so the same thunk deletes either a file or a folder.
        /// </summary>
        public static unsafe long StorageItemDelete(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((global::Windows.Storage.IStorageItem) GCHandledObjects.GCHandleToObject(instance)).DeleteAsync());
        }
    }
}
