/*
 * Gives callers that hold only Int64 handles access to a fixed set of List<T> operations, on lists
 * whose element types come from the EventSystems, Experimental.Director and Networking namespaces
 * and from UnityEngine itself. Each method resolves the instance handle with
 * WinRTBridge.GCHandledObjects.GCHandleToObject, casts the result to the list type fixed in that
 * method, and makes one call on it. Integer arguments are read from the args pointer, the index in
 * the first slot and the count in the second, and narrowed to Int32. Methods that change the list
 * return -1, while the capacity and count queries pass their Int32 through ObjectToGCHandle and
 * return its result. No fields or caching exist here and no exception is caught, so list errors
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Internal;

namespace UnityEngine.Internal
{
    // C# Unmanaged to Managed Adapters

    public static partial class CollectionBridge
    {
        /// <summary>
        /// List.TrimExcess shrinks Capacity to Count only when Count is below 90 percent of
        /// Capacity; Count 8 with Capacity 16 drops Capacity to 8, while Count 9 with Capacity 10
        /// leaves it at 10 because 9 is not below 9. The args pointer is never dereferenced, so the
        /// value passed for it does not matter here.
        /// </summary>
        public static unsafe Int64 EventSystemHandlerListTrimExcess(Int64 instance, Int64 * args)
        {
            ((List<EventSystems.IEventSystemHandler>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            // This -1 is a literal rather than a result of ObjectToGCHandle, so it stands for no
            // object; every mutating method in this class returns the same value whatever the list
            // held before or after the call.
            return -1;
        }

        /// <summary>
        /// Clear sets Count to 0 but keeps Capacity, so RaycastResultListGetCapacity still reports
        /// the old size until RaycastResultListSetCapacity or RaycastResultListTrimExcess lowers
        /// it. Clearing a list that is already empty changes nothing and does not throw.
        /// </summary>
        public static unsafe Int64 RaycastResultListClear(Int64 instance, Int64 * args)
        {
            ((List<EventSystems.RaycastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        /// <summary>
        /// Capacity is the length of the backing array and is never below Count; adding five items
        /// one at a time to a list created without a capacity gives Count 5 and Capacity 8, because
        /// the array grows from 4 to 8.
        /// </summary>
        public static unsafe Int64 RaycastResultListGetCapacity(Int64 instance, Int64 * args)
        {
            // The Int32 is handed to ObjectToGCHandle and that method's Int64 is returned, so the
            // caller receives what ObjectToGCHandle produces for the number rather than the raw
            // number.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<EventSystems.RaycastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
        }

        /// <summary>
        /// Count bounds the indexes the other methods accept: RaycastResultListRemoveAt2 takes 0 to
        /// Count - 1, and the range methods need index + count no greater than Count.
        /// </summary>
        public static unsafe Int64 RaycastResultListGetCount(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<EventSystems.RaycastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// Only args[0] is read, as the index. RemoveAt shifts every later element down one place,
        /// so removing index 1 from [a, b, c] leaves [a, c]; an index below 0 or at or above Count
        /// throws ArgumentOutOfRangeException, which is not caught here.
        /// </summary>
        public static unsafe Int64 RaycastResultListRemoveAt2(Int64 instance, Int64 * args)
        {
            ((List<EventSystems.RaycastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt((Int32)(*args));
            return -1;
        }

        /// <summary>
        /// args[0] is the start index and args[1] the number of elements. Unless the project
        /// compiles with overflow checking, each cast keeps only the low 32 bits, so 0x100000002
        /// becomes 2 rather than failing. With [a, b, c, d, e], arguments 1 and 2 remove b and c to
        /// leave [a, d, e]; index + count above Count throws ArgumentException.
        /// </summary>
        public static unsafe Int64 RaycastResultListRemoveRange(Int64 instance, Int64 * args)
        {
            ((List<EventSystems.RaycastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveRange((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        /// <summary>
        /// Reverses the whole list in place, so [a, b, c] becomes [c, b, a]; an empty or
        /// one-element list is left as it was, and Capacity never changes.
        /// </summary>
        public static unsafe Int64 RaycastResultListReverse(Int64 instance, Int64 * args)
        {
            ((List<EventSystems.RaycastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        /// <summary>
        /// Reverses only count elements starting at index, read from args[0] and args[1]; with [a,
        /// b, c, d, e] and arguments 1 and 3 the result is [a, d, c, b, e]. A negative value, or
        /// index + count above Count, makes List.Reverse throw before any element moves.
        /// </summary>
        public static unsafe Int64 RaycastResultListReverseRange(Int64 instance, Int64 * args)
        {
            ((List<EventSystems.RaycastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        /// <summary>
        /// Setting Capacity below the current Count throws ArgumentOutOfRangeException, so with
        /// Count 5 a value of 3 fails, while 5 or more reallocates the backing array to exactly
        /// that length; setting the current value does nothing.
        /// </summary>
        public static unsafe Int64 RaycastResultListSetCapacity(Int64 instance, Int64 * args)
        {
            ((List<EventSystems.RaycastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = (Int32)(*args);
            return -1;
        }

        /// <summary>
        /// List.Sort with no arguments compares through Comparer&lt;T&gt;.Default, so it succeeds
        /// only when the element type supplies a default ordering and otherwise throws
        /// InvalidOperationException once two elements are compared. The sort is not stable:
        /// elements that compare equal may swap places.
        /// </summary>
        public static unsafe Int64 RaycastResultListSort(Int64 instance, Int64 * args)
        {
            ((List<EventSystems.RaycastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        /// <summary>
        /// After RaycastResultListClear, TrimExcess drops Capacity to 0 when the old capacity was
        /// at least 2, since 0 is then below 90 percent of it; with capacity 1 the threshold rounds
        /// to 0 and nothing changes.
        /// </summary>
        public static unsafe Int64 RaycastResultListTrimExcess(Int64 instance, Int64 * args)
        {
            ((List<EventSystems.RaycastResult>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        /// <summary>
        /// A handle whose object is a list of a different element type fails this cast with
        /// InvalidCastException, because List&lt;T&gt; for different T are unrelated types; a null
        /// result passes the cast and the Clear call then throws NullReferenceException.
        /// </summary>
        public static unsafe Int64 PlayableListClear(Int64 instance, Int64 * args)
        {
            ((List<Experimental.Director.Playable>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        /// <summary>
        /// Reading Capacity neither allocates nor changes the list; a list created without a
        /// capacity and never added to reports 0.
        /// </summary>
        public static unsafe Int64 PlayableListGetCapacity(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Experimental.Director.Playable>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
        }

        /// <summary>
        /// Count and Capacity come from separate calls, so a caller combining the two gets a
        /// matching pair only if nothing changes the list between them; List&lt;T&gt; itself takes
        /// no locks.
        /// </summary>
        public static unsafe Int64 PlayableListGetCount(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Experimental.Director.Playable>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// Only the first slot of args is read and any further slots are ignored. Removing the last
        /// index moves no elements, while removing index 0 moves all the others.
        /// </summary>
        public static unsafe Int64 PlayableListRemoveAt2(Int64 instance, Int64 * args)
        {
            ((List<Experimental.Director.Playable>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt((Int32)(*args));
            return -1;
        }

        /// <summary>
        /// A count of 0 removes nothing and is accepted for any index from 0 to Count, including
        /// Count itself, so arguments 0 and 0 succeed even on an empty list.
        /// </summary>
        public static unsafe Int64 PlayableListRemoveRange(Int64 instance, Int64 * args)
        {
            ((List<Experimental.Director.Playable>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveRange((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        public static unsafe Int64 PlayableListReverse(Int64 instance, Int64 * args)
        {
            ((List<Experimental.Director.Playable>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        /// <summary>
        /// A count of 0 or 1 leaves the list as it was, provided index + count still lies within
        /// Count.
        /// </summary>
        public static unsafe Int64 PlayableListReverseRange(Int64 instance, Int64 * args)
        {
            ((List<Experimental.Director.Playable>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        /// <summary>
        /// Setting Capacity to 0 on an empty list replaces the backing array with an empty one; a
        /// negative value is below any Count and throws ArgumentOutOfRangeException.
        /// </summary>
        public static unsafe Int64 PlayableListSetCapacity(Int64 instance, Int64 * args)
        {
            ((List<Experimental.Director.Playable>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = (Int32)(*args);
            return -1;
        }

        /// <summary>
        /// An empty or one-element list needs no comparisons, so Sort cannot throw for lack of an
        /// ordering in that case.
        /// </summary>
        public static unsafe Int64 PlayableListSort(Int64 instance, Int64 * args)
        {
            ((List<Experimental.Director.Playable>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        /// <summary>
        /// TrimExcess never raises Capacity and never moves or removes elements; a list whose Count
        /// already equals Capacity is left unchanged.
        /// </summary>
        public static unsafe Int64 PlayableListTrimExcess(Int64 instance, Int64 * args)
        {
            ((List<Experimental.Director.Playable>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        /// <summary>
        /// global:: starts name lookup at the root namespace, so UnityEngine.GameObject is found
        /// even from inside UnityEngine.Internal, where a nested type of the same name would
        /// otherwise be chosen. For a reference element type Clear also blanks the used array
        /// slots, so the list no longer refers to the removed objects.
        /// </summary>
        public static unsafe Int64 GameObjectListClear(Int64 instance, Int64 * args)
        {
            ((List<global::UnityEngine.GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        /// <summary>
        /// The result goes through ObjectToGCHandle exactly as in GameObjectListGetCount, so both
        /// values are read back on the calling side the same way.
        /// </summary>
        public static unsafe Int64 GameObjectListGetCapacity(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<global::UnityEngine.GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
        }

        public static unsafe Int64 GameObjectListGetCount(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<global::UnityEngine.GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// Removing index 0 from a list of n elements moves the other n - 1 down, so removal cost
        /// grows with how far the index is from the end. It also invalidates any enumerator over
        /// this list, whose next MoveNext throws InvalidOperationException.
        /// </summary>
        public static unsafe Int64 GameObjectListRemoveAt2(Int64 instance, Int64 * args)
        {
            ((List<global::UnityEngine.GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt((Int32)(*args));
            return -1;
        }

        /// <summary>
        /// Arguments are taken in the order index then count; swapping them, for example 3 and 1
        /// instead of 1 and 3 on a five-element list, removes one element at index 3 instead of
        /// three starting at index 1.
        /// </summary>
        public static unsafe Int64 GameObjectListRemoveRange(Int64 instance, Int64 * args)
        {
            ((List<global::UnityEngine.GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveRange((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        public static unsafe Int64 GameObjectListReverse(Int64 instance, Int64 * args)
        {
            ((List<global::UnityEngine.GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        /// <summary>
        /// Arguments 0 and Count give the same result as GameObjectListReverse; 0 and 4 on [a, b,
        /// c, d] give [d, c, b, a].
        /// </summary>
        public static unsafe Int64 GameObjectListReverseRange(Int64 instance, Int64 * args)
        {
            ((List<global::UnityEngine.GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        /// <summary>
        /// A large value, for example 1000 on an empty list, allocates a 1000-slot array at once,
        /// so later additions up to that size need no reallocation.
        /// </summary>
        public static unsafe Int64 GameObjectListSetCapacity(Int64 instance, Int64 * args)
        {
            ((List<global::UnityEngine.GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = (Int32)(*args);
            return -1;
        }

        /// <summary>
        /// For a reference element type, Comparer&lt;T&gt;.Default orders null before any non-null
        /// entry, so null elements end up at the front.
        /// </summary>
        public static unsafe Int64 GameObjectListSort(Int64 instance, Int64 * args)
        {
            ((List<global::UnityEngine.GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe Int64 GameObjectListTrimExcess(Int64 instance, Int64 * args)
        {
            ((List<global::UnityEngine.GameObject>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        /// <summary>
        /// Clear on an empty list does not throw; Count stays 0 and Capacity is kept.
        /// </summary>
        public static unsafe Int64 ChannelQosListClear(Int64 instance, Int64 * args)
        {
            ((List<Networking.ChannelQOS>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        /// <summary>
        /// Capacity can run well ahead of Count after growth; a list that reached 9 elements by
        /// single additions has Capacity 16, having grown from 4 to 8 to 16.
        /// </summary>
        public static unsafe Int64 ChannelQosListGetCapacity(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.ChannelQOS>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
        }

        /// <summary>
        /// Each removal method here lowers this value: ChannelQosListRemoveAt2 by one,
        /// ChannelQosListRemoveRange by its count argument, and ChannelQosListClear to 0.
        /// </summary>
        public static unsafe Int64 ChannelQosListGetCount(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.ChannelQOS>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// The index is narrowed to Int32 before the call, so under unchecked arithmetic a 64-bit
        /// value of 4294967296 becomes 0 and removes the first element instead of failing.
        /// </summary>
        public static unsafe Int64 ChannelQosListRemoveAt2(Int64 instance, Int64 * args)
        {
            ((List<Networking.ChannelQOS>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt((Int32)(*args));
            return -1;
        }

        /// <summary>
        /// RemoveRange shifts the tail once for the whole span, so removing 2 elements at index 1
        /// moves later elements a single time, where two RemoveAt calls would move them twice.
        /// </summary>
        public static unsafe Int64 ChannelQosListRemoveRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.ChannelQOS>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveRange((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        /// <summary>
        /// Calling this after ChannelQosListSort yields descending order under the same comparison,
        /// except that tied elements keep whatever order the unstable sort left them in.
        /// </summary>
        public static unsafe Int64 ChannelQosListReverse(Int64 instance, Int64 * args)
        {
            ((List<Networking.ChannelQOS>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        /// <summary>
        /// args + 1 is Int64 pointer arithmetic, so it reads the eight bytes directly after
        /// args[0]; the caller's buffer needs at least two readable slots for this call.
        /// </summary>
        public static unsafe Int64 ChannelQosListReverseRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.ChannelQOS>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        /// <summary>
        /// Count is the smallest accepted value; for Count 3 a value of 3 leaves the array exactly
        /// full, so the next addition grows it again.
        /// </summary>
        public static unsafe Int64 ChannelQosListSetCapacity(Int64 instance, Int64 * args)
        {
            ((List<Networking.ChannelQOS>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = (Int32)(*args);
            return -1;
        }

        public static unsafe Int64 ChannelQosListSort(Int64 instance, Int64 * args)
        {
            ((List<Networking.ChannelQOS>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe Int64 ChannelQosListTrimExcess(Int64 instance, Int64 * args)
        {
            ((List<Networking.ChannelQOS>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        public static unsafe Int64 ConnectionConfigListClear(Int64 instance, Int64 * args)
        {
            ((List<Networking.ConnectionConfig>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe Int64 ConnectionConfigListGetCapacity(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.ConnectionConfig>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
        }

        /// <summary>
        /// An empty list reports 0, which puts every index out of range for
        /// ConnectionConfigListRemoveAt2 and leaves only index 0 with count 0 for the range
        /// methods.
        /// </summary>
        public static unsafe Int64 ConnectionConfigListGetCount(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.ConnectionConfig>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// The removed element is not returned, only -1, so a caller that still needs it has to
        /// read it before this call.
        /// </summary>
        public static unsafe Int64 ConnectionConfigListRemoveAt2(Int64 instance, Int64 * args)
        {
            ((List<Networking.ConnectionConfig>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt((Int32)(*args));
            return -1;
        }

        /// <summary>
        /// A negative index or count throws ArgumentOutOfRangeException before anything is removed,
        /// so the list is unchanged after the failure.
        /// </summary>
        public static unsafe Int64 ConnectionConfigListRemoveRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.ConnectionConfig>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveRange((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        public static unsafe Int64 ConnectionConfigListReverse(Int64 instance, Int64 * args)
        {
            ((List<Networking.ConnectionConfig>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        /// <summary>
        /// Elements are swapped pairwise from both ends of the span, so with an odd count the
        /// middle element stays put; reversing b, c, d leaves c where it was.
        /// </summary>
        public static unsafe Int64 ConnectionConfigListReverseRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.ConnectionConfig>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        /// <summary>
        /// Growing the capacity copies the existing elements into the new array in the same order,
        /// so Count and every element position stay the same.
        /// </summary>
        public static unsafe Int64 ConnectionConfigListSetCapacity(Int64 instance, Int64 * args)
        {
            ((List<Networking.ConnectionConfig>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = (Int32)(*args);
            return -1;
        }

        /// <summary>
        /// When the element type has a default ordering, sorting [c, a, b] in place gives [a, b, c]
        /// with Count and Capacity unchanged.
        /// </summary>
        public static unsafe Int64 ConnectionConfigListSort(Int64 instance, Int64 * args)
        {
            ((List<Networking.ConnectionConfig>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe Int64 ConnectionConfigListTrimExcess(Int64 instance, Int64 * args)
        {
            ((List<Networking.ConnectionConfig>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        public static unsafe Int64 MatchDescListClear(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDesc>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe Int64 MatchDescListGetCapacity(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.Match.MatchDesc>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
        }

        public static unsafe Int64 MatchDescListGetCount(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.Match.MatchDesc>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// Index -1 is rejected by RemoveAt with ArgumentOutOfRangeException; it does not mean the
        /// last element.
        /// </summary>
        public static unsafe Int64 MatchDescListRemoveAt2(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDesc>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt((Int32)(*args));
            return -1;
        }

        /// <summary>
        /// Arguments 0 and Count remove every element, leaving the same state as
        /// MatchDescListClear, with Capacity kept.
        /// </summary>
        public static unsafe Int64 MatchDescListRemoveRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDesc>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveRange((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        public static unsafe Int64 MatchDescListReverse(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDesc>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        /// <summary>
        /// The span must lie inside the list: on a four-element list arguments 2 and 2 reverse the
        /// last two elements, while 3 and 2 throw ArgumentException.
        /// </summary>
        public static unsafe Int64 MatchDescListReverseRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDesc>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        /// <summary>
        /// A value set here reads back unchanged through MatchDescListGetCapacity, apart from
        /// passing through ObjectToGCHandle on the way out.
        /// </summary>
        public static unsafe Int64 MatchDescListSetCapacity(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDesc>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = (Int32)(*args);
            return -1;
        }

        public static unsafe Int64 MatchDescListSort(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDesc>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        /// <summary>
        /// Right after a sort or reverse this moves no elements; only the array length may shrink.
        /// </summary>
        public static unsafe Int64 MatchDescListTrimExcess(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDesc>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        /// <summary>
        /// A later MatchDirectConnectInfoListGetCount gives 0, while
        /// MatchDirectConnectInfoListGetCapacity still reports the size held before the clear.
        /// </summary>
        public static unsafe Int64 MatchDirectConnectInfoListClear(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDirectConnectInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe Int64 MatchDirectConnectInfoListGetCapacity(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.Match.MatchDirectConnectInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
        }

        public static unsafe Int64 MatchDirectConnectInfoListGetCount(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.Match.MatchDirectConnectInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe Int64 MatchDirectConnectInfoListRemoveAt2(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDirectConnectInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt((Int32)(*args));
            return -1;
        }

        /// <summary>
        /// An exception from RemoveRange leaves this method before the return, so the caller sees
        /// the exception instead of -1.
        /// </summary>
        public static unsafe Int64 MatchDirectConnectInfoListRemoveRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDirectConnectInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveRange((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        public static unsafe Int64 MatchDirectConnectInfoListReverse(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDirectConnectInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        public static unsafe Int64 MatchDirectConnectInfoListReverseRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDirectConnectInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        /// <summary>
        /// Setting Capacity to the value it already has skips reallocation, so repeated calls with
        /// an unchanged value cost nothing.
        /// </summary>
        public static unsafe Int64 MatchDirectConnectInfoListSetCapacity(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDirectConnectInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = (Int32)(*args);
            return -1;
        }

        public static unsafe Int64 MatchDirectConnectInfoListSort(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDirectConnectInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe Int64 MatchDirectConnectInfoListTrimExcess(Int64 instance, Int64 * args)
        {
            ((List<Networking.Match.MatchDirectConnectInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        /// <summary>
        /// List&lt;T&gt; does not lock, so calls on the same NetworkClient list from different
        /// threads need locking outside this class; otherwise Clear can race with a concurrent read
        /// of Count.
        /// </summary>
        public static unsafe Int64 NetworkClientListClear(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkClient>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe Int64 NetworkClientListGetCapacity(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.NetworkClient>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
        }

        public static unsafe Int64 NetworkClientListGetCount(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.NetworkClient>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// An index equal to Count is already past the end and throws; on a three-element list the
        /// largest accepted index is 2.
        /// </summary>
        public static unsafe Int64 NetworkClientListRemoveAt2(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkClient>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt((Int32)(*args));
            return -1;
        }

        public static unsafe Int64 NetworkClientListRemoveRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkClient>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveRange((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        public static unsafe Int64 NetworkClientListReverse(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkClient>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        /// <summary>
        /// The values are cast separately, so a count such as 0x100000003 narrows to 3 on its own,
        /// without affecting the index read from args[0].
        /// </summary>
        public static unsafe Int64 NetworkClientListReverseRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkClient>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        public static unsafe Int64 NetworkClientListSetCapacity(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkClient>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = (Int32)(*args);
            return -1;
        }

        public static unsafe Int64 NetworkClientListSort(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkClient>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe Int64 NetworkClientListTrimExcess(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkClient>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        /// <summary>
        /// After Clear, RemoveAt2 with any index fails until elements are added again, because
        /// valid indexes run only up to Count - 1.
        /// </summary>
        public static unsafe Int64 NetworkConnectionListClear(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkConnection>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe Int64 NetworkConnectionListGetCapacity(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.NetworkConnection>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
        }

        public static unsafe Int64 NetworkConnectionListGetCount(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.NetworkConnection>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe Int64 NetworkConnectionListRemoveAt2(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkConnection>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt((Int32)(*args));
            return -1;
        }

        /// <summary>
        /// Removing count elements from the end of the list, for example index 3 and count 2 on
        /// five elements, shifts nothing and leaves [a, b, c].
        /// </summary>
        public static unsafe Int64 NetworkConnectionListRemoveRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkConnection>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveRange((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        public static unsafe Int64 NetworkConnectionListReverse(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkConnection>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        public static unsafe Int64 NetworkConnectionListReverseRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkConnection>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        /// <summary>
        /// The new capacity is read from args[0]; a value that narrows to a negative Int32, such as
        /// 0xFFFFFFFF, is below Count and throws.
        /// </summary>
        public static unsafe Int64 NetworkConnectionListSetCapacity(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkConnection>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = (Int32)(*args);
            return -1;
        }

        public static unsafe Int64 NetworkConnectionListSort(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkConnection>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe Int64 NetworkConnectionListTrimExcess(Int64 instance, Int64 * args)
        {
            ((List<Networking.NetworkConnection>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        /// <summary>
        /// Clear also invalidates any open enumerator over the list, which throws
        /// InvalidOperationException on its next MoveNext.
        /// </summary>
        public static unsafe Int64 PlayerControllerListClear(Int64 instance, Int64 * args)
        {
            ((List<Networking.PlayerController>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe Int64 PlayerControllerListGetCapacity(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.PlayerController>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
        }

        public static unsafe Int64 PlayerControllerListGetCount(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.PlayerController>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe Int64 PlayerControllerListRemoveAt2(Int64 instance, Int64 * args)
        {
            ((List<Networking.PlayerController>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt((Int32)(*args));
            return -1;
        }

        /// <summary>
        /// Removing a range of length 1 has the same effect as PlayerControllerListRemoveAt2 with
        /// that index; index 2 and count 1 on [a, b, c, d] leave [a, b, d].
        /// </summary>
        public static unsafe Int64 PlayerControllerListRemoveRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.PlayerController>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveRange((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        public static unsafe Int64 PlayerControllerListReverse(Int64 instance, Int64 * args)
        {
            ((List<Networking.PlayerController>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        public static unsafe Int64 PlayerControllerListReverseRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.PlayerController>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        public static unsafe Int64 PlayerControllerListSetCapacity(Int64 instance, Int64 * args)
        {
            ((List<Networking.PlayerController>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = (Int32)(*args);
            return -1;
        }

        /// <summary>
        /// Sorting an already sorted list leaves it sorted, but tied elements may still change
        /// places because the sort is not stable.
        /// </summary>
        public static unsafe Int64 PlayerControllerListSort(Int64 instance, Int64 * args)
        {
            ((List<Networking.PlayerController>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe Int64 PlayerControllerListTrimExcess(Int64 instance, Int64 * args)
        {
            ((List<Networking.PlayerController>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        /// <summary>
        /// Each QosType method casts to List&lt;Networking.QosType&gt;; a handle that resolves to a
        /// list of another element type throws InvalidCastException at the cast, before the list is
        /// touched.
        /// </summary>
        public static unsafe Int64 QosTypeListClear(Int64 instance, Int64 * args)
        {
            ((List<Networking.QosType>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        /// <summary>
        /// On a fresh list with no additions this reports 0; after QosTypeListSetCapacity with 10
        /// it reports 10 even while Count is still 0.
        /// </summary>
        public static unsafe Int64 QosTypeListGetCapacity(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.QosType>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
        }

        public static unsafe Int64 QosTypeListGetCount(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<Networking.QosType>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe Int64 QosTypeListRemoveAt2(Int64 instance, Int64 * args)
        {
            ((List<Networking.QosType>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt((Int32)(*args));
            return -1;
        }

        public static unsafe Int64 QosTypeListRemoveRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.QosType>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveRange((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        public static unsafe Int64 QosTypeListReverse(Int64 instance, Int64 * args)
        {
            ((List<Networking.QosType>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        /// <summary>
        /// Reversing a one-element span leaves that element in place; for example, arguments 2 and
        /// 1 make no change to [a, b, c].
        /// </summary>
        public static unsafe Int64 QosTypeListReverseRange(Int64 instance, Int64 * args)
        {
            ((List<Networking.QosType>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse((Int32)(*args), (Int32)(*(args + 1)));
            return -1;
        }

        public static unsafe Int64 QosTypeListSetCapacity(Int64 instance, Int64 * args)
        {
            ((List<Networking.QosType>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = (Int32)(*args);
            return -1;
        }

        public static unsafe Int64 QosTypeListSort(Int64 instance, Int64 * args)
        {
            ((List<Networking.QosType>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        /// <summary>
        /// After QosTypeListRemoveRange takes out most elements, TrimExcess can release the unused
        /// slots; Count 2 with Capacity 16 becomes Capacity 2.
        /// </summary>
        public static unsafe Int64 QosTypeListTrimExcess(Int64 instance, Int64 * args)
        {
            ((List<Networking.QosType>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        /// <summary>
        /// For a reference element type, removed objects are no longer referenced from this list
        /// once Clear blanks the slots, though other references to them are unaffected.
        /// </summary>
        public static unsafe Int64 ParticleSystemListClear(Int64 instance, Int64 * args)
        {
            ((List<global::UnityEngine.ParticleSystem>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        /// <summary>
        /// The reported value is the array length, not the number of ParticleSystem entries; use
        /// ParticleSystemListGetCount for the number stored.
        /// </summary>
        public static unsafe Int64 ParticleSystemListGetCapacity(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<global::UnityEngine.ParticleSystem>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
        }

        /// <summary>
        /// This is the only size query for ParticleSystem lists here; its result bounds the index
        /// accepted by ParticleSystemListRemoveAt2.
        /// </summary>
        public static unsafe Int64 ParticleSystemListGetCount(Int64 instance, Int64 * args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((List<global::UnityEngine.ParticleSystem>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// Reads args[0] as the index; on a two-element list 1 removes the last entry and 2 throws
        /// ArgumentOutOfRangeException, which reaches the caller unhandled.
        /// </summary>
        public static unsafe Int64 ParticleSystemListRemoveAt2(Int64 instance, Int64 * args)
        {
            ((List<global::UnityEngine.ParticleSystem>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt((Int32)(*args));
            return -1;
        }

    }
}
