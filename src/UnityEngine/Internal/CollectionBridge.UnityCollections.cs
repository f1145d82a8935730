/*
 * Exposes Clear, Count and IsReadOnly of generic collections to a caller that holds only Int64
 * handles instead of object references. Every method follows one path.
 * WinRTBridge.GCHandledObjects.GCHandleToObject turns the incoming handle back into an object, and
 * an explicit cast views that object as ICollection<T> for one fixed element type. The single
 * member is then invoked, and any result goes back out through ObjectToGCHandle as a new handle.
 * The Clear variants return the constant -1 instead, because Clear yields no value. No method
 * keeps state between calls, so they can run in any order; what they share is the WinRTBridge
 * conversion used in both directions.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.WindowsRuntime;
using UnityEngine.Rendering;

namespace UnityEngine.Internal
{
    public static partial class CollectionBridge
    {
        /// <summary>
        /// Reports whether the collection behind the handle refuses modification. The Boolean is
        /// not returned directly: it is passed through ObjectToGCHandle, so the caller gets a
        /// handle and must convert it back to read true or false. A ReadOnlyCollection&lt;T&gt;
        /// wrapper, for example, answers true here, and a List&lt;T&gt; answers false.
        /// </summary>
        public unsafe static Int64 IsCustomAttributeArgsReadOnly(Int64 instance, Int64* args)  // ((ICollection)CustomAttributeTypedArgument).get_IsReadOnly()
        {
            // The lookup happens before any type check. A handle to the wrong kind of object
            // therefore resolves without complaint and only fails at the cast on the next line.
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // The explicit cast throws InvalidCastException when the object does not implement
            // this exact closed interface. A null object passes the cast and then fails with
            // NullReferenceException when IsReadOnly is read.
            System.Collections.Generic.ICollection<System.Reflection.CustomAttributeTypedArgument> obj = (System.Collections.Generic.ICollection<System.Reflection.CustomAttributeTypedArgument>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            // The answer leaves as a handle, never as a raw 0 or 1, so reading it needs the
            // reverse conversion through WinRTBridge.GCHandledObjects.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Empties the float collection in place and reports completion with the fixed value -1,
        /// since Clear produces nothing to convert. A collection that is already empty is cleared
        /// without error and still yields -1.
        /// </summary>
        public unsafe static Int64 ClearFloats(Int64 instance, Int64* args)  // ((ICollection)float).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<float> obj = (System.Collections.Generic.ICollection<float>)pinnedInstance;
            // Under the ICollection<T> contract, a read-only target such as a float[] throws
            // NotSupportedException here. The exception leaves the method before -1 is reached, so
            // the caller gets an exception, not a return value.
            obj.Clear();
            // The same -1 comes back whether zero or a thousand items were removed. A caller that
            // needs the prior size must call GetFloatsCount before this method.
            return -1;
        }

        /// <summary>
        /// Returns how many floats the collection currently holds. The result is a handle to an
        /// Int32, not the number itself. An empty collection gives a handle to 0, which is a
        /// different thing from the bare -1 the Clear methods return.
        /// </summary>
        public unsafe static Int64 GetFloatsCount(Int64 instance, Int64* args)  // ((ICollection)float).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<float> obj = (System.Collections.Generic.ICollection<float>)pinnedInstance;
            // Count is read once into a local Int32, which is a copy. Changes made to the
            // collection after this line do not alter the value that gets wrapped.
            Int32 returnValue = obj.Count;
            // Example: a List<float> holding 3 values makes returnValue 3. The Int64 handed back
            // is whatever ObjectToGCHandle(3) produces, not 3 itself.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Lets a caller find out before calling ClearFloats whether that Clear would be refused. A
        /// float[] viewed through ICollection&lt;float&gt; reports true; a List&lt;float&gt;
        /// reports false.
        /// </summary>
        public unsafe static Int64 IsFloatsReadOnly(Int64 instance, Int64* args)  // ((ICollection)float).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<float> obj = (System.Collections.Generic.ICollection<float>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Removes every string reference from the collection. The strings themselves are not
        /// touched and stay reachable through any other references to them. The result is the same
        /// fixed -1 marker the other Clear methods use.
        /// </summary>
        public unsafe static Int64 ClearStrings(Int64 instance, Int64* args)  // ((ICollection)String).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // Only ICollection<string> is accepted. Because ICollection<T> is invariant, a
            // List<object> that happens to hold only strings still fails this cast with
            // InvalidCastException.
            System.Collections.Generic.ICollection<string> obj = (System.Collections.Generic.ICollection<string>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Counts elements, and in a List&lt;string&gt; null entries are elements too. A list
        /// holding "a", null and "b" therefore gives a handle to 3, not 2.
        /// </summary>
        public unsafe static Int64 GetStringsCount(Int64 instance, Int64* args)  // ((ICollection)String).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<string> obj = (System.Collections.Generic.ICollection<string>)pinnedInstance;
            // The Int32 is taken before the conversion, so the handle wraps a value and not a live
            // view of the collection's size.
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Same steps as the float and attribute-argument checks; only the cast target differs. A
        /// string[] passed in reports true, matching the NotSupportedException that ClearStrings
        /// would then hit.
        /// </summary>
        public unsafe static Int64 IsStringsReadOnly(Int64 instance, Int64* args)  // ((ICollection)String).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<string> obj = (System.Collections.Generic.ICollection<string>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears a collection of unsigned 32-bit values. The cast needs ICollection&lt;uint&gt;
        /// specifically, so a List&lt;int&gt; handle is rejected with InvalidCastException even
        /// though the two element types are the same size.
        /// </summary>
        public unsafe static Int64 ClearUInts(Int64 instance, Int64* args)  // ((ICollection)UInt32).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<uint> obj = (System.Collections.Generic.ICollection<uint>)pinnedInstance;
            // For a List<uint> this only resets the element count; the values do not need to be
            // released one by one, because uint is a value type.
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// The count is an Int32 even though the elements are uint, because
        /// ICollection&lt;T&gt;.Count is declared as int. Element values never affect it: a list of
        /// three uint.MaxValue entries still gives a handle to 3.
        /// </summary>
        public unsafe static Int64 GetUIntsCount(Int64 instance, Int64* args)  // ((ICollection)UInt32).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<uint> obj = (System.Collections.Generic.ICollection<uint>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Resolve, cast, read, wrap: the same four steps as IsFloatsReadOnly, applied to
        /// ICollection&lt;uint&gt;. A uint[] reports true and a List&lt;uint&gt; false.
        /// </summary>
        public unsafe static Int64 IsUIntsReadOnly(Int64 instance, Int64* args)  // ((ICollection)UInt32).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<uint> obj = (System.Collections.Generic.ICollection<uint>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// UISpriteData is written without a namespace, so the compiler resolves it through the
        /// using directives at the top or the enclosing namespaces. Clear then drops every entry,
        /// and the method returns -1 once it completes.
        /// </summary>
        public unsafe static Int64 ClearUISpriteDatas(Int64 instance, Int64* args)  // ((ICollection)UISpriteData).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // The cast matches only collections declared with UISpriteData as the element type. A
            // collection of a type derived from it, if one exists, fails because the interface is
            // invariant.
            System.Collections.Generic.ICollection<UISpriteData> obj = (System.Collections.Generic.ICollection<UISpriteData>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Gives a handle to the number of UISpriteData entries. An empty collection gives a handle
        /// to 0, not an exception.
        /// </summary>
        public unsafe static Int64 GetUISpriteDatasCount(Int64 instance, Int64* args)  // ((ICollection)UISpriteData).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UISpriteData> obj = (System.Collections.Generic.ICollection<UISpriteData>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// A true result here means ClearUISpriteDatas on the same handle would throw instead of
        /// returning -1, so callers can branch on it first.
        /// </summary>
        public unsafe static Int64 IsUISpriteDatasReadOnly(Int64 instance, Int64* args)  // ((ICollection)UISpriteData).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UISpriteData> obj = (System.Collections.Generic.ICollection<UISpriteData>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Color32 is a struct, so a List&lt;Color32&gt; stores the values themselves. Clearing
        /// discards them outright; nothing remains that other code could still reference through
        /// this collection.
        /// </summary>
        public unsafe static Int64 ClearColor32s(Int64 instance, Int64* args)  // ((ICollection)Color32).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // A handle to an ICollection<Color> does not satisfy this cast. Color and Color32 are
            // distinct struct types, and their collections go through the Color methods instead.
            System.Collections.Generic.ICollection<Color32> obj = (System.Collections.Generic.ICollection<Color32>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Example: a List&lt;Color32&gt; built from four pixels gives returnValue 4, which is then
        /// wrapped. Clearing it afterwards with ClearColor32s and calling this again gives a handle
        /// to 0.
        /// </summary>
        public unsafe static Int64 GetColor32sCount(Int64 instance, Int64* args)  // ((ICollection)Color32).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<Color32> obj = (System.Collections.Generic.ICollection<Color32>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Reports IsReadOnly for the Color32 collection. A Color32[] array used as
        /// ICollection&lt;Color32&gt; answers true, even though its individual elements can still
        /// be assigned through the array itself.
        /// </summary>
        public unsafe static Int64 IsColor32sReadOnly(Int64 instance, Int64* args)  // ((ICollection)Color32).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<Color32> obj = (System.Collections.Generic.ICollection<Color32>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears a collection of Color values and returns -1. Color and Color32 are not
        /// interchangeable here: each has its own set of three methods because each needs its own
        /// closed cast.
        /// </summary>
        public unsafe static Int64 ClearColors(Int64 instance, Int64* args)  // ((ICollection)Color).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<Color> obj = (System.Collections.Generic.ICollection<Color>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Count of Color entries, wrapped as a handle. The Int32 cannot be negative, so a handle
        /// to a negative number never comes from this method.
        /// </summary>
        public unsafe static Int64 GetColorsCount(Int64 instance, Int64* args)  // ((ICollection)Color).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<Color> obj = (System.Collections.Generic.ICollection<Color>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Wraps the Color collection's IsReadOnly flag. A false result means ClearColors is
        /// allowed, at least as far as the collection reports.
        /// </summary>
        public unsafe static Int64 IsColorsReadOnly(Int64 instance, Int64* args)  // ((ICollection)Color).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<Color> obj = (System.Collections.Generic.ICollection<Color>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Accepts only collections whose element type is exactly Component. A
        /// List&lt;Transform&gt; is rejected even though Transform derives from Component, because
        /// ICollection&lt;T&gt; has no covariance; such a handle has to go through ClearTransforms.
        /// </summary>
        public unsafe static Int64 ClearComponents(Int64 instance, Int64* args)  // ((ICollection)Component).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<Component> obj = (System.Collections.Generic.ICollection<Component>)pinnedInstance;
            // Clearing removes references only. The components stay attached to their GameObjects
            // and are not destroyed by this call.
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Counts Component references, including entries whose Unity object has been destroyed but
        /// whose reference is still in the list. Such entries stay in the list until removed, so
        /// they are part of Count.
        /// </summary>
        public unsafe static Int64 GetComponentsCount(Int64 instance, Int64* args)  // ((ICollection)Component).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<Component> obj = (System.Collections.Generic.ICollection<Component>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Same read-and-wrap path as the others; only the element type in the cast changes.
        /// </summary>
        public unsafe static Int64 IsComponentsReadOnly(Int64 instance, Int64* args)  // ((ICollection)Component).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<Component> obj = (System.Collections.Generic.ICollection<Component>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears a collection of UnityEngine.EventSystems.BaseRaycaster. The type is written fully
        /// qualified although a using for that namespace is present; both forms name the same type.
        /// </summary>
        public unsafe static Int64 ClearBaseRaycasters(Int64 instance, Int64* args)  // ((ICollection)BaseRaycaster).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // A collection declared over a concrete subclass of BaseRaycaster does not pass this
            // cast, because the interface is invariant in its element type.
            System.Collections.Generic.ICollection<UnityEngine.EventSystems.BaseRaycaster> obj = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.BaseRaycaster>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of raycaster entries. A collection holding the same raycaster twice
        /// counts it twice, since Count counts slots and not distinct objects.
        /// </summary>
        public unsafe static Int64 GetBaseRaycastersCount(Int64 instance, Int64* args)  // ((ICollection)BaseRaycaster).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.EventSystems.BaseRaycaster> obj = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.BaseRaycaster>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Read-only check for the raycaster collection, wrapped as a handle like every non-Clear
        /// result in this class.
        /// </summary>
        public unsafe static Int64 IsBaseRaycastersReadOnly(Int64 instance, Int64* args)  // ((ICollection)BaseRaycaster).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.EventSystems.BaseRaycaster> obj = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.BaseRaycaster>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// The element type is the IEventSystemHandler interface itself. The object behind the
        /// handle must be declared as a collection of that interface; a list of a concrete handler
        /// class fails the cast even if every element implements it.
        /// </summary>
        public unsafe static Int64 ClearEventSystemHandlers(Int64 instance, Int64* args)  // ((ICollection)IEventSystemHandler).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.EventSystems.IEventSystemHandler> obj = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.IEventSystemHandler>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Counts handler entries. Duplicate entries and null entries are included, because Count
        /// reports stored slots.
        /// </summary>
        public unsafe static Int64 GetEventSystemHandlersCount(Int64 instance, Int64* args)  // ((ICollection)IEventSystemHandler).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.EventSystems.IEventSystemHandler> obj = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.IEventSystemHandler>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Reports whether the handler collection is read-only; the flag comes from the collection,
        /// not from its elements.
        /// </summary>
        public unsafe static Int64 IsEventSystemHandlersReadOnly(Int64 instance, Int64* args)  // ((ICollection)IEventSystemHandler).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.EventSystems.IEventSystemHandler> obj = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.IEventSystemHandler>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears a RaycastResult collection and returns -1. The cast requires exactly
        /// ICollection&lt;RaycastResult&gt;, so the handle must come from a collection declared
        /// with that element type.
        /// </summary>
        public unsafe static Int64 ClearRaycastResults(Int64 instance, Int64* args)  // ((ICollection)RaycastResult).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.EventSystems.RaycastResult> obj = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.RaycastResult>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of stored raycast results. Example: after a raycast pass fills a
        /// List&lt;RaycastResult&gt; with 2 hits, this gives a handle to 2.
        /// </summary>
        public unsafe static Int64 GetRaycastResultsCount(Int64 instance, Int64* args)  // ((ICollection)RaycastResult).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.EventSystems.RaycastResult> obj = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.RaycastResult>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Wraps IsReadOnly for the raycast result collection; an array of results reports true.
        /// </summary>
        public unsafe static Int64 IsRaycastResultsReadOnly(Int64 instance, Int64* args)  // ((ICollection)RaycastResult).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.EventSystems.RaycastResult> obj = (System.Collections.Generic.ICollection<UnityEngine.EventSystems.RaycastResult>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Playable is written as UnityEngine.Experimental.Director.Playable because none of the
        /// using directives covers that namespace. Without the full name, the compiler would not
        /// find the type from this file.
        /// </summary>
        public unsafe static Int64 ClearPlayables(Int64 instance, Int64* args)  // ((ICollection)Playable).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Experimental.Director.Playable> obj = (System.Collections.Generic.ICollection<UnityEngine.Experimental.Director.Playable>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Count of Playable entries, returned as a handle to an Int32.
        /// </summary>
        public unsafe static Int64 GetPlayablesCount(Int64 instance, Int64* args)  // ((ICollection)Playable).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Experimental.Director.Playable> obj = (System.Collections.Generic.ICollection<UnityEngine.Experimental.Director.Playable>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Read-only check for the Playable collection. Like every check here, it reflects the
        /// collection object and not any state of the playables.
        /// </summary>
        public unsafe static Int64 IsPlayablesReadOnly(Int64 instance, Int64* args)  // ((ICollection)Playable).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Experimental.Director.Playable> obj = (System.Collections.Generic.ICollection<UnityEngine.Experimental.Director.Playable>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears GameObject references from the collection. The GameObjects remain in the scene;
        /// removing them from a list does not destroy them.
        /// </summary>
        public unsafe static Int64 ClearGameObjects(Int64 instance, Int64* args)  // ((ICollection)GameObject).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            // A List<Component> handle fails here and a List<GameObject> handle fails the
            // Component methods. The two element types are unrelated for this cast, so each needs
            // its own set of methods.
            System.Collections.Generic.ICollection<GameObject> obj = (System.Collections.Generic.ICollection<GameObject>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Counts GameObject references, including references to objects that were destroyed but
        /// never removed from the list.
        /// </summary>
        public unsafe static Int64 GetGameObjectsCount(Int64 instance, Int64* args)  // ((ICollection)GameObject).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<GameObject> obj = (System.Collections.Generic.ICollection<GameObject>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Wraps the GameObject collection's IsReadOnly value in a handle.
        /// </summary>
        public unsafe static Int64 IsGameObjectsReadOnly(Int64 instance, Int64* args)  // ((ICollection)GameObject).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<GameObject> obj = (System.Collections.Generic.ICollection<GameObject>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears ChannelQOS entries from a UnityEngine.Networking collection. That namespace has
        /// no using directive, so the type is fully qualified. The method returns -1 after Clear
        /// completes.
        /// </summary>
        public unsafe static Int64 ClearChannelQosSettings(Int64 instance, Int64* args)  // ((ICollection)ChannelQOS).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.ChannelQOS> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.ChannelQOS>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of ChannelQOS entries. For a List this is the number of added
        /// entries, not its capacity.
        /// </summary>
        public unsafe static Int64 GetChannelQosSettingsCount(Int64 instance, Int64* args)  // ((ICollection)ChannelQOS).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.ChannelQOS> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.ChannelQOS>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Reports whether the ChannelQOS collection can be modified; true means
        /// ClearChannelQosSettings on the same handle would throw.
        /// </summary>
        public unsafe static Int64 IsChannelQosSettingsReadOnly(Int64 instance, Int64* args)  // ((ICollection)ChannelQOS).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.ChannelQOS> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.ChannelQOS>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears ConnectionConfig entries. The configs themselves are reference objects and are
        /// not altered; only the collection loses its references.
        /// </summary>
        public unsafe static Int64 ClearConnectionConfigs(Int64 instance, Int64* args)  // ((ICollection)ConnectionConfig).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.ConnectionConfig> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.ConnectionConfig>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Count of ConnectionConfig entries wrapped as a handle. An empty collection gives a
        /// handle to 0.
        /// </summary>
        public unsafe static Int64 GetConnectionConfigsCount(Int64 instance, Int64* args)  // ((ICollection)ConnectionConfig).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.ConnectionConfig> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.ConnectionConfig>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Read-only flag of the ConnectionConfig collection, returned through ObjectToGCHandle.
        /// </summary>
        public unsafe static Int64 IsConnectionConfigsReadOnly(Int64 instance, Int64* args)  // ((ICollection)ConnectionConfig).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.ConnectionConfig> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.ConnectionConfig>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// MatchDesc lives in UnityEngine.Networking.Match, a nested namespace. The using for
        /// UnityEngine does not reach nested namespaces, so the full name is required.
        /// </summary>
        public unsafe static Int64 ClearMatchDescs(Int64 instance, Int64* args)  // ((ICollection)MatchDesc).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.Match.MatchDesc> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.Match.MatchDesc>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of MatchDesc entries currently held.
        /// </summary>
        public unsafe static Int64 GetMatchDescsCount(Int64 instance, Int64* args)  // ((ICollection)MatchDesc).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.Match.MatchDesc> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.Match.MatchDesc>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// IsReadOnly of the MatchDesc collection, wrapped for the caller.
        /// </summary>
        public unsafe static Int64 IsMatchDescsReadOnly(Int64 instance, Int64* args)  // ((ICollection)MatchDesc).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.Match.MatchDesc> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.Match.MatchDesc>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears MatchDirectConnectInfo entries, also from UnityEngine.Networking.Match. The
        /// method returns the fixed -1 when Clear completes without throwing.
        /// </summary>
        public unsafe static Int64 ClearMatchDirectConnectInfos(Int64 instance, Int64* args)  // ((ICollection)MatchDirectConnectInfo).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.Match.MatchDirectConnectInfo> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.Match.MatchDirectConnectInfo>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Count of MatchDirectConnectInfo entries, returned as a handle.
        /// </summary>
        public unsafe static Int64 GetMatchDirectConnectInfosCount(Int64 instance, Int64* args)  // ((ICollection)MatchDirectConnectInfo).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.Match.MatchDirectConnectInfo> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.Match.MatchDirectConnectInfo>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Read-only check for the MatchDirectConnectInfo collection.
        /// </summary>
        public unsafe static Int64 IsMatchDirectConnectInfosReadOnly(Int64 instance, Int64* args)  // ((ICollection)MatchDirectConnectInfo).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.Match.MatchDirectConnectInfo> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.Match.MatchDirectConnectInfo>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears NetworkClient references. The clients are only dropped from this collection; no
        /// disconnect or shutdown call is made on them here.
        /// </summary>
        public unsafe static Int64 ClearNetworkClients(Int64 instance, Int64* args)  // ((ICollection)NetworkClient).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkClient> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkClient>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of NetworkClient entries.
        /// </summary>
        public unsafe static Int64 GetNetworkClientsCount(Int64 instance, Int64* args)  // ((ICollection)NetworkClient).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkClient> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkClient>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Wraps whether the NetworkClient collection rejects modification.
        /// </summary>
        public unsafe static Int64 IsNetworkClientsReadOnly(Int64 instance, Int64* args)  // ((ICollection)NetworkClient).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkClient> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkClient>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears NetworkConnection references without calling anything on the connections
        /// themselves, so they keep whatever state they had.
        /// </summary>
        public unsafe static Int64 ClearNetworkConnections(Int64 instance, Int64* args)  // ((ICollection)NetworkConnection).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkConnection> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkConnection>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Count of NetworkConnection entries, including null entries if the collection stores any.
        /// </summary>
        public unsafe static Int64 GetNetworkConnectionsCount(Int64 instance, Int64* args)  // ((ICollection)NetworkConnection).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkConnection> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkConnection>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// IsReadOnly of the NetworkConnection collection, returned as a handle.
        /// </summary>
        public unsafe static Int64 IsNetworkConnectionsReadOnly(Int64 instance, Int64* args)  // ((ICollection)NetworkConnection).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkConnection> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkConnection>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears NetworkIdentity references. Because of invariance, a handle to a collection of
        /// components in general does not reach this method's cast.
        /// </summary>
        public unsafe static Int64 ClearNetworkIdentities(Int64 instance, Int64* args)  // ((ICollection)NetworkIdentity).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkIdentity> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkIdentity>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of NetworkIdentity entries.
        /// </summary>
        public unsafe static Int64 GetNetworkIdentitiesCount(Int64 instance, Int64* args)  // ((ICollection)NetworkIdentity).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkIdentity> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkIdentity>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Read-only check for the NetworkIdentity collection.
        /// </summary>
        public unsafe static Int64 IsNetworkIdentitiesReadOnly(Int64 instance, Int64* args)  // ((ICollection)NetworkIdentity).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkIdentity> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkIdentity>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears NetworkInstanceId entries and returns -1. The cast target is
        /// ICollection&lt;NetworkInstanceId&gt;; a collection of some other identifier type is
        /// rejected with InvalidCastException.
        /// </summary>
        public unsafe static Int64 ClearNetworkInstanceIds(Int64 instance, Int64* args)  // ((ICollection)NetworkInstanceId).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkInstanceId> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkInstanceId>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Count of NetworkInstanceId entries wrapped as a handle. Equal ids stored twice are
        /// counted twice.
        /// </summary>
        public unsafe static Int64 GetNetworkInstanceIdsCount(Int64 instance, Int64* args)  // ((ICollection)NetworkInstanceId).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkInstanceId> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkInstanceId>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// IsReadOnly of the NetworkInstanceId collection, wrapped as a handle.
        /// </summary>
        public unsafe static Int64 IsNetworkInstanceIdsReadOnly(Int64 instance, Int64* args)  // ((ICollection)NetworkInstanceId).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkInstanceId> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.NetworkInstanceId>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears PlayerController entries from the collection and returns -1.
        /// </summary>
        public unsafe static Int64 ClearPlayerControllers(Int64 instance, Int64* args)  // ((ICollection)PlayerController).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.PlayerController> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.PlayerController>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of PlayerController entries currently held.
        /// </summary>
        public unsafe static Int64 GetPlayerControllersCount(Int64 instance, Int64* args)  // ((ICollection)PlayerController).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.PlayerController> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.PlayerController>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Read-only flag of the PlayerController collection.
        /// </summary>
        public unsafe static Int64 IsPlayerControllersReadOnly(Int64 instance, Int64* args)  // ((ICollection)PlayerController).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.PlayerController> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.PlayerController>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears QosType entries. Like every Clear here, the collection object itself survives and
        /// can be filled again through other code.
        /// </summary>
        public unsafe static Int64 ClearQosTypes(Int64 instance, Int64* args)  // ((ICollection)QosType).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.QosType> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.QosType>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Count of QosType entries, returned through ObjectToGCHandle.
        /// </summary>
        public unsafe static Int64 GetQosTypesCount(Int64 instance, Int64* args)  // ((ICollection)QosType).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.QosType> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.QosType>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Whether the QosType collection is read-only, as a handle.
        /// </summary>
        public unsafe static Int64 IsQosTypesReadOnly(Int64 instance, Int64* args)  // ((ICollection)QosType).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Networking.QosType> obj = (System.Collections.Generic.ICollection<UnityEngine.Networking.QosType>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears ParticleSystem references only. The systems keep playing or stay stopped exactly
        /// as before; nothing is called on them.
        /// </summary>
        public unsafe static Int64 ClearParticleSystems(Int64 instance, Int64* args)  // ((ICollection)ParticleSystem).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.ParticleSystem> obj = (System.Collections.Generic.ICollection<UnityEngine.ParticleSystem>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of ParticleSystem entries.
        /// </summary>
        public unsafe static Int64 GetParticleSystemsCount(Int64 instance, Int64* args)  // ((ICollection)ParticleSystem).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.ParticleSystem> obj = (System.Collections.Generic.ICollection<UnityEngine.ParticleSystem>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// IsReadOnly of the ParticleSystem collection.
        /// </summary>
        public unsafe static Int64 IsParticleSystemsReadOnly(Int64 instance, Int64* args)  // ((ICollection)ParticleSystem).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.ParticleSystem> obj = (System.Collections.Generic.ICollection<UnityEngine.ParticleSystem>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears Quaternion values. A Quaternion[] would throw NotSupportedException here, while a
        /// List&lt;Quaternion&gt; is emptied and the method returns -1.
        /// </summary>
        public unsafe static Int64 ClearQuaternions(Int64 instance, Int64* args)  // ((ICollection)Quaternion).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Quaternion> obj = (System.Collections.Generic.ICollection<UnityEngine.Quaternion>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of stored rotations. Equal rotations are counted separately.
        /// </summary>
        public unsafe static Int64 GetQuaternionsCount(Int64 instance, Int64* args)  // ((ICollection)Quaternion).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Quaternion> obj = (System.Collections.Generic.ICollection<UnityEngine.Quaternion>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Read-only flag of the Quaternion collection, wrapped as a handle.
        /// </summary>
        public unsafe static Int64 IsQuaternionsReadOnly(Int64 instance, Int64* args)  // ((ICollection)Quaternion).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Quaternion> obj = (System.Collections.Generic.ICollection<UnityEngine.Quaternion>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// RectTransform derives from Transform, but a List&lt;RectTransform&gt; only matches this
        /// family of methods and not the Transform ones, because the cast is to the invariant
        /// ICollection&lt;RectTransform&gt;.
        /// </summary>
        public unsafe static Int64 ClearRectTransforms(Int64 instance, Int64* args)  // ((ICollection)RectTransform).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.RectTransform> obj = (System.Collections.Generic.ICollection<UnityEngine.RectTransform>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of RectTransform entries.
        /// </summary>
        public unsafe static Int64 GetRectTransformsCount(Int64 instance, Int64* args)  // ((ICollection)RectTransform).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.RectTransform> obj = (System.Collections.Generic.ICollection<UnityEngine.RectTransform>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// IsReadOnly of the RectTransform collection.
        /// </summary>
        public unsafe static Int64 IsRectTransformsReadOnly(Int64 instance, Int64* args)  // ((ICollection)RectTransform).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.RectTransform> obj = (System.Collections.Generic.ICollection<UnityEngine.RectTransform>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// ReflectionProbeBlendInfo is fully qualified even though UnityEngine.Rendering is among
        /// the usings; both spellings refer to the same type.
        /// </summary>
        public unsafe static Int64 ClearReflectionProbeBlendInfos(Int64 instance, Int64* args)  // ((ICollection)ReflectionProbeBlendInfo).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Rendering.ReflectionProbeBlendInfo> obj = (System.Collections.Generic.ICollection<UnityEngine.Rendering.ReflectionProbeBlendInfo>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Count of ReflectionProbeBlendInfo entries, returned as a handle.
        /// </summary>
        public unsafe static Int64 GetReflectionProbeBlendInfosCount(Int64 instance, Int64* args)  // ((ICollection)ReflectionProbeBlendInfo).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Rendering.ReflectionProbeBlendInfo> obj = (System.Collections.Generic.ICollection<UnityEngine.Rendering.ReflectionProbeBlendInfo>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Read-only check for the ReflectionProbeBlendInfo collection.
        /// </summary>
        public unsafe static Int64 IsReflectionProbeBlendInfosReadOnly(Int64 instance, Int64* args)  // ((ICollection)ReflectionProbeBlendInfo).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Rendering.ReflectionProbeBlendInfo> obj = (System.Collections.Generic.ICollection<UnityEngine.Rendering.ReflectionProbeBlendInfo>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears Transform references. The transforms keep their place in the scene hierarchy;
        /// only this collection is emptied.
        /// </summary>
        public unsafe static Int64 ClearTransforms(Int64 instance, Int64* args)  // ((ICollection)Transform).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Transform> obj = (System.Collections.Generic.ICollection<UnityEngine.Transform>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of Transform entries. A List&lt;RectTransform&gt; cannot be counted
        /// here; GetRectTransformsCount covers it.
        /// </summary>
        public unsafe static Int64 GetTransformsCount(Int64 instance, Int64* args)  // ((ICollection)Transform).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Transform> obj = (System.Collections.Generic.ICollection<UnityEngine.Transform>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// IsReadOnly of the Transform collection.
        /// </summary>
        public unsafe static Int64 IsTransformsReadOnly(Int64 instance, Int64* args)  // ((ICollection)Transform).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Transform> obj = (System.Collections.Generic.ICollection<UnityEngine.Transform>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Graphic comes from UnityEngine.UI, which no using directive covers, hence the full name.
        /// Clear drops the references and the method returns -1.
        /// </summary>
        public unsafe static Int64 ClearGraphics(Int64 instance, Int64* args)  // ((ICollection)Graphic).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UI.Graphic> obj = (System.Collections.Generic.ICollection<UnityEngine.UI.Graphic>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of Graphic entries.
        /// </summary>
        public unsafe static Int64 GetGraphicsCount(Int64 instance, Int64* args)  // ((ICollection)Graphic).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UI.Graphic> obj = (System.Collections.Generic.ICollection<UnityEngine.UI.Graphic>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Read-only flag of the Graphic collection.
        /// </summary>
        public unsafe static Int64 IsGraphicsReadOnly(Int64 instance, Int64* args)  // ((ICollection)Graphic).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UI.Graphic> obj = (System.Collections.Generic.ICollection<UnityEngine.UI.Graphic>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears RectMask2D references without touching the masks or the UI they clip.
        /// </summary>
        public unsafe static Int64 ClearRectMask2Ds(Int64 instance, Int64* args)  // ((ICollection)RectMask2D).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UI.RectMask2D> obj = (System.Collections.Generic.ICollection<UnityEngine.UI.RectMask2D>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Count of RectMask2D entries as a handle.
        /// </summary>
        public unsafe static Int64 GetRectMask2DsCount(Int64 instance, Int64* args)  // ((ICollection)RectMask2D).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UI.RectMask2D> obj = (System.Collections.Generic.ICollection<UnityEngine.UI.RectMask2D>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// IsReadOnly of the RectMask2D collection.
        /// </summary>
        public unsafe static Int64 IsRectMask2DsReadOnly(Int64 instance, Int64* args)  // ((ICollection)RectMask2D).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UI.RectMask2D> obj = (System.Collections.Generic.ICollection<UnityEngine.UI.RectMask2D>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears Selectable references. A collection of a Selectable subclass needs a matching
        /// cast and fails this one.
        /// </summary>
        public unsafe static Int64 ClearSelectables(Int64 instance, Int64* args)  // ((ICollection)Selectable).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UI.Selectable> obj = (System.Collections.Generic.ICollection<UnityEngine.UI.Selectable>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of Selectable entries.
        /// </summary>
        public unsafe static Int64 GetSelectablesCount(Int64 instance, Int64* args)  // ((ICollection)Selectable).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UI.Selectable> obj = (System.Collections.Generic.ICollection<UnityEngine.UI.Selectable>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Read-only flag of the Selectable collection.
        /// </summary>
        public unsafe static Int64 IsSelectablesReadOnly(Int64 instance, Int64* args)  // ((ICollection)Selectable).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UI.Selectable> obj = (System.Collections.Generic.ICollection<UnityEngine.UI.Selectable>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears UICharInfo entries and returns -1. The fully qualified UnityEngine.UICharInfo
        /// names the same type a bare UICharInfo would, given the using at the top.
        /// </summary>
        public unsafe static Int64 ClearUICharInfos(Int64 instance, Int64* args)  // ((ICollection)UICharInfo).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UICharInfo> obj = (System.Collections.Generic.ICollection<UnityEngine.UICharInfo>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Count of UICharInfo entries wrapped as a handle.
        /// </summary>
        public unsafe static Int64 GetUICharInfosCount(Int64 instance, Int64* args)  // ((ICollection)UICharInfo).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UICharInfo> obj = (System.Collections.Generic.ICollection<UnityEngine.UICharInfo>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// IsReadOnly of the UICharInfo collection.
        /// </summary>
        public unsafe static Int64 IsUICharInfosReadOnly(Int64 instance, Int64* args)  // ((ICollection)UICharInfo).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UICharInfo> obj = (System.Collections.Generic.ICollection<UnityEngine.UICharInfo>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears UILineInfo entries and returns -1 when done.
        /// </summary>
        public unsafe static Int64 ClearUILineInfos(Int64 instance, Int64* args)  // ((ICollection)UILineInfo).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UILineInfo> obj = (System.Collections.Generic.ICollection<UnityEngine.UILineInfo>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of UILineInfo entries.
        /// </summary>
        public unsafe static Int64 GetUILineInfosCount(Int64 instance, Int64* args)  // ((ICollection)UILineInfo).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UILineInfo> obj = (System.Collections.Generic.ICollection<UnityEngine.UILineInfo>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Read-only check for the UILineInfo collection.
        /// </summary>
        public unsafe static Int64 IsUILineInfosReadOnly(Int64 instance, Int64* args)  // ((ICollection)UILineInfo).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UILineInfo> obj = (System.Collections.Generic.ICollection<UnityEngine.UILineInfo>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears UIVertex values. A List&lt;UIVertex&gt; is emptied in place; an array target
        /// throws NotSupportedException.
        /// </summary>
        public unsafe static Int64 ClearUIVertices(Int64 instance, Int64* args)  // ((ICollection)UIVertex).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UIVertex> obj = (System.Collections.Generic.ICollection<UnityEngine.UIVertex>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of UIVertex entries. Example: a list holding one quad's 4 vertices
        /// gives a handle to 4.
        /// </summary>
        public unsafe static Int64 GetUIVerticesCount(Int64 instance, Int64* args)  // ((ICollection)UIVertex).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UIVertex> obj = (System.Collections.Generic.ICollection<UnityEngine.UIVertex>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// IsReadOnly of the UIVertex collection.
        /// </summary>
        public unsafe static Int64 IsUIVerticesReadOnly(Int64 instance, Int64* args)  // ((ICollection)UIVertex).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.UIVertex> obj = (System.Collections.Generic.ICollection<UnityEngine.UIVertex>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears Vector2 values. Implicit conversions between Vector2 and Vector3 do not apply to
        /// collection casts, so a List&lt;Vector3&gt; handle fails here with InvalidCastException.
        /// </summary>
        public unsafe static Int64 ClearVector2s(Int64 instance, Int64* args)  // ((ICollection)Vector2).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Vector2> obj = (System.Collections.Generic.ICollection<UnityEngine.Vector2>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of Vector2 entries.
        /// </summary>
        public unsafe static Int64 GetVector2sCount(Int64 instance, Int64* args)  // ((ICollection)Vector2).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Vector2> obj = (System.Collections.Generic.ICollection<UnityEngine.Vector2>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Read-only flag of the Vector2 collection.
        /// </summary>
        public unsafe static Int64 IsVector2sReadOnly(Int64 instance, Int64* args)  // ((ICollection)Vector2).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Vector2> obj = (System.Collections.Generic.ICollection<UnityEngine.Vector2>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears Vector3 values; only an ICollection&lt;Vector3&gt; passes the cast, whatever
        /// conversions exist between the vector types.
        /// </summary>
        public unsafe static Int64 ClearVector3s(Int64 instance, Int64* args)  // ((ICollection)Vector3).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Vector3> obj = (System.Collections.Generic.ICollection<UnityEngine.Vector3>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of Vector3 entries, for example 24 after a cube's vertices are
        /// added one per face corner.
        /// </summary>
        public unsafe static Int64 GetVector3sCount(Int64 instance, Int64* args)  // ((ICollection)Vector3).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Vector3> obj = (System.Collections.Generic.ICollection<UnityEngine.Vector3>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// IsReadOnly of the Vector3 collection.
        /// </summary>
        public unsafe static Int64 IsVector3sReadOnly(Int64 instance, Int64* args)  // ((ICollection)Vector3).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Vector3> obj = (System.Collections.Generic.ICollection<UnityEngine.Vector3>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears Vector4 values and returns -1.
        /// </summary>
        public unsafe static Int64 ClearVector4s(Int64 instance, Int64* args)  // ((ICollection)Vector4).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Vector4> obj = (System.Collections.Generic.ICollection<UnityEngine.Vector4>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of Vector4 entries.
        /// </summary>
        public unsafe static Int64 GetVector4sCount(Int64 instance, Int64* args)  // ((ICollection)Vector4).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Vector4> obj = (System.Collections.Generic.ICollection<UnityEngine.Vector4>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Read-only flag of the Vector4 collection.
        /// </summary>
        public unsafe static Int64 IsVector4sReadOnly(Int64 instance, Int64* args)  // ((ICollection)Vector4).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<UnityEngine.Vector4> obj = (System.Collections.Generic.ICollection<UnityEngine.Vector4>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Vehicle is referenced without a namespace and so resolves through the usings or the
        /// enclosing namespaces. Clear empties the collection and the method returns -1.
        /// </summary>
        public unsafe static Int64 ClearVehicles(Int64 instance, Int64* args)  // ((ICollection)Vehicle).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<Vehicle> obj = (System.Collections.Generic.ICollection<Vehicle>)pinnedInstance;
            obj.Clear();
            return -1;
        }

        /// <summary>
        /// Handle to the number of Vehicle entries.
        /// </summary>
        public unsafe static Int64 GetVehiclesCount(Int64 instance, Int64* args)  // ((ICollection)Vehicle).get_Count()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<Vehicle> obj = (System.Collections.Generic.ICollection<Vehicle>)pinnedInstance;
            Int32 returnValue = obj.Count;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// IsReadOnly of the Vehicle collection, wrapped as a handle.
        /// </summary>
        public unsafe static Int64 IsVehiclesReadOnly(Int64 instance, Int64* args)  // ((ICollection)Vehicle).get_IsReadOnly()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<Vehicle> obj = (System.Collections.Generic.ICollection<Vehicle>)pinnedInstance;
            Boolean returnValue = obj.IsReadOnly;
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(returnValue);
        }

        /// <summary>
        /// Clears WMG_Link entries and returns -1. As with every Clear here, a read-only target
        /// throws NotSupportedException before the -1 is reached.
        /// </summary>
        public unsafe static Int64 ClearWmgLinks(Int64 instance, Int64* args)  // ((ICollection)WMG_Link).Clear()
        {
            object pinnedInstance = WinRTBridge.GCHandledObjects.GCHandleToObject(instance);
            System.Collections.Generic.ICollection<WMG_Link> obj = (System.Collections.Generic.ICollection<WMG_Link>)pinnedInstance;
            obj.Clear();
            return -1;
        }
    }
}
