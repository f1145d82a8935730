/*
 * Lets a caller that holds only long handles work on strongly typed List<T> instances of Unity and
 * UI element types. Each static method turns the instance handle back into an object with
 * GCHandledObjects.GCHandleToObject, casts it to a List of one fixed element type, and runs one
 * List<T> member, such as Clear, RemoveAt, RemoveRange, Reverse, Sort, TrimExcess, or the Capacity
 * and Count properties. Integer arguments come from args[0] and args[1] and are narrowed to int.
 * Methods with no result return -1L, while the Capacity and Count getters hand their int to
 * GCHandledObjects.ObjectToGCHandle. The methods shown keep no state of their own, so each call
 * acts on whatever list the handle resolves to at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using WinRTBridge;
using Windows.Foundation;
using UnityEngine;
using UnityEngine.Rendering;
using Object = UnityEngine.Object;
using UnityEngine.UI;

namespace UnityEngine.Internal
{
    public static partial class CollectionBridge {
        /// <summary>
        /// args[0] is the start index and args[1] the count. List&lt;T&gt;.RemoveRange throws
        /// ArgumentOutOfRangeException when either is negative, and ArgumentException when index +
        /// count exceeds Count. Example: [p0,p1,p2,p3] with {1,2} leaves [p0,p3]. A count of 0 with
        /// index ≤ Count changes nothing. Later elements shift down, so indexes the caller held
        /// past the range no longer point at the same items.
        /// </summary>
        public static unsafe long /* System.Void */ ParticleSystemListRemoveRange(long instance, long* args) { ((global::System.Collections.Generic.List<ParticleSystem>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// Reverses every element in place, and an empty or one-element list is left as is. Like
        /// every void entry here it returns -1L, which carries no value from the list.
        /// </summary>
        public static unsafe long /* System.Void */ ParticleSystemListReverse(long instance, long* args) { ((global::System.Collections.Generic.List<ParticleSystem>)GCHandledObjects.GCHandleToObject(instance)).Reverse();; return -1L; }
        /// <summary>
        /// Uses args[0] as the start and args[1] as the count, with the same bounds rule as
        /// RemoveRange. Example: [p0,p1,p2,p3,p4] with {1,3} becomes [p0,p3,p2,p1,p4].
        /// </summary>
        public static unsafe long /* System.Void */ ParticleSystemListReverseRange(long instance, long* args) { ((global::System.Collections.Generic.List<ParticleSystem>)GCHandledObjects.GCHandleToObject(instance)).Reverse( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// The long in args[0] is narrowed to int before assignment. In an unchecked context only
        /// the low 32 bits survive, so 4294967298 becomes 2. A value below Count throws
        /// ArgumentOutOfRangeException. A value equal to Count is allowed and drops the spare
        /// slots.
        /// </summary>
        public static unsafe long /* System.Void */ ParticleSystemListSetCapacity(long instance, long* args) { ((global::System.Collections.Generic.List<ParticleSystem>)GCHandledObjects.GCHandleToObject(instance)).Capacity =  (int)args[0];; return -1L; }
        /// <summary>
        /// Sort with no comparer uses Comparer&lt;ParticleSystem&gt;.Default. If the element type
        /// implements neither IComparable&lt;T&gt; nor IComparable, an InvalidOperationException is
        /// thrown as soon as two elements must be compared. Lists of zero or one element return
        /// without comparing. The sort is unstable, so equal elements may swap their relative
        /// order.
        /// </summary>
        public static unsafe long /* System.Void */ ParticleSystemListSort(long instance, long* args) { ((global::System.Collections.Generic.List<ParticleSystem>)GCHandledObjects.GCHandleToObject(instance)).Sort();; return -1L; }
        /// <summary>
        /// TrimExcess only shrinks the list when Count is below 90 percent of Capacity. With
        /// capacity 10, a list of 9 stays at 10 because the threshold is 9 and 9 is not below 9. A
        /// list of 8 drops to capacity 8.
        /// </summary>
        public static unsafe long /* System.Void */ ParticleSystemListTrimExcess(long instance, long* args) { ((global::System.Collections.Generic.List<ParticleSystem>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();; return -1L; }
        /// <summary>
        /// Clear sets Count to 0 but keeps Capacity, so RectTransformListGetCapacity still reports
        /// the old size until SetCapacity or TrimExcess lowers it. Only the list's references are
        /// dropped; the RectTransform objects themselves are not destroyed.
        /// </summary>
        public static unsafe long /* System.Void */ RectTransformListClear(long instance, long* args) { ((global::System.Collections.Generic.List<RectTransform>)GCHandledObjects.GCHandleToObject(instance)).Clear();; return -1L; }
        /// <summary>
        /// The capacity int is boxed and passed to ObjectToGCHandle. The returned long is whatever
        /// that method produces for the boxed value, not the raw number and not the -1L of the void
        /// entries.
        /// </summary>
        public static unsafe long /* System.Int32 */ RectTransformListGetCapacity(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<RectTransform>)GCHandledObjects.GCHandleToObject(instance)).Capacity); }
        /// <summary>
        /// Count is never above Capacity. Valid RemoveAt indexes run from 0 to Count - 1, and for
        /// the range calls index + count must not exceed Count.
        /// </summary>
        public static unsafe long /* System.Int32 */ RectTransformListGetCount(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<RectTransform>)GCHandledObjects.GCHandleToObject(instance)).Count); }
        /// <summary>
        /// RemoveAt throws ArgumentOutOfRangeException unless 0 ≤ index &lt; Count, so it always
        /// throws on an empty list. Every element after the index moves down one place, and
        /// removing index 0 of n items copies n - 1 entries.
        /// </summary>
        public static unsafe long /* System.Void */ RectTransformListRemoveAt(long instance, long* args) { ((global::System.Collections.Generic.List<RectTransform>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt( (int)args[0]);; return -1L; }
        /// <summary>
        /// The cast needs the handle to resolve to exactly List&lt;RectTransform&gt;. Generic lists
        /// are invariant, so a List&lt;Transform&gt; holding RectTransform objects fails here with
        /// InvalidCastException, even though RectTransform derives from Transform.
        /// </summary>
        public static unsafe long /* System.Void */ RectTransformListRemoveRange(long instance, long* args) { ((global::System.Collections.Generic.List<RectTransform>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// Only the references in the list are reordered; the RectTransforms and their hierarchy
        /// are untouched.
        /// </summary>
        public static unsafe long /* System.Void */ RectTransformListReverse(long instance, long* args) { ((global::System.Collections.Generic.List<RectTransform>)GCHandledObjects.GCHandleToObject(instance)).Reverse();; return -1L; }
        /// <summary>
        /// With {0, Count} this matches RectTransformListReverse. With a count of 0 or 1 the order
        /// does not change.
        /// </summary>
        public static unsafe long /* System.Void */ RectTransformListReverseRange(long instance, long* args) { ((global::System.Collections.Generic.List<RectTransform>)GCHandledObjects.GCHandleToObject(instance)).Reverse( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// Raising Capacity before many insertions avoids repeated regrowth. Example: a list of 3
        /// given args[0] = 64 reports capacity 64 while Count stays 3.
        /// </summary>
        public static unsafe long /* System.Void */ RectTransformListSetCapacity(long instance, long* args) { ((global::System.Collections.Generic.List<RectTransform>)GCHandledObjects.GCHandleToObject(instance)).Capacity =  (int)args[0];; return -1L; }
        /// <summary>
        /// The order comes from Comparer&lt;RectTransform&gt;.Default. No comparer is passed, so
        /// this entry cannot sort by position, name or any other key.
        /// </summary>
        public static unsafe long /* System.Void */ RectTransformListSort(long instance, long* args) { ((global::System.Collections.Generic.List<RectTransform>)GCHandledObjects.GCHandleToObject(instance)).Sort();; return -1L; }
        /// <summary>
        /// Pairs with Clear: after Clear, TrimExcess brings Capacity to 0, because 0 is below 90
        /// percent of any positive capacity.
        /// </summary>
        public static unsafe long /* System.Void */ RectTransformListTrimExcess(long instance, long* args) { ((global::System.Collections.Generic.List<RectTransform>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();; return -1L; }
        /// <summary>
        /// Same pattern as the groups above, with the element type ReflectionProbeBlendInfo. The
        /// handle must resolve to a list of exactly this element type, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static unsafe long /* System.Void */ ReflectionProbeBlendInfoListClear(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.Rendering.ReflectionProbeBlendInfo>)GCHandledObjects.GCHandleToObject(instance)).Clear();; return -1L; }
        /// <summary>
        /// A list that started with capacity 4 and gains a fifth element reports 8, because
        /// List&lt;T&gt; doubles its backing array when it is full.
        /// </summary>
        public static unsafe long /* System.Int32 */ ReflectionProbeBlendInfoListGetCapacity(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<UnityEngine.Rendering.ReflectionProbeBlendInfo>)GCHandledObjects.GCHandleToObject(instance)).Capacity); }
        /// <summary>
        /// After RemoveRange(0, Count) this reports 0 through ObjectToGCHandle, while Capacity
        /// keeps its value.
        /// </summary>
        public static unsafe long /* System.Int32 */ ReflectionProbeBlendInfoListGetCount(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<UnityEngine.Rendering.ReflectionProbeBlendInfo>)GCHandledObjects.GCHandleToObject(instance)).Count); }
        /// <summary>
        /// A long that narrows to a negative int also throws ArgumentOutOfRangeException. For
        /// example, 2147483648 becomes -2147483648 in an unchecked cast.
        /// </summary>
        public static unsafe long /* System.Void */ ReflectionProbeBlendInfoListRemoveAt(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.Rendering.ReflectionProbeBlendInfo>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt( (int)args[0]);; return -1L; }
        /// <summary>
        /// Example on 5 entries: {3,2} removes the last two, and {3,3} throws ArgumentException
        /// because 3 + 3 exceeds 5. Both values are checked before anything is removed, so a bad
        /// range leaves the list unchanged.
        /// </summary>
        public static unsafe long /* System.Void */ ReflectionProbeBlendInfoListRemoveRange(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.Rendering.ReflectionProbeBlendInfo>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// Calling this twice restores the original order.
        /// </summary>
        public static unsafe long /* System.Void */ ReflectionProbeBlendInfoListReverse(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.Rendering.ReflectionProbeBlendInfo>)GCHandledObjects.GCHandleToObject(instance)).Reverse();; return -1L; }
        /// <summary>
        /// Example: {2,2} on [b0,b1,b2,b3] swaps the last two, giving [b0,b1,b3,b2].
        /// </summary>
        public static unsafe long /* System.Void */ ReflectionProbeBlendInfoListReverseRange(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.Rendering.ReflectionProbeBlendInfo>)GCHandledObjects.GCHandleToObject(instance)).Reverse( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// Setting Capacity to 0 is valid only when the list is empty; with any elements present it
        /// throws, since 0 &lt; Count.
        /// </summary>
        public static unsafe long /* System.Void */ ReflectionProbeBlendInfoListSetCapacity(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.Rendering.ReflectionProbeBlendInfo>)GCHandledObjects.GCHandleToObject(instance)).Capacity =  (int)args[0];; return -1L; }
        /// <summary>
        /// For this struct element, Comparer&lt;T&gt;.Default needs ReflectionProbeBlendInfo to
        /// implement IComparable&lt;T&gt; or IComparable. Without either, a list of two or more
        /// entries throws InvalidOperationException.
        /// </summary>
        public static unsafe long /* System.Void */ ReflectionProbeBlendInfoListSort(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.Rendering.ReflectionProbeBlendInfo>)GCHandledObjects.GCHandleToObject(instance)).Sort();; return -1L; }
        /// <summary>
        /// With capacity 16, the threshold is (int)(16 * 0.9) = 14. A list of 14 keeps capacity 16,
        /// and a list of 13 shrinks to 13.
        /// </summary>
        public static unsafe long /* System.Void */ ReflectionProbeBlendInfoListTrimExcess(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.Rendering.ReflectionProbeBlendInfo>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();; return -1L; }
        /// <summary>
        /// Clearing drops the list's references to the Transforms; the GameObjects they belong to
        /// are not destroyed.
        /// </summary>
        public static unsafe long /* System.Void */ TransformListClear(long instance, long* args) { ((global::System.Collections.Generic.List<Transform>)GCHandledObjects.GCHandleToObject(instance)).Clear();; return -1L; }
        /// <summary>
        /// A freshly cleared list still reports its earlier capacity here.
        /// </summary>
        public static unsafe long /* System.Int32 */ TransformListGetCapacity(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<Transform>)GCHandledObjects.GCHandleToObject(instance)).Capacity); }
        /// <summary>
        /// A caller that removes items one by one with RemoveAt should read Count again after each
        /// call, since it drops by one each time.
        /// </summary>
        public static unsafe long /* System.Int32 */ TransformListGetCount(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<Transform>)GCHandledObjects.GCHandleToObject(instance)).Count); }
        /// <summary>
        /// Removing index i shifts items i + 1 through Count - 1 down one place. Removing from the
        /// back toward the front keeps the indexes that are still to be removed valid.
        /// </summary>
        public static unsafe long /* System.Void */ TransformListRemoveAt(long instance, long* args) { ((global::System.Collections.Generic.List<Transform>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt( (int)args[0]);; return -1L; }
        /// <summary>
        /// RemoveRange(index, Count - index) cuts the list off at index. For example, {2,3} on 5
        /// items keeps only the first 2.
        /// </summary>
        public static unsafe long /* System.Void */ TransformListRemoveRange(long instance, long* args) { ((global::System.Collections.Generic.List<Transform>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// The list is reversed in place rather than copied, so any other holder of the same handle
        /// sees the new order.
        /// </summary>
        public static unsafe long /* System.Void */ TransformListReverse(long instance, long* args) { ((global::System.Collections.Generic.List<Transform>)GCHandledObjects.GCHandleToObject(instance)).Reverse();; return -1L; }
        /// <summary>
        /// args[1] is a count, not an end index. {1,2} on [t0,t1,t2,t3] reverses only t1 and t2,
        /// giving [t0,t2,t1,t3].
        /// </summary>
        public static unsafe long /* System.Void */ TransformListReverseRange(long instance, long* args) { ((global::System.Collections.Generic.List<Transform>)GCHandledObjects.GCHandleToObject(instance)).Reverse( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// Setting Capacity to the current Count is the tightest allowed value, and unlike
        /// TrimExcess it ignores the 90 percent threshold.
        /// </summary>
        public static unsafe long /* System.Void */ TransformListSetCapacity(long instance, long* args) { ((global::System.Collections.Generic.List<Transform>)GCHandledObjects.GCHandleToObject(instance)).Capacity =  (int)args[0];; return -1L; }
        /// <summary>
        /// Uses Comparer&lt;Transform&gt;.Default with no custom comparer, so the same
        /// InvalidOperationException rule as the other Sort entries applies.
        /// </summary>
        public static unsafe long /* System.Void */ TransformListSort(long instance, long* args) { ((global::System.Collections.Generic.List<Transform>)GCHandledObjects.GCHandleToObject(instance)).Sort();; return -1L; }
        /// <summary>
        /// A list of 9 with capacity 10 keeps capacity 10, because the threshold is 9 and 9 is not
        /// below it.
        /// </summary>
        public static unsafe long /* System.Void */ TransformListTrimExcess(long instance, long* args) { ((global::System.Collections.Generic.List<Transform>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();; return -1L; }
        /// <summary>
        /// Lists of UnityEngine.UI.Graphic follow the same pattern. Clearing removes references
        /// only, and the Graphic components stay on their objects.
        /// </summary>
        public static unsafe long /* System.Void */ GraphicListClear(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Graphic>)GCHandledObjects.GCHandleToObject(instance)).Clear();; return -1L; }
        /// <summary>
        /// The int is boxed before ObjectToGCHandle, so every call creates a new boxed object.
        /// </summary>
        public static unsafe long /* System.Int32 */ GraphicListGetCapacity(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<UnityEngine.UI.Graphic>)GCHandledObjects.GCHandleToObject(instance)).Capacity); }
        /// <summary>
        /// Same Count path as the other element types: the value is boxed and handed to
        /// ObjectToGCHandle.
        /// </summary>
        public static unsafe long /* System.Int32 */ GraphicListGetCount(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<UnityEngine.UI.Graphic>)GCHandledObjects.GCHandleToObject(instance)).Count); }
        /// <summary>
        /// Example: [g0,g1,g2] with args[0] = 1 gives [g0,g2]. args[0] = 3 throws, because the
        /// valid indexes are 0 to 2.
        /// </summary>
        public static unsafe long /* System.Void */ GraphicListRemoveAt(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Graphic>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt( (int)args[0]);; return -1L; }
        /// <summary>
        /// Since the range is validated before removal, a failed call leaves the Graphic list as it
        /// was.
        /// </summary>
        public static unsafe long /* System.Void */ GraphicListRemoveRange(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Graphic>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// This is equivalent to GraphicListReverseRange with {0, Count}.
        /// </summary>
        public static unsafe long /* System.Void */ GraphicListReverse(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Graphic>)GCHandledObjects.GCHandleToObject(instance)).Reverse();; return -1L; }
        /// <summary>
        /// An index equal to Count with a count of 0 is accepted and does nothing. An index of
        /// Count + 1 throws ArgumentException.
        /// </summary>
        public static unsafe long /* System.Void */ GraphicListReverseRange(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Graphic>)GCHandledObjects.GCHandleToObject(instance)).Reverse( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// A negative narrowed value always throws ArgumentOutOfRangeException, because it is below
        /// any Count.
        /// </summary>
        public static unsafe long /* System.Void */ GraphicListSetCapacity(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Graphic>)GCHandledObjects.GCHandleToObject(instance)).Capacity =  (int)args[0];; return -1L; }
        /// <summary>
        /// The order depends entirely on Comparer&lt;UnityEngine.UI.Graphic&gt;.Default, since no
        /// comparer is passed.
        /// </summary>
        public static unsafe long /* System.Void */ GraphicListSort(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Graphic>)GCHandledObjects.GCHandleToObject(instance)).Sort();; return -1L; }
        /// <summary>
        /// The list shrinks only when Count is under 90 percent of Capacity; otherwise the call
        /// leaves it unchanged.
        /// </summary>
        public static unsafe long /* System.Void */ GraphicListTrimExcess(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Graphic>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();; return -1L; }
        /// <summary>
        /// The RectMask2D group repeats the same entries. The cast accepts only
        /// List&lt;UnityEngine.UI.RectMask2D&gt;, and any other list type throws
        /// InvalidCastException.
        /// </summary>
        public static unsafe long /* System.Void */ RectMask2DListClear(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.RectMask2D>)GCHandledObjects.GCHandleToObject(instance)).Clear();; return -1L; }
        public static unsafe long /* System.Int32 */ RectMask2DListGetCapacity(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<UnityEngine.UI.RectMask2D>)GCHandledObjects.GCHandleToObject(instance)).Capacity); }
        /// <summary>
        /// On an empty list this reports 0, and any RemoveAt on that list will throw.
        /// </summary>
        public static unsafe long /* System.Int32 */ RectMask2DListGetCount(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<UnityEngine.UI.RectMask2D>)GCHandledObjects.GCHandleToObject(instance)).Count); }
        /// <summary>
        /// Example: removing index 0 from [m0,m1] leaves [m1], which is now at index 0.
        /// </summary>
        public static unsafe long /* System.Void */ RectMask2DListRemoveAt(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.RectMask2D>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt( (int)args[0]);; return -1L; }
        /// <summary>
        /// {0, Count} empties the list like Clear, and like Clear it keeps the current Capacity.
        /// </summary>
        public static unsafe long /* System.Void */ RectMask2DListRemoveRange(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.RectMask2D>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange( (int)args[0],  (int)args[1]);; return -1L; }
        public static unsafe long /* System.Void */ RectMask2DListReverse(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.RectMask2D>)GCHandledObjects.GCHandleToObject(instance)).Reverse();; return -1L; }
        /// <summary>
        /// Example: {0,2} on [m0,m1,m2] gives [m1,m0,m2].
        /// </summary>
        public static unsafe long /* System.Void */ RectMask2DListReverseRange(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.RectMask2D>)GCHandledObjects.GCHandleToObject(instance)).Reverse( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// Whenever the new value differs from the current capacity, a new backing array is
        /// allocated and the existing elements are copied into it.
        /// </summary>
        public static unsafe long /* System.Void */ RectMask2DListSetCapacity(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.RectMask2D>)GCHandledObjects.GCHandleToObject(instance)).Capacity =  (int)args[0];; return -1L; }
        /// <summary>
        /// Unstable sort: RectMask2D entries that compare equal may change places.
        /// </summary>
        public static unsafe long /* System.Void */ RectMask2DListSort(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.RectMask2D>)GCHandledObjects.GCHandleToObject(instance)).Sort();; return -1L; }
        public static unsafe long /* System.Void */ RectMask2DListTrimExcess(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.RectMask2D>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();; return -1L; }
        /// <summary>
        /// The Selectable group repeats the same entries for List&lt;UnityEngine.UI.Selectable&gt;.
        /// </summary>
        public static unsafe long /* System.Void */ SelectableListClear(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Selectable>)GCHandledObjects.GCHandleToObject(instance)).Clear();; return -1L; }
        public static unsafe long /* System.Int32 */ SelectableListGetCapacity(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<UnityEngine.UI.Selectable>)GCHandledObjects.GCHandleToObject(instance)).Capacity); }
        public static unsafe long /* System.Int32 */ SelectableListGetCount(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<UnityEngine.UI.Selectable>)GCHandledObjects.GCHandleToObject(instance)).Count); }
        /// <summary>
        /// After a removal, the item that followed takes the removed index. Example: [s0,s1,s2]
        /// with args[0] = 0 gives [s1,s2].
        /// </summary>
        public static unsafe long /* System.Void */ SelectableListRemoveAt(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Selectable>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt( (int)args[0]);; return -1L; }
        /// <summary>
        /// Example: {1,1} on [s0,s1,s2] removes only s1.
        /// </summary>
        public static unsafe long /* System.Void */ SelectableListRemoveRange(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Selectable>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange( (int)args[0],  (int)args[1]);; return -1L; }
        public static unsafe long /* System.Void */ SelectableListReverse(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Selectable>)GCHandledObjects.GCHandleToObject(instance)).Reverse();; return -1L; }
        public static unsafe long /* System.Void */ SelectableListReverseRange(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Selectable>)GCHandledObjects.GCHandleToObject(instance)).Reverse( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// Example: a list of 5 accepts 5 or more, and 4 throws ArgumentOutOfRangeException.
        /// </summary>
        public static unsafe long /* System.Void */ SelectableListSetCapacity(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Selectable>)GCHandledObjects.GCHandleToObject(instance)).Capacity =  (int)args[0];; return -1L; }
        public static unsafe long /* System.Void */ SelectableListSort(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Selectable>)GCHandledObjects.GCHandleToObject(instance)).Sort();; return -1L; }
        /// <summary>
        /// Example: with capacity 20 the threshold is 18, so a list of 17 shrinks to 17 and a list
        /// of 18 stays at 20.
        /// </summary>
        public static unsafe long /* System.Void */ SelectableListTrimExcess(long instance, long* args) { ((global::System.Collections.Generic.List<UnityEngine.UI.Selectable>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();; return -1L; }
        /// <summary>
        /// UICharInfo is a struct, so the list holds copies of the values rather than references.
        /// Clearing discards those copies.
        /// </summary>
        public static unsafe long /* System.Void */ UICharInfoListClear(long instance, long* args) { ((global::System.Collections.Generic.List<UICharInfo>)GCHandledObjects.GCHandleToObject(instance)).Clear();; return -1L; }
        public static unsafe long /* System.Int32 */ UICharInfoListGetCapacity(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<UICharInfo>)GCHandledObjects.GCHandleToObject(instance)).Capacity); }
        public static unsafe long /* System.Int32 */ UICharInfoListGetCount(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<UICharInfo>)GCHandledObjects.GCHandleToObject(instance)).Count); }
        /// <summary>
        /// Removing an entry copies each later struct down one slot, so the cost grows with the
        /// number of entries after the index.
        /// </summary>
        public static unsafe long /* System.Void */ UICharInfoListRemoveAt(long instance, long* args) { ((global::System.Collections.Generic.List<UICharInfo>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt( (int)args[0]);; return -1L; }
        /// <summary>
        /// Example: {0,2} on four UICharInfo entries leaves the last two, now at indexes 0 and 1.
        /// </summary>
        public static unsafe long /* System.Void */ UICharInfoListRemoveRange(long instance, long* args) { ((global::System.Collections.Generic.List<UICharInfo>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange( (int)args[0],  (int)args[1]);; return -1L; }
        public static unsafe long /* System.Void */ UICharInfoListReverse(long instance, long* args) { ((global::System.Collections.Generic.List<UICharInfo>)GCHandledObjects.GCHandleToObject(instance)).Reverse();; return -1L; }
        /// <summary>
        /// Example: {1,2} on [c0,c1,c2,c3] gives [c0,c2,c1,c3].
        /// </summary>
        public static unsafe long /* System.Void */ UICharInfoListReverseRange(long instance, long* args) { ((global::System.Collections.Generic.List<UICharInfo>)GCHandledObjects.GCHandleToObject(instance)).Reverse( (int)args[0],  (int)args[1]);; return -1L; }
        public static unsafe long /* System.Void */ UICharInfoListSetCapacity(long instance, long* args) { ((global::System.Collections.Generic.List<UICharInfo>)GCHandledObjects.GCHandleToObject(instance)).Capacity =  (int)args[0];; return -1L; }
        /// <summary>
        /// UICharInfo needs IComparable&lt;T&gt; or IComparable for Comparer&lt;T&gt;.Default;
        /// without either, two or more entries make the sort throw InvalidOperationException.
        /// </summary>
        public static unsafe long /* System.Void */ UICharInfoListSort(long instance, long* args) { ((global::System.Collections.Generic.List<UICharInfo>)GCHandledObjects.GCHandleToObject(instance)).Sort();; return -1L; }
        public static unsafe long /* System.Void */ UICharInfoListTrimExcess(long instance, long* args) { ((global::System.Collections.Generic.List<UICharInfo>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();; return -1L; }
        /// <summary>
        /// UILineInfo is also a struct, so the list owns value copies of the entries.
        /// </summary>
        public static unsafe long /* System.Void */ UILineInfoListClear(long instance, long* args) { ((global::System.Collections.Generic.List<UILineInfo>)GCHandledObjects.GCHandleToObject(instance)).Clear();; return -1L; }
        public static unsafe long /* System.Int32 */ UILineInfoListGetCapacity(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<UILineInfo>)GCHandledObjects.GCHandleToObject(instance)).Capacity); }
        public static unsafe long /* System.Int32 */ UILineInfoListGetCount(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<UILineInfo>)GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long /* System.Void */ UILineInfoListRemoveAt(long instance, long* args) { ((global::System.Collections.Generic.List<UILineInfo>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt( (int)args[0]);; return -1L; }
        /// <summary>
        /// Both values are narrowed from long, so a huge count such as 4294967297 becomes 1 in an
        /// unchecked context.
        /// </summary>
        public static unsafe long /* System.Void */ UILineInfoListRemoveRange(long instance, long* args) { ((global::System.Collections.Generic.List<UILineInfo>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange( (int)args[0],  (int)args[1]);; return -1L; }
        public static unsafe long /* System.Void */ UILineInfoListReverse(long instance, long* args) { ((global::System.Collections.Generic.List<UILineInfo>)GCHandledObjects.GCHandleToObject(instance)).Reverse();; return -1L; }
        /// <summary>
        /// Only the entries within the given range move; entries outside it keep their positions.
        /// </summary>
        public static unsafe long /* System.Void */ UILineInfoListReverseRange(long instance, long* args) { ((global::System.Collections.Generic.List<UILineInfo>)GCHandledObjects.GCHandleToObject(instance)).Reverse( (int)args[0],  (int)args[1]);; return -1L; }
        public static unsafe long /* System.Void */ UILineInfoListSetCapacity(long instance, long* args) { ((global::System.Collections.Generic.List<UILineInfo>)GCHandledObjects.GCHandleToObject(instance)).Capacity =  (int)args[0];; return -1L; }
        /// <summary>
        /// The same comparer rule as the UICharInfo sort applies to UILineInfo.
        /// </summary>
        public static unsafe long /* System.Void */ UILineInfoListSort(long instance, long* args) { ((global::System.Collections.Generic.List<UILineInfo>)GCHandledObjects.GCHandleToObject(instance)).Sort();; return -1L; }
        public static unsafe long /* System.Void */ UILineInfoListTrimExcess(long instance, long* args) { ((global::System.Collections.Generic.List<UILineInfo>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();; return -1L; }
        /// <summary>
        /// For UIVertex lists, Clear leaves the allocated array in place, so a list that will be
        /// refilled to a similar size avoids allocating again.
        /// </summary>
        public static unsafe long /* System.Void */ UIVertexListClear(long instance, long* args) { ((global::System.Collections.Generic.List<UIVertex>)GCHandledObjects.GCHandleToObject(instance)).Clear();; return -1L; }
        public static unsafe long /* System.Int32 */ UIVertexListGetCapacity(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<UIVertex>)GCHandledObjects.GCHandleToObject(instance)).Capacity); }
        /// <summary>
        /// Count is the number of vertices stored, not Capacity, which can be larger after growth.
        /// </summary>
        public static unsafe long /* System.Int32 */ UIVertexListGetCount(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<UIVertex>)GCHandledObjects.GCHandleToObject(instance)).Count); }
        /// <summary>
        /// Each removal copies every later UIVertex struct down one slot, so removing near the
        /// front of a long list costs the most.
        /// </summary>
        public static unsafe long /* System.Void */ UIVertexListRemoveAt(long instance, long* args) { ((global::System.Collections.Generic.List<UIVertex>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt( (int)args[0]);; return -1L; }
        public static unsafe long /* System.Void */ UIVertexListRemoveRange(long instance, long* args) { ((global::System.Collections.Generic.List<UIVertex>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange( (int)args[0],  (int)args[1]);; return -1L; }
        public static unsafe long /* System.Void */ UIVertexListReverse(long instance, long* args) { ((global::System.Collections.Generic.List<UIVertex>)GCHandledObjects.GCHandleToObject(instance)).Reverse();; return -1L; }
        public static unsafe long /* System.Void */ UIVertexListReverseRange(long instance, long* args) { ((global::System.Collections.Generic.List<UIVertex>)GCHandledObjects.GCHandleToObject(instance)).Reverse( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// For large vertex lists, setting Capacity to the expected final count allocates once
        /// instead of doubling several times. For example, growing from 4 to 100 by doubling passes
        /// through 8, 16, 32, 64 and 128.
        /// </summary>
        public static unsafe long /* System.Void */ UIVertexListSetCapacity(long instance, long* args) { ((global::System.Collections.Generic.List<UIVertex>)GCHandledObjects.GCHandleToObject(instance)).Capacity =  (int)args[0];; return -1L; }
        /// <summary>
        /// Sorting needs UIVertex to implement IComparable&lt;T&gt; or IComparable, or lists of two
        /// or more throw InvalidOperationException.
        /// </summary>
        public static unsafe long /* System.Void */ UIVertexListSort(long instance, long* args) { ((global::System.Collections.Generic.List<UIVertex>)GCHandledObjects.GCHandleToObject(instance)).Sort();; return -1L; }
        public static unsafe long /* System.Void */ UIVertexListTrimExcess(long instance, long* args) { ((global::System.Collections.Generic.List<UIVertex>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();; return -1L; }
        /// <summary>
        /// The Vector2 group follows the same pattern, with each element held by value in the list.
        /// </summary>
        public static unsafe long /* System.Void */ Vector2ListClear(long instance, long* args) { ((global::System.Collections.Generic.List<Vector2>)GCHandledObjects.GCHandleToObject(instance)).Clear();; return -1L; }
        public static unsafe long /* System.Int32 */ Vector2ListGetCapacity(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<Vector2>)GCHandledObjects.GCHandleToObject(instance)).Capacity); }
        public static unsafe long /* System.Int32 */ Vector2ListGetCount(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<Vector2>)GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long /* System.Void */ Vector2ListRemoveAt(long instance, long* args) { ((global::System.Collections.Generic.List<Vector2>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt( (int)args[0]);; return -1L; }
        /// <summary>
        /// Example: {1,1} on [v0,v1,v2] gives [v0,v2].
        /// </summary>
        public static unsafe long /* System.Void */ Vector2ListRemoveRange(long instance, long* args) { ((global::System.Collections.Generic.List<Vector2>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange( (int)args[0],  (int)args[1]);; return -1L; }
        public static unsafe long /* System.Void */ Vector2ListReverse(long instance, long* args) { ((global::System.Collections.Generic.List<Vector2>)GCHandledObjects.GCHandleToObject(instance)).Reverse();; return -1L; }
        public static unsafe long /* System.Void */ Vector2ListReverseRange(long instance, long* args) { ((global::System.Collections.Generic.List<Vector2>)GCHandledObjects.GCHandleToObject(instance)).Reverse( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// Example: a list of 3 with args[0] = 2 throws ArgumentOutOfRangeException, while 3 is
        /// accepted.
        /// </summary>
        public static unsafe long /* System.Void */ Vector2ListSetCapacity(long instance, long* args) { ((global::System.Collections.Generic.List<Vector2>)GCHandledObjects.GCHandleToObject(instance)).Capacity =  (int)args[0];; return -1L; }
        /// <summary>
        /// Comparer&lt;Vector2&gt;.Default needs Vector2 to implement IComparable&lt;T&gt; or
        /// IComparable; otherwise two or more entries make the sort throw
        /// InvalidOperationException.
        /// </summary>
        public static unsafe long /* System.Void */ Vector2ListSort(long instance, long* args) { ((global::System.Collections.Generic.List<Vector2>)GCHandledObjects.GCHandleToObject(instance)).Sort();; return -1L; }
        public static unsafe long /* System.Void */ Vector2ListTrimExcess(long instance, long* args) { ((global::System.Collections.Generic.List<Vector2>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();; return -1L; }
        /// <summary>
        /// The Vector3 group has the same members and the same argument layout as the Vector2
        /// group.
        /// </summary>
        public static unsafe long /* System.Void */ Vector3ListClear(long instance, long* args) { ((global::System.Collections.Generic.List<Vector3>)GCHandledObjects.GCHandleToObject(instance)).Clear();; return -1L; }
        public static unsafe long /* System.Int32 */ Vector3ListGetCapacity(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<Vector3>)GCHandledObjects.GCHandleToObject(instance)).Capacity); }
        public static unsafe long /* System.Int32 */ Vector3ListGetCount(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<Vector3>)GCHandledObjects.GCHandleToObject(instance)).Count); }
        public static unsafe long /* System.Void */ Vector3ListRemoveAt(long instance, long* args) { ((global::System.Collections.Generic.List<Vector3>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt( (int)args[0]);; return -1L; }
        /// <summary>
        /// Example: on 6 points, {4,2} removes the last two, and {5,2} throws ArgumentException
        /// because 5 + 2 exceeds 6.
        /// </summary>
        public static unsafe long /* System.Void */ Vector3ListRemoveRange(long instance, long* args) { ((global::System.Collections.Generic.List<Vector3>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange( (int)args[0],  (int)args[1]);; return -1L; }
        public static unsafe long /* System.Void */ Vector3ListReverse(long instance, long* args) { ((global::System.Collections.Generic.List<Vector3>)GCHandledObjects.GCHandleToObject(instance)).Reverse();; return -1L; }
        /// <summary>
        /// Example: {0,3} on [a,b,c,d] gives [c,b,a,d].
        /// </summary>
        public static unsafe long /* System.Void */ Vector3ListReverseRange(long instance, long* args) { ((global::System.Collections.Generic.List<Vector3>)GCHandledObjects.GCHandleToObject(instance)).Reverse( (int)args[0],  (int)args[1]);; return -1L; }
        public static unsafe long /* System.Void */ Vector3ListSetCapacity(long instance, long* args) { ((global::System.Collections.Generic.List<Vector3>)GCHandledObjects.GCHandleToObject(instance)).Capacity =  (int)args[0];; return -1L; }
        public static unsafe long /* System.Void */ Vector3ListSort(long instance, long* args) { ((global::System.Collections.Generic.List<Vector3>)GCHandledObjects.GCHandleToObject(instance)).Sort();; return -1L; }
        /// <summary>
        /// An empty Vector3 list ends with capacity 0 after this call.
        /// </summary>
        public static unsafe long /* System.Void */ Vector3ListTrimExcess(long instance, long* args) { ((global::System.Collections.Generic.List<Vector3>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();; return -1L; }
        /// <summary>
        /// The Vector4 entries shown stop at SetCapacity. They cover Clear, the two getters, the
        /// removals and the reversals.
        /// </summary>
        public static unsafe long /* System.Void */ Vector4ListClear(long instance, long* args) { ((global::System.Collections.Generic.List<Vector4>)GCHandledObjects.GCHandleToObject(instance)).Clear();; return -1L; }
        public static unsafe long /* System.Int32 */ Vector4ListGetCapacity(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<Vector4>)GCHandledObjects.GCHandleToObject(instance)).Capacity); }
        public static unsafe long /* System.Int32 */ Vector4ListGetCount(long instance, long* args) { return GCHandledObjects.ObjectToGCHandle(((global::System.Collections.Generic.List<Vector4>)GCHandledObjects.GCHandleToObject(instance)).Count); }
        /// <summary>
        /// Valid indexes run from 0 to Count - 1, and the cast from long must land in that range or
        /// the call throws ArgumentOutOfRangeException.
        /// </summary>
        public static unsafe long /* System.Void */ Vector4ListRemoveAt(long instance, long* args) { ((global::System.Collections.Generic.List<Vector4>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt( (int)args[0]);; return -1L; }
        public static unsafe long /* System.Void */ Vector4ListRemoveRange(long instance, long* args) { ((global::System.Collections.Generic.List<Vector4>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange( (int)args[0],  (int)args[1]);; return -1L; }
        public static unsafe long /* System.Void */ Vector4ListReverse(long instance, long* args) { ((global::System.Collections.Generic.List<Vector4>)GCHandledObjects.GCHandleToObject(instance)).Reverse();; return -1L; }
        /// <summary>
        /// Example: {2,2} on [w0,w1,w2,w3] gives [w0,w1,w3,w2].
        /// </summary>
        public static unsafe long /* System.Void */ Vector4ListReverseRange(long instance, long* args) { ((global::System.Collections.Generic.List<Vector4>)GCHandledObjects.GCHandleToObject(instance)).Reverse( (int)args[0],  (int)args[1]);; return -1L; }
        /// <summary>
        /// Capacity must be at least Count. Example: a list of 4 accepts 4 or more, while 3 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static unsafe long /* System.Void */ Vector4ListSetCapacity(long instance, long* args) { ((global::System.Collections.Generic.List<Vector4>)GCHandledObjects.GCHandleToObject(instance)).Capacity =  (int)args[0];; return -1L; }
    }
}
