/*
 * Forwards calls from 64-bit slots to members of WaitHandle, Encoding, Decoder, the two completion
 * interfaces, Task and TaskFactory, with each entry point sharing the signature (long instance,
 * long* args). Receivers and reference arguments arrive as handles and are turned back into
 * objects through GCHandledObjects, and arrays are read through GCHandleToPinnedArrayObject.
 * Integer and enum arguments are truncated from their slot, bools come from a single signed byte,
 * and TimeSpan and CancellationToken arguments are read by treating the slot as the address of the
 * struct. Every value result, including bools, ints and structs, is handed back through
 * GCHandledObjects.ObjectToGCHandle, while wrappers around void calls return -1. The methods keep
 * no state of their own, static members ignore instance, and a caller only has to fill args in the
 * order the wrapped overload declares its parameters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using WinRTBridge;
namespace UnityEngine.Internal {
public static partial class CollectionBridge {
/// <summary>
/// Static call, so instance is unused; args[0] is a handle to a WaitHandle array and args[1] is the
/// address of a TimeSpan. The result is the index of the handle that was signalled, or
/// WaitHandle.WaitTimeout if the span runs out first.
/// </summary>
public static unsafe long WaitHandleWaitAnyTimed(long instance,long* args) {
// Slot indexes are written as position times one, so args[1 * 1] is the second slot; it holds an
// address and is dereferenced, so the TimeSpan it points to must stay valid until this call
// returns.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.WaitHandle.WaitAny((global::System.Threading.WaitHandle[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),*(global::System.TimeSpan*)(IntPtr)args[1 * 1]));
}
/// <summary>
/// Blocks the calling thread with no timeout, so the bool handed back is true once the call
/// returns.
/// </summary>
public static unsafe long WaitHandleWaitOne(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.WaitHandle)GCHandledObjects.GCHandleToObject(instance)).WaitOne());
}
public static unsafe long WaitHandleWaitOneMillis(long instance,long* args) {
// The slot is cast to Int32, which keeps only its low 32 bits: a slot holding 0x1_0000_01F4 waits
// 500 ms, not a larger value. A value of -1 waits without limit.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.WaitHandle)GCHandledObjects.GCHandleToObject(instance)).WaitOne((System.Int32)args[0 * 1]));
}
public static unsafe long WaitHandleWaitOneTimeSpan(long instance,long* args) {
// Same wait as above, but the timeout is read from the TimeSpan whose address is in args[0].
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.WaitHandle)GCHandledObjects.GCHandleToObject(instance)).WaitOne(*(global::System.TimeSpan*)(IntPtr)args[0 * 1]));
}
/// <summary>
/// Clears the state a Decoder carries between partial conversions, such as a split multi-byte
/// sequence. Pair it with a decoder obtained from EncodingGetDecoder.
/// </summary>
public static unsafe long DecoderReset(long instance,long* args) {
((global::System.Text.Decoder)GCHandledObjects.GCHandleToObject(instance)).Reset();
// Reset returns nothing, so -1 is returned in place of a handle, as in every void wrapper here.
return -1;
}
public static unsafe long EncodingEquals(long instance,long* args) {
// args[0] may be a handle to any object; the comparison is whatever Equals override the encoding's
// concrete type supplies.
return GCHandledObjects.ObjectToGCHandle(((global::System.Text.Encoding)GCHandledObjects.GCHandleToObject(instance)).Equals(GCHandledObjects.GCHandleToObject(args[0 * 1])));
}
/// <summary>
/// Static property, so neither instance nor args is read. The handle returned can serve as instance
/// for the Encoding wrappers below.
/// </summary>
public static unsafe long EncodingBigEndianUnicode(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(global::System.Text.Encoding.BigEndianUnicode);
}
/// <summary>
/// Little-endian UTF-16 counterpart of the wrapper above, with the same unused parameters.
/// </summary>
public static unsafe long EncodingUnicode(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(global::System.Text.Encoding.Unicode);
}
public static unsafe long EncodingUtf8(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(global::System.Text.Encoding.UTF8);
}
public static unsafe long EncodingWebName(long instance,long* args) {
// WebName is a string, and it comes back as a handle rather than as a character pointer.
return GCHandledObjects.ObjectToGCHandle(((global::System.Text.Encoding)GCHandledObjects.GCHandleToObject(instance)).WebName);
}
public static unsafe long EncodingGetByteCount(long instance,long* args) {
// args[0] is the address of a null-terminated UTF-16 string, copied into a managed string up to
// the first null character. A zero address gives a null string, which GetByteCount rejects with
// ArgumentNullException. For example, "hi" counts 2 bytes under UTF-8 and 4 under Unicode.
return GCHandledObjects.ObjectToGCHandle(((global::System.Text.Encoding)GCHandledObjects.GCHandleToObject(instance)).GetByteCount(Marshal.PtrToStringUni((IntPtr)args[0 * 1])));
}
public static unsafe long EncodingGetDecoder(long instance,long* args) {
// Each call makes a new stateful decoder, so state from one conversion is not shared with another
// unless the same handle is reused.
return GCHandledObjects.ObjectToGCHandle(((global::System.Text.Encoding)GCHandledObjects.GCHandleToObject(instance)).GetDecoder());
}
public static unsafe long EncodingGetEncoder(long instance,long* args) {
// Like the decoder wrapper, each call yields a fresh encoder whose state lives only in that
// returned object.
return GCHandledObjects.ObjectToGCHandle(((global::System.Text.Encoding)GCHandledObjects.GCHandleToObject(instance)).GetEncoder());
}
public static unsafe long EncodingGetEncodingByName(long instance,long* args) {
// The name is read as a UTF-16 string from the address in args[0]. A name the runtime does not
// know makes GetEncoding throw ArgumentException.
return GCHandledObjects.ObjectToGCHandle(global::System.Text.Encoding.GetEncoding(Marshal.PtrToStringUni((IntPtr)args[0 * 1])));
}
public static unsafe long EncodingHashCode(long instance,long* args) {
// The int hash is sent back through ObjectToGCHandle like any other value result.
return GCHandledObjects.ObjectToGCHandle(((global::System.Text.Encoding)GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
}
public static unsafe long EncodingGetMaxByteCount(long instance,long* args) {
// args[0] is truncated to an Int32 character count, and the result is a worst-case byte count for
// that many characters. A negative count makes the encoding throw ArgumentOutOfRangeException.
return GCHandledObjects.ObjectToGCHandle(((global::System.Text.Encoding)GCHandledObjects.GCHandleToObject(instance)).GetMaxByteCount((System.Int32)args[0 * 1]));
}
public static unsafe long EncodingGetMaxCharCount(long instance,long* args) {
// Mirror of the wrapper above: args[0] is a byte count and the result is the worst-case number of
// characters it can decode to.
return GCHandledObjects.ObjectToGCHandle(((global::System.Text.Encoding)GCHandledObjects.GCHandleToObject(instance)).GetMaxCharCount((System.Int32)args[0 * 1]));
}
public static unsafe long CriticalCompletionUnsafeOnCompleted(long instance,long* args) {
((global::System.Runtime.CompilerServices.ICriticalNotifyCompletion)GCHandledObjects.GCHandleToObject(instance)).UnsafeOnCompleted((global::System.Action)GCHandledObjects.GCHandleToObject(args[0 * 1]));
return -1;
}
public static unsafe long CompletionOnCompleted(long instance,long* args) {
((global::System.Runtime.CompilerServices.INotifyCompletion)GCHandledObjects.GCHandleToObject(instance)).OnCompleted((global::System.Action)GCHandledObjects.GCHandleToObject(args[0 * 1]));
return -1;
}
public static unsafe long TaskConfigureAwait(long instance,long* args) {
// Only the low byte of args[0] is read as a signed byte, and any nonzero value means true. A slot
// of 1 therefore continues on the captured context, while a slot of 256 truncates to 0 and means
// false.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).ConfigureAwait((System.SByte)args[0 * 1] != 0));
}
public static unsafe long TaskContinueWith(long instance,long* args) {
// Returns a new task that runs the Action once this task finishes in any final state. The action
// receives the antecedent task as its argument.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).ContinueWith((global::System.Action<global::System.Threading.Tasks.Task>)GCHandledObjects.GCHandleToObject(args[0 * 1])));
}
public static unsafe long TaskContinueWithToken(long instance,long* args) {
// The token is read through the address in args[1]. If it is cancelled before the antecedent
// finishes, the continuation is cancelled rather than run.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).ContinueWith((global::System.Action<global::System.Threading.Tasks.Task>)GCHandledObjects.GCHandleToObject(args[0 * 1]),*(global::System.Threading.CancellationToken*)(IntPtr)args[1 * 1]));
}
public static unsafe long TaskContinueWithOptions(long instance,long* args) {
// args[1] is truncated to Int32 and reinterpreted as TaskContinuationOptions flags, so callers
// pass the combined flag bits as an integer.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).ContinueWith((global::System.Action<global::System.Threading.Tasks.Task>)GCHandledObjects.GCHandleToObject(args[0 * 1]),(global::System.Threading.Tasks.TaskContinuationOptions)(System.Int32)args[1 * 1]));
}
public static unsafe long TaskContinueWithScheduler(long instance,long* args) {
// args[1] is a handle to the TaskScheduler that will run the continuation.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).ContinueWith((global::System.Action<global::System.Threading.Tasks.Task>)GCHandledObjects.GCHandleToObject(args[0 * 1]),(global::System.Threading.Tasks.TaskScheduler)GCHandledObjects.GCHandleToObject(args[1])));
}
public static unsafe long TaskContinueWithState(long instance,long* args) {
// The object in args[1] is passed as the action's second argument and also becomes the AsyncState
// of the returned task, readable through TaskAsyncState.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).ContinueWith((global::System.Action<global::System.Threading.Tasks.Task,System.Object>)GCHandledObjects.GCHandleToObject(args[0 * 1]),(global::System.Object)GCHandledObjects.GCHandleToObject(args[1])));
}
public static unsafe long TaskContinueWithStateToken(long instance,long* args) {
// args[2] is cast directly to a CancellationToken pointer without the IntPtr step the other
// wrappers use; both forms read the struct at the slot's address.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).ContinueWith((global::System.Action<global::System.Threading.Tasks.Task,System.Object>)GCHandledObjects.GCHandleToObject(args[0 * 1]),(global::System.Object)GCHandledObjects.GCHandleToObject(args[1]),*(global::System.Threading.CancellationToken*)args[2 * 1]));
}
public static unsafe long TaskContinueWithStateOptions(long instance,long* args) {
// Third slot carries the option flags as a truncated Int32, after the action and state handles.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).ContinueWith((global::System.Action<global::System.Threading.Tasks.Task,System.Object>)GCHandledObjects.GCHandleToObject(args[0 * 1]),(global::System.Object)GCHandledObjects.GCHandleToObject(args[1]),(global::System.Threading.Tasks.TaskContinuationOptions)(System.Int32)args[2 * 1]));
}
public static unsafe long TaskContinueWithStateScheduler(long instance,long* args) {
// Third slot is a handle to the scheduler for the state-passing continuation.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).ContinueWith((global::System.Action<global::System.Threading.Tasks.Task,System.Object>)GCHandledObjects.GCHandleToObject(args[0 * 1]),(global::System.Object)GCHandledObjects.GCHandleToObject(args[1]),(global::System.Threading.Tasks.TaskScheduler)GCHandledObjects.GCHandleToObject(args[2 * 1])));
}
public static unsafe long TaskContinueWithTokenOptionsScheduler(long instance,long* args) {
// Slot order follows the overload: action handle, token address, option flags, scheduler handle.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).ContinueWith((global::System.Action<global::System.Threading.Tasks.Task>)GCHandledObjects.GCHandleToObject(args[0 * 1]),*(global::System.Threading.CancellationToken*)(IntPtr)args[1 * 1],(global::System.Threading.Tasks.TaskContinuationOptions)(System.Int32)args[2 * 1],(global::System.Threading.Tasks.TaskScheduler)GCHandledObjects.GCHandleToObject(args[3])));
}
public static unsafe long TaskContinueWithStateAll(long instance,long* args) {
// Five slots in overload order: action handle, state handle, token address, option flags,
// scheduler handle.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).ContinueWith((global::System.Action<global::System.Threading.Tasks.Task,System.Object>)GCHandledObjects.GCHandleToObject(args[0 * 1]),(global::System.Object)GCHandledObjects.GCHandleToObject(args[1]),*(global::System.Threading.CancellationToken*)args[2 * 1],(global::System.Threading.Tasks.TaskContinuationOptions)(System.Int32)args[3 * 1],(global::System.Threading.Tasks.TaskScheduler)GCHandledObjects.GCHandleToObject(args[4])));
}
public static unsafe long TaskDelayMillis(long instance,long* args) {
// Static, so instance is unused. The returned task completes after the delay; -1 means never, and
// any value below -1 throws ArgumentOutOfRangeException.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.Delay((System.Int32)args[0 * 1]));
}
public static unsafe long TaskDelayTimeSpan(long instance,long* args) {
// The TimeSpan is read from the address in args[0], and the same range rules apply as for the
// millisecond form.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.Delay(*(global::System.TimeSpan*)(IntPtr)args[0 * 1]));
}
public static unsafe long TaskDelayMillisToken(long instance,long* args) {
// Cancelling the token at args[1] ends the delay early, and the returned task finishes in the
// Canceled state.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.Delay((System.Int32)args[0 * 1],*(global::System.Threading.CancellationToken*)(IntPtr)args[1 * 1]));
}
public static unsafe long TaskDelayTimeSpanToken(long instance,long* args) {
// TimeSpan and token are both read through addresses, in slots 0 and 1.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.Delay(*(global::System.TimeSpan*)(IntPtr)args[0 * 1],*(global::System.Threading.CancellationToken*)(IntPtr)args[1 * 1]));
}
public static unsafe long TaskAsyncState(long instance,long* args) {
// Gives back the state object supplied when the task was created, for example by the state-passing
// ContinueWith wrappers, or null if none was given.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).AsyncState);
}
public static unsafe long TaskCreationOptions(long instance,long* args) {
// The TaskCreationOptions enum value is handed back as a handle, not as a raw integer.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).CreationOptions);
}
public static unsafe long TaskCurrentId(long instance,long* args) {
// Task.CurrentId is a nullable int that is null when the calling code is not running inside a
// task; the handle reflects that nullable value.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.CurrentId);
}
public static unsafe long TaskException(long instance,long* args) {
// Null unless the task faulted; otherwise an AggregateException holding the task's exceptions.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).Exception);
}
public static unsafe long TaskFactoryProperty(long instance,long* args) {
// The TaskFactory returned here is the instance that the TaskFactory wrappers further down expect.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.Factory);
}
public static unsafe long TaskId(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).Id);
}
public static unsafe long TaskIsCanceled(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).IsCanceled);
}
public static unsafe long TaskIsCompleted(long instance,long* args) {
// True for every final state (ran to completion, faulted or canceled), not only for success; check
// TaskIsFaulted or TaskIsCanceled to tell them apart.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).IsCompleted);
}
public static unsafe long TaskIsFaulted(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).IsFaulted);
}
public static unsafe long TaskStatus(long instance,long* args) {
// The TaskStatus enum is handed back as a handle; compare it against the enum members rather than
// against raw integers.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).Status);
}
public static unsafe long TaskGetAwaiter(long instance,long* args) {
// The TaskAwaiter returned implements both INotifyCompletion and ICriticalNotifyCompletion, so its
// handle can be passed as instance to the two completion wrappers above.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).GetAwaiter());
}
public static unsafe long TaskRunAction(long instance,long* args) {
// Queues the Action to the thread pool and returns the task that is already started.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.Run((global::System.Action)GCHandledObjects.GCHandleToObject(args[0 * 1])));
}
public static unsafe long TaskRunFunc(long instance,long* args) {
// The Func returns a Task, and Run unwraps it: the returned task completes only when that inner
// task completes.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.Run((global::System.Func<global::System.Threading.Tasks.Task>)GCHandledObjects.GCHandleToObject(args[0 * 1])));
}
public static unsafe long TaskRunActionToken(long instance,long* args) {
// A token cancelled before the work starts stops the action from running, and the returned task
// ends Canceled.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.Run((global::System.Action)GCHandledObjects.GCHandleToObject(args[0 * 1]),*(global::System.Threading.CancellationToken*)(IntPtr)args[1 * 1]));
}
public static unsafe long TaskRunFuncToken(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.Run((global::System.Func<global::System.Threading.Tasks.Task>)GCHandledObjects.GCHandleToObject(args[0 * 1]),*(global::System.Threading.CancellationToken*)(IntPtr)args[1 * 1]));
}
public static unsafe long TaskRunSynchronously(long instance,long* args) {
((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).RunSynchronously();
return -1;
}
public static unsafe long TaskRunSynchronouslyScheduler(long instance,long* args) {
((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).RunSynchronously((global::System.Threading.Tasks.TaskScheduler)GCHandledObjects.GCHandleToObject(args[0 * 1]));
return -1;
}
public static unsafe long TaskStart(long instance,long* args) {
((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).Start();
return -1;
}
public static unsafe long TaskStartScheduler(long instance,long* args) {
((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).Start((global::System.Threading.Tasks.TaskScheduler)GCHandledObjects.GCHandleToObject(args[0 * 1]));
return -1;
}
public static unsafe long TaskWait(long instance,long* args) {
((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).Wait();
return -1;
}
public static unsafe long TaskWaitMillis(long instance,long* args) {
// Returns false if the task has not finished within the truncated millisecond count; the task
// keeps running either way.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).Wait((System.Int32)args[0 * 1]));
}
public static unsafe long TaskWaitToken(long instance,long* args) {
((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).Wait(*(global::System.Threading.CancellationToken*)(IntPtr)args[0 * 1]);
return -1;
}
public static unsafe long TaskWaitTimeSpan(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).Wait(*(global::System.TimeSpan*)(IntPtr)args[0 * 1]));
}
public static unsafe long TaskWaitMillisToken(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.Task)GCHandledObjects.GCHandleToObject(instance)).Wait((System.Int32)args[0 * 1],*(global::System.Threading.CancellationToken*)(IntPtr)args[1 * 1]));
}
public static unsafe long TaskWaitAll(long instance,long* args) {
// Blocks until every task in the array has finished; faults from any of them are gathered into one
// AggregateException.
global::System.Threading.Tasks.Task.WaitAll((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]));
return -1;
}
public static unsafe long TaskWaitAllMillis(long instance,long* args) {
// The bool says whether all tasks finished before the timeout in args[1] elapsed.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.WaitAll((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),(System.Int32)args[1 * 1]));
}
public static unsafe long TaskWaitAllToken(long instance,long* args) {
global::System.Threading.Tasks.Task.WaitAll((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),*(global::System.Threading.CancellationToken*)(IntPtr)args[1 * 1]);
return -1;
}
public static unsafe long TaskWaitAllTimeSpan(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.WaitAll((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),*(global::System.TimeSpan*)(IntPtr)args[1 * 1]));
}
public static unsafe long TaskWaitAllMillisToken(long instance,long* args) {
// Slots are array handle, truncated millisecond count, then a token address read through a direct
// pointer cast.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.WaitAll((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),(System.Int32)args[1 * 1],*(global::System.Threading.CancellationToken*)args[2 * 1]));
}
public static unsafe long TaskWaitAnyTasks(long instance,long* args) {
// The result is the array index of the first task to finish.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.WaitAny((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1])));
}
public static unsafe long TaskWaitAnyMillis(long instance,long* args) {
// Returns -1 if no task finishes within the timeout; otherwise it returns the winning index.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.WaitAny((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),(System.Int32)args[1 * 1]));
}
public static unsafe long TaskWaitAnyToken(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.WaitAny((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),*(global::System.Threading.CancellationToken*)(IntPtr)args[1 * 1]));
}
public static unsafe long TaskWaitAnyTimeSpan(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.WaitAny((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),*(global::System.TimeSpan*)(IntPtr)args[1 * 1]));
}
public static unsafe long TaskWaitAnyMillisToken(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.WaitAny((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),(System.Int32)args[1 * 1],*(global::System.Threading.CancellationToken*)args[2 * 1]));
}
public static unsafe long TaskWhenAllEnumerable(long instance,long* args) {
// Non-blocking counterpart of WaitAll: the returned task completes when every task in the sequence
// has. args[0] goes through GCHandleToObject rather than the array conversion, since it is any
// enumerable.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.WhenAll((global::System.Collections.Generic.IEnumerable<global::System.Threading.Tasks.Task>)GCHandledObjects.GCHandleToObject(args[0 * 1])));
}
public static unsafe long TaskWhenAllArray(long instance,long* args) {
// Same as the enumerable form, but args[0] is read through the array conversion.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.WhenAll((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1])));
}
public static unsafe long TaskWhenAnyEnumerable(long instance,long* args) {
// Returns a Task<Task> whose result is the first of the tasks to finish, not an index.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.WhenAny((global::System.Collections.Generic.IEnumerable<global::System.Threading.Tasks.Task>)GCHandledObjects.GCHandleToObject(args[0 * 1])));
}
public static unsafe long TaskWhenAnyArray(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.WhenAny((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1])));
}
public static unsafe long TaskYield(long instance,long* args) {
// Yield returns a YieldAwaitable struct, and it is that value, not a Task, that comes back as a
// handle.
return GCHandledObjects.ObjectToGCHandle(global::System.Threading.Tasks.Task.Yield());
}
public static unsafe long TaskFactoryContinueWhenAll(long instance,long* args) {
// instance is a TaskFactory handle, for example from TaskFactoryProperty. The action in args[1]
// receives the whole task array once all have finished.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.TaskFactory)GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAll((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),(global::System.Action<global::System.Threading.Tasks.Task[]>)GCHandledObjects.GCHandleToObject(args[1])));
}
public static unsafe long TaskFactoryContinueWhenAllToken(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.TaskFactory)GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAll((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),(global::System.Action<global::System.Threading.Tasks.Task[]>)GCHandledObjects.GCHandleToObject(args[1]),*(global::System.Threading.CancellationToken*)args[2 * 1]));
}
public static unsafe long TaskFactoryContinueWhenAllOptions(long instance,long* args) {
// Option flags come from the third slot as a truncated Int32.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.TaskFactory)GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAll((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),(global::System.Action<global::System.Threading.Tasks.Task[]>)GCHandledObjects.GCHandleToObject(args[1]),(global::System.Threading.Tasks.TaskContinuationOptions)(System.Int32)args[2 * 1]));
}
public static unsafe long TaskFactoryContinueWhenAllFull(long instance,long* args) {
// Slots in overload order: task array, action, token address, option flags, scheduler handle.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.TaskFactory)GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAll((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),(global::System.Action<global::System.Threading.Tasks.Task[]>)GCHandledObjects.GCHandleToObject(args[1]),*(global::System.Threading.CancellationToken*)args[2 * 1],(global::System.Threading.Tasks.TaskContinuationOptions)(System.Int32)args[3 * 1],(global::System.Threading.Tasks.TaskScheduler)GCHandledObjects.GCHandleToObject(args[4])));
}
public static unsafe long TaskFactoryContinueWhenAny(long instance,long* args) {
// The action receives the first task in the array to finish, not the array.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.TaskFactory)GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAny((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),(global::System.Action<global::System.Threading.Tasks.Task>)GCHandledObjects.GCHandleToObject(args[1])));
}
public static unsafe long TaskFactoryContinueWhenAnyToken(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.TaskFactory)GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAny((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),(global::System.Action<global::System.Threading.Tasks.Task>)GCHandledObjects.GCHandleToObject(args[1]),*(global::System.Threading.CancellationToken*)args[2 * 1]));
}
public static unsafe long TaskFactoryContinueWhenAnyOptions(long instance,long* args) {
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.TaskFactory)GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAny((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),(global::System.Action<global::System.Threading.Tasks.Task>)GCHandledObjects.GCHandleToObject(args[1]),(global::System.Threading.Tasks.TaskContinuationOptions)(System.Int32)args[2 * 1]));
}
public static unsafe long TaskFactoryContinueWhenAnyFull(long instance,long* args) {
// Same five-slot layout as the full ContinueWhenAll wrapper, with a single-task action.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.TaskFactory)GCHandledObjects.GCHandleToObject(instance)).ContinueWhenAny((global::System.Threading.Tasks.Task[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0 * 1]),(global::System.Action<global::System.Threading.Tasks.Task>)GCHandledObjects.GCHandleToObject(args[1]),*(global::System.Threading.CancellationToken*)args[2 * 1],(global::System.Threading.Tasks.TaskContinuationOptions)(System.Int32)args[3 * 1],(global::System.Threading.Tasks.TaskScheduler)GCHandledObjects.GCHandleToObject(args[4])));
}
public static unsafe long TaskFactoryFromAsyncEnd(long instance,long* args) {
// Wraps an existing IAsyncResult: the end method in args[1] is called with it once it completes,
// and the returned task mirrors that outcome.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.TaskFactory)GCHandledObjects.GCHandleToObject(instance)).FromAsync((global::System.IAsyncResult)GCHandledObjects.GCHandleToObject(args[0 * 1]),(global::System.Action<global::System.IAsyncResult>)GCHandledObjects.GCHandleToObject(args[1])));
}
public static unsafe long TaskFactoryFromAsyncBegin(long instance,long* args) {
// The begin delegate in args[0] is invoked with a callback and the state object from args[2]. The
// end delegate in args[1] completes the returned task.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.TaskFactory)GCHandledObjects.GCHandleToObject(instance)).FromAsync((global::System.Func<global::System.AsyncCallback,System.Object,global::System.IAsyncResult>)GCHandledObjects.GCHandleToObject(args[0 * 1]),(global::System.Action<global::System.IAsyncResult>)GCHandledObjects.GCHandleToObject(args[1]),(global::System.Object)GCHandledObjects.GCHandleToObject(args[2])));
}
public static unsafe long TaskFactoryFromAsyncOptions(long instance,long* args) {
// TaskCreationOptions come from the third slot, truncated to Int32.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.TaskFactory)GCHandledObjects.GCHandleToObject(instance)).FromAsync((global::System.IAsyncResult)GCHandledObjects.GCHandleToObject(args[0 * 1]),(global::System.Action<global::System.IAsyncResult>)GCHandledObjects.GCHandleToObject(args[1]),(global::System.Threading.Tasks.TaskCreationOptions)(System.Int32)args[2 * 1]));
}
public static unsafe long TaskFactoryFromAsyncFull(long instance,long* args) {
// Four slots: begin delegate, end delegate, state object, then creation options as an integer.
return GCHandledObjects.ObjectToGCHandle(((global::System.Threading.Tasks.TaskFactory)GCHandledObjects.GCHandleToObject(instance)).FromAsync((global::System.Func<global::System.AsyncCallback,System.Object,global::System.IAsyncResult>)GCHandledObjects.GCHandleToObject(args[0 * 1]),(global::System.Action<global::System.IAsyncResult>)GCHandledObjects.GCHandleToObject(args[1]),(global::System.Object)GCHandledObjects.GCHandleToObject(args[2]),(global::System.Threading.Tasks.TaskCreationOptions)(System.Int32)args[3 * 1]));
}
}
}
