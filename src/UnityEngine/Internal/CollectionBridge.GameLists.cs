/*
 * Lets code that holds only a numeric handle and a block of 64-bit argument slots run List<T>
 * operations on typed game lists. Each method turns the handle into an object with
 * WinRTBridge.GCHandledObjects.GCHandleToObject and casts it to a list with one fixed element
 * type. It then reads any int arguments from the args slots and calls the matching List<T> member.
 * Operations with nothing to report return -1, while the capacity and count queries return the
 * handle that ObjectToGCHandle gives for the int. The methods keep no state of their own and
 * re-resolve the handle on every call, so a change made through one call is seen by the next call
 * on the same handle.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;

namespace UnityEngine.Internal
{
	public static partial class CollectionBridge
	{
		/// <summary>
		/// Reverses a sub-range of a tween-component list in place. args[0] is the start index and
		/// args[1] is the element count, each read as an int from the first four bytes of its
		/// 64-bit slot. For [a,b,c,d,e] with 1 and 3, the list becomes [a,d,c,b,e].
		/// List&lt;T&gt;.Reverse throws if either value is negative, or if start plus count exceeds
		/// Count.
		/// </summary>
		public unsafe static long TweenComponentListReverseRange(long instance, long* args)
		{
			// The cast goes through object to reach the typed list. If the handle refers to an
			// object of any other type, the cast throws InvalidCastException, so each handle must
			// be passed to the methods for its own element type.
			var t = (System.Collections.Generic.List<Holoville.HOTween.IHOTweenComponent>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Because args is a long pointer, args + 1 steps eight bytes to the second slot.
			// Reading *(int*)args takes only four bytes of the first slot.
			t.Reverse(*(int*)args, *(int*)(args + 1));
			// -1 is the fixed result of every operation here that has no value to hand back.
			return -1;
		}

		/// <summary>
		/// Sets the list's reserved storage to the int in args[0]. A value below the current Count
		/// makes List&lt;T&gt; throw ArgumentOutOfRangeException. A larger value reallocates the
		/// backing array: with Count 3 and capacity 4, setting 32 keeps the three items but makes
		/// room for 32.
		/// </summary>
		public unsafe static long TweenComponentListSetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.IHOTweenComponent>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Capacity = *(int*)args;
			return -1;
		}

		/// <summary>
		/// Sorts with the default comparer for the interface type. If the elements cannot be
		/// compared that way, List&lt;T&gt;.Sort throws InvalidOperationException. The sort is not
		/// stable, so equal elements may swap places.
		/// </summary>
		public unsafe static long TweenComponentListSort(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.IHOTweenComponent>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Sort();
			return -1;
		}

		/// <summary>
		/// Shrinks capacity toward Count, but List&lt;T&gt; only does so when Count is under about
		/// 90 percent of capacity. Count 5 with capacity 16 trims to 5, while Count 9 with capacity
		/// 10 stays at 10.
		/// </summary>
		public unsafe static long TweenComponentListTrimExcess(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.IHOTweenComponent>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1;
		}

		/// <summary>
		/// Empties the plugin list. Count becomes 0 but Capacity is kept, so
		/// TweenPluginListGetCapacity still reports the old size until a trim or a capacity set
		/// changes it.
		/// </summary>
		public unsafe static long TweenPluginListClear(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1;
		}

		/// <summary>
		/// Capacity is the number of allocated slots, which is always at least Count.
		/// </summary>
		public unsafe static long TweenPluginListGetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Capacity;
			// The int goes through ObjectToGCHandle and that handle is returned, not the raw
			// number. A caller must resolve it to read the capacity, and it should not be confused
			// with the -1 that void operations give.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		/// <summary>
		/// Count is the number of stored plugins. For example, it is 3 after three adds even if
		/// Capacity is 4.
		/// </summary>
		public unsafe static long TweenPluginListGetCount(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Count;
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		/// <summary>
		/// Removes the plugin at index args[0] and shifts each later element down by one, so
		/// removing index 1 from [p,q,r] gives [p,r]. An index below 0, or at or above Count,
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		public unsafe static long TweenPluginListRemoveAt(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveAt(*(int*)args);
			return -1;
		}

		/// <summary>
		/// Removes args[1] elements starting at index args[0]. With six items, start 2 and count 2
		/// drop items 2 and 3 and leave four. A count of 0 changes nothing, and a range past the
		/// end throws ArgumentException.
		/// </summary>
		public unsafe static long TweenPluginListRemoveRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveRange(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		/// <summary>
		/// Reverses the whole list in place. An empty or one-item list is left as it was.
		/// </summary>
		public unsafe static long TweenPluginListReverse(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1;
		}

		/// <summary>
		/// Uses the same two-slot layout as the other range calls: start index first, element count
		/// second.
		/// </summary>
		public unsafe static long TweenPluginListReverseRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long TweenPluginListSetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Setting Capacity equal to Count is accepted and drops every spare slot, unlike
			// TrimExcess, which applies its 90 percent threshold first.
			t.Capacity = *(int*)args;
			return -1;
		}

		/// <summary>
		/// Order comes from the default comparer of the abstract plugin type, so that type must
		/// supply a comparison or the call throws.
		/// </summary>
		public unsafe static long TweenPluginListSort(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Sort();
			return -1;
		}

		/// <summary>
		/// May leave spare slots in place, because of the threshold inside
		/// List&lt;T&gt;.TrimExcess.
		/// </summary>
		public unsafe static long TweenPluginListTrimExcess(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1;
		}

		/// <summary>
		/// Tweener lists get the same set of operations. Clearing drops the references to the
		/// tweeners but keeps the backing array for reuse.
		/// </summary>
		public unsafe static long TweenerListClear(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Tweener>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1;
		}

		public unsafe static long TweenerListGetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Tweener>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Capacity;
			// The capacity comes back as a handle, like every getter in this class.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long TweenerListGetCount(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Tweener>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Reading Count does not change the list. It is returned through ObjectToGCHandle just
			// as the capacity is.
			var ret = t.Count;
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long TweenerListRemoveAt(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Tweener>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// For a list of four tweeners, index 3 is the last valid value, and 4 throws.
			t.RemoveAt(*(int*)args);
			return -1;
		}

		public unsafe static long TweenerListRemoveRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Tweener>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Both ints must be non-negative. On a four-item list, index 1 with count 3 removes
			// items 1 to 3 and leaves only item 0.
			t.RemoveRange(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long TweenerListReverse(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Tweener>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1;
		}

		public unsafe static long TweenerListReverseRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Tweener>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// On [t0,t1,t2,t3], start 2 with count 2 gives [t0,t1,t3,t2]. Start 3 with count 2
			// throws, because 3 + 2 exceeds the Count of 4.
			t.Reverse(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long TweenerListSetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Tweener>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// A value smaller than Count throws before anything is reallocated, so the list keeps
			// all its items.
			t.Capacity = *(int*)args;
			return -1;
		}

		public unsafe static long TweenerListSort(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Tweener>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Tweeners are ordered by their default comparer, and the call has no way to pass a
			// custom ordering.
			t.Sort();
			return -1;
		}

		public unsafe static long TweenerListTrimExcess(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<Holoville.HOTween.Tweener>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1;
		}

		public unsafe static long GameStatsListClear(long instance, long* args)
		{
			// Each call casts the handle again rather than holding a reference, so clearing here
			// is seen by any other code that holds the same list.
			var t = (System.Collections.Generic.List<IGame.GameStats>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Clear();
			return -1;
		}

		public unsafe static long GameStatsListGetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.GameStats>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Capacity;
			// Returns a handle to the statistics list's capacity, not the int itself.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long GameStatsListGetCount(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.GameStats>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Count;
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long GameStatsListRemoveAt(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.GameStats>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// The index is taken from the four lowest-addressed bytes of the first slot, and the
			// rest of that slot is ignored.
			t.RemoveAt(*(int*)args);
			return -1;
		}

		public unsafe static long GameStatsListRemoveRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.GameStats>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// If start is 3 and count is 5 on a list of 6, start plus count is 8, which is past
			// Count. List<T>.RemoveRange then throws ArgumentException and removes nothing.
			t.RemoveRange(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long GameStatsListReverse(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.GameStats>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1;
		}

		public unsafe static long GameStatsListReverseRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.GameStats>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// A count of 0 or 1 inside the list is accepted and leaves the order as it was.
			t.Reverse(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long GameStatsListSetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.GameStats>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Capacity 0 is only valid on an empty list, and it then replaces the backing array
			// with an empty one.
			t.Capacity = *(int*)args;
			return -1;
		}

		public unsafe static long GameStatsListSort(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.GameStats>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Whatever GameStats is, the default comparer must be able to order it for this call
			// to succeed.
			t.Sort();
			return -1;
		}

		public unsafe static long GameStatsListTrimExcess(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.GameStats>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1;
		}

		public unsafe static long NewsItemListClear(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.NewsItem>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Removes all news items while keeping capacity for later adds.
			t.Clear();
			return -1;
		}

		public unsafe static long NewsItemListGetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.NewsItem>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Capacity;
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long NewsItemListGetCount(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.NewsItem>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Returns the number of news items as a handle.
			var ret = t.Count;
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long NewsItemListRemoveAt(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.NewsItem>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Removing index 0 from n items moves the remaining n-1 items down one place, so the
			// cost grows with the number of items after the index.
			t.RemoveAt(*(int*)args);
			return -1;
		}

		public unsafe static long NewsItemListRemoveRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.NewsItem>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveRange(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long NewsItemListReverse(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.NewsItem>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1;
		}

		public unsafe static long NewsItemListReverseRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.NewsItem>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// The two slots are read independently, so swapping them reverses a different span.
			// For example, start 0 with count 4 covers items 0 to 3, but start 4 with count 0
			// covers none.
			t.Reverse(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long NewsItemListSetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.NewsItem>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// A larger capacity lets later adds avoid reallocations until Count reaches it.
			t.Capacity = *(int*)args;
			return -1;
		}

		public unsafe static long NewsItemListSort(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.NewsItem>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Sort();
			return -1;
		}

		public unsafe static long NewsItemListTrimExcess(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IGame.NewsItem>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// After Clear, this drops the news list's backing storage entirely, because Count 0 is
			// below any positive threshold.
			t.TrimExcess();
			return -1;
		}

		public unsafe static long SaveMetaDataListClear(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ISaves.SaveMetaData>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Clears the save metadata entries.
			t.Clear();
			return -1;
		}

		public unsafe static long SaveMetaDataListGetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ISaves.SaveMetaData>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Capacity;
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long SaveMetaDataListGetCount(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ISaves.SaveMetaData>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Count;
			// The count of metadata records comes back as a handle to an int.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long SaveMetaDataListRemoveAt(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ISaves.SaveMetaData>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// An out-of-range index throws and the list is left unchanged, so callers should check
			// it against SaveMetaDataListGetCount first.
			t.RemoveAt(*(int*)args);
			return -1;
		}

		public unsafe static long SaveMetaDataListRemoveRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ISaves.SaveMetaData>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// A count of 0 at an index equal to Count is accepted, since start plus count does not
			// exceed Count, and it removes nothing.
			t.RemoveRange(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long SaveMetaDataListReverse(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ISaves.SaveMetaData>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1;
		}

		public unsafe static long SaveMetaDataListReverseRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ISaves.SaveMetaData>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long SaveMetaDataListSetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ISaves.SaveMetaData>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// With five entries, any capacity of 5 or more is valid, and 4 throws.
			t.Capacity = *(int*)args;
			return -1;
		}

		public unsafe static long SaveMetaDataListSort(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ISaves.SaveMetaData>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Entries are ordered by their default comparer. Items that compare equal have no
			// guaranteed relative order afterwards.
			t.Sort();
			return -1;
		}

		public unsafe static long SaveMetaDataListTrimExcess(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ISaves.SaveMetaData>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1;
		}

		public unsafe static long ScoreListClear(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IScores.Score>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Clears the score list. Its Count is 0 afterwards.
			t.Clear();
			return -1;
		}

		public unsafe static long ScoreListGetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IScores.Score>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Capacity;
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long ScoreListGetCount(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IScores.Score>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Count;
			// Returns the score count as a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long ScoreListRemoveAt(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IScores.Score>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Removing the last index does not shift anything. Removing index 0 shifts every other
			// score down by one.
			t.RemoveAt(*(int*)args);
			return -1;
		}

		public unsafe static long ScoreListRemoveRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IScores.Score>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Index 0 with count equal to Count removes all scores, much like ScoreListClear.
			t.RemoveRange(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long ScoreListReverse(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IScores.Score>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1;
		}

		public unsafe static long ScoreListReverseRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IScores.Score>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Start 0 with count equal to Count reverses the whole list, which is the same as
			// ScoreListReverse.
			t.Reverse(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long ScoreListSetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IScores.Score>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// For a list of 10 scores, any value from 10 upward is accepted.
			t.Capacity = *(int*)args;
			return -1;
		}

		public unsafe static long ScoreListSort(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IScores.Score>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Sorts ascending as the default comparer for Score defines it. Reversing afterwards
			// gives descending order.
			t.Sort();
			return -1;
		}

		public unsafe static long ScoreListTrimExcess(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<IScores.Score>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1;
		}

		public unsafe static long AudioInfoListClear(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Clears the audio info entries while keeping the allocated array.
			t.Clear();
			return -1;
		}

		public unsafe static long AudioInfoListGetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Capacity;
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long AudioInfoListGetCount(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Count;
			// The count is returned as a handle from ObjectToGCHandle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long AudioInfoListRemoveAt(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveAt(*(int*)args);
			return -1;
		}

		public unsafe static long AudioInfoListRemoveRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Range removal shifts the items after the removed span down by the count. On eight
			// items, removing start 2 count 3 moves items 5 to 7 into positions 2 to 4.
			t.RemoveRange(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long AudioInfoListReverse(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1;
		}

		public unsafe static long AudioInfoListReverseRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long AudioInfoListSetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Capacity = *(int*)args;
			return -1;
		}

		public unsafe static long AudioInfoListSort(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// AudioInfo items are ordered by the default comparer, which throws if that type has
			// no comparison.
			t.Sort();
			return -1;
		}

		public unsafe static long AudioInfoListTrimExcess(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1;
		}

		public unsafe static long PlaylistListClear(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.Playlist>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Clears the playlists. Count drops to 0 and capacity is kept.
			t.Clear();
			return -1;
		}

		public unsafe static long PlaylistListGetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.Playlist>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Capacity;
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long PlaylistListGetCount(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.Playlist>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Count;
			// Returns the playlist count as a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long PlaylistListRemoveAt(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.Playlist>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Uses the first slot's int as the index, and the same bounds rules as every other
			// RemoveAt in this class.
			t.RemoveAt(*(int*)args);
			return -1;
		}

		public unsafe static long PlaylistListRemoveRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.Playlist>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveRange(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long PlaylistListReverse(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.Playlist>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1;
		}

		public unsafe static long PlaylistListReverseRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.Playlist>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long PlaylistListSetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.Playlist>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Setting the capacity equal to the current Count frees spare slots without moving
			// items out of order.
			t.Capacity = *(int*)args;
			return -1;
		}

		public unsafe static long PlaylistListSort(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.Playlist>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Sort();
			return -1;
		}

		public unsafe static long PlaylistListTrimExcess(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<DarkTonic.MasterAudio.MasterAudio.Playlist>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1;
		}

		public unsafe static long MeshInstanceListClear(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Clears the mesh instance list.
			t.Clear();
			return -1;
		}

		public unsafe static long MeshInstanceListGetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Capacity;
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long MeshInstanceListGetCount(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Count;
			// Returns the number of mesh instances as a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long MeshInstanceListRemoveAt(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveAt(*(int*)args);
			return -1;
		}

		public unsafe static long MeshInstanceListRemoveRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Removes a contiguous run of mesh instances, keeping the relative order of the rest.
			t.RemoveRange(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long MeshInstanceListReverse(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1;
		}

		public unsafe static long MeshInstanceListReverseRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long MeshInstanceListSetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Capacity = *(int*)args;
			return -1;
		}

		public unsafe static long MeshInstanceListSort(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// The default comparer for MeshInstance decides the order and throws if the type
			// cannot be compared.
			t.Sort();
			return -1;
		}

		public unsafe static long MeshInstanceListTrimExcess(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.MeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1;
		}

		public unsafe static long SubMeshInstanceListClear(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Clears the sub-mesh instance list.
			t.Clear();
			return -1;
		}

		public unsafe static long SubMeshInstanceListGetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Capacity;
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long SubMeshInstanceListGetCount(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Count;
			// Returns the sub-mesh instance count as a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long SubMeshInstanceListRemoveAt(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveAt(*(int*)args);
			return -1;
		}

		public unsafe static long SubMeshInstanceListRemoveRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveRange(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long SubMeshInstanceListReverse(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1;
		}

		public unsafe static long SubMeshInstanceListReverseRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Start 1 with count 2 on [s0,s1,s2,s3] gives [s0,s2,s1,s3].
			t.Reverse(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long SubMeshInstanceListSetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Capacity = *(int*)args;
			return -1;
		}

		public unsafe static long SubMeshInstanceListSort(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Sort();
			return -1;
		}

		public unsafe static long SubMeshInstanceListTrimExcess(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<MeshSubsetCombineUtility.SubMeshInstance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Trims only when Count is under about 90 percent of capacity, as with the other
			// lists.
			t.TrimExcess();
			return -1;
		}

		public unsafe static long ParameterStringListClear(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ParameterisedString>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Clears the parameterised string list.
			t.Clear();
			return -1;
		}

		public unsafe static long ParameterStringListGetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ParameterisedString>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Capacity;
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long ParameterStringListGetCount(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ParameterisedString>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Count;
			// Returns the count of parameterised strings as a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}

		public unsafe static long ParameterStringListRemoveAt(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ParameterisedString>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Valid indexes run from 0 to Count minus 1, and anything else throws.
			t.RemoveAt(*(int*)args);
			return -1;
		}

		public unsafe static long ParameterStringListRemoveRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ParameterisedString>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.RemoveRange(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long ParameterStringListReverse(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ParameterisedString>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse();
			return -1;
		}

		public unsafe static long ParameterStringListReverseRange(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ParameterisedString>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Reverse(*(int*)args, *(int*)(args + 1));
			return -1;
		}

		public unsafe static long ParameterStringListSetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ParameterisedString>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.Capacity = *(int*)args;
			return -1;
		}

		public unsafe static long ParameterStringListSort(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ParameterisedString>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// ParameterisedString must be comparable by its default comparer for this sort to
			// succeed.
			t.Sort();
			return -1;
		}

		public unsafe static long ParameterStringListTrimExcess(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<ParameterisedString>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			t.TrimExcess();
			return -1;
		}

		public unsafe static long NodeDistanceListClear(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<PathFindingDijkstra.NodeDistance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			// Clears the node distance list while keeping its capacity for the next fill.
			t.Clear();
			return -1;
		}

		public unsafe static long NodeDistanceListGetCapacity(long instance, long* args)
		{
			var t = (System.Collections.Generic.List<PathFindingDijkstra.NodeDistance>)(object)WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
			var ret = t.Capacity;
			// Like the other capacity getters, returns a handle to the int rather than the value
			// itself.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ret);
		}
	}
}
