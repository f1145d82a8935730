/*
 * Lets a caller that knows objects only as long handles drive non-generic .NET dictionaries,
 * lists, enumerators and comparers, plus a set of typed ICollection<T> instances. Each method
 * resolves `instance` with GCHandledObjects.GCHandleToObject, casts it to the interface it needs,
 * reads its arguments from the `args` slots, and calls one member. It then returns the result as a
 * handle from ObjectToGCHandle, or -1 when the member returns nothing. Object arguments arrive as
 * handles in consecutive slots, and list indices are read as an int from the first slot.
 * Enumeration needs EnumerableGetEnumerator first, then EnumeratorMoveNext returning true before
 * Current or the dictionary-entry getters are read.
 */
#pragma warning disable

using System;
using WinRTBridge;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;

namespace UnityEngine.Internal
{
    public static partial class CollectionBridge
    {
        /// <summary>
        /// Removes a key from the dictionary behind `instance`, with the key's handle in the first
        /// args slot. The key is resolved to an object before the call, so the lookup uses the
        /// dictionary's own equality on that object, not on the handle number. If `instance` does
        /// not resolve to an IDictionary, the cast throws InvalidCastException.
        /// </summary>
        public static unsafe long DictionaryRemove (long instance, long* args)
        {
            ((IDictionary)GCHandledObjects.GCHandleToObject(instance)).Remove(GCHandledObjects.GCHandleToObject(*args));
            // IDictionary.Remove returns nothing, so there is no result to convert into a handle
            // and the constant -1 is returned instead; every wrapper of a void member in this
            // class does the same.
            return -1;
        }

        /// <summary>
        /// Stores a value under a key: slot 0 holds the key's handle and slot 1 the value's. The
        /// indexer adds the key if it is absent and overwrites the value if it is present, so
        /// setting key "a" twice leaves one entry holding the second value, where IDictionary.Add
        /// would throw.
        /// </summary>
        public static unsafe long DictionarySetItem (long instance, long* args)
        {
            ((IDictionary)GCHandledObjects.GCHandleToObject(instance))[GCHandledObjects.GCHandleToObject(*args)] = GCHandledObjects.GCHandleToObject(args[1]);
            return -1;
        }

        /// <summary>
        /// Reads the current DictionaryEntry, which carries both key and value, of a dictionary
        /// enumerator. It is only meaningful after EnumeratorMoveNext returned true on the same
        /// enumerator handle; before the first MoveNext or after it returns false, framework
        /// enumerators throw InvalidOperationException.
        /// </summary>
        public static unsafe long DictionaryEnumeratorGetEntry (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDictionaryEnumerator)GCHandledObjects.GCHandleToObject(instance)).Entry);
        }

        /// <summary>
        /// Has the same precondition as DictionaryEnumeratorGetEntry, but returns a handle to the
        /// key alone, so the caller does not have to unpack an entry.
        /// </summary>
        public static unsafe long DictionaryEnumeratorGetKey (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDictionaryEnumerator)GCHandledObjects.GCHandleToObject(instance)).Key);
        }

        /// <summary>
        /// Value counterpart of the key getter. A null value stored in the dictionary is passed
        /// straight to ObjectToGCHandle, so how null maps to a handle is decided there.
        /// </summary>
        public static unsafe long DictionaryEnumeratorGetValue (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IDictionaryEnumerator)GCHandledObjects.GCHandleToObject(instance)).Value);
        }

        /// <summary>
        /// Starts an enumeration. The returned handle refers to an enumerator positioned before the
        /// first element, and that handle is the `instance` that EnumeratorMoveNext,
        /// EnumeratorGetCurrent and EnumeratorReset expect. Any object implementing IEnumerable is
        /// accepted, including the dictionaries and lists handled above.
        /// </summary>
        public static unsafe long EnumerableGetEnumerator (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IEnumerable)GCHandledObjects.GCHandleToObject(instance)).GetEnumerator());
        }

        /// <summary>
        /// Returns the element at the enumerator's current position. It is valid only while the
        /// last EnumeratorMoveNext returned true; reading it before the first MoveNext or after the
        /// end is invalid for framework enumerators.
        /// </summary>
        public static unsafe long EnumeratorGetCurrent (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IEnumerator)GCHandledObjects.GCHandleToObject(instance)).Current);
        }

        /// <summary>
        /// Advances the enumerator. The bool result comes back as a handle rather than a raw 0 or
        /// 1, so the caller must resolve it to learn whether an element is available; false means
        /// the end was reached and Current must not be read. If the underlying collection was
        /// modified after GetEnumerator, framework collections throw InvalidOperationException
        /// here.
        /// </summary>
        public static unsafe long EnumeratorMoveNext (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IEnumerator)GCHandledObjects.GCHandleToObject(instance)).MoveNext());
        }

        /// <summary>
        /// Rewinds the enumerator to before the first element, so EnumeratorMoveNext must be called
        /// again before Current is read. Enumerators produced by iterator methods throw
        /// NotSupportedException from Reset, so a fresh EnumerableGetEnumerator call is the more
        /// general way to restart.
        /// </summary>
        public static unsafe long EnumeratorReset (long instance, long* args)
        {
            ((IEnumerator)GCHandledObjects.GCHandleToObject(instance)).Reset();
            return -1;
        }

        /// <summary>
        /// Compares two objects with a non-generic IEqualityComparer: slot 0 holds the handle of
        /// the first object and slot 1 the handle of the second. Both are resolved before the call,
        /// so two different handles that refer to equal objects compare as true.
        /// </summary>
        public static unsafe long EqualityComparerEquals (long instance, long* args)
        {
            // The bool result is wrapped in a handle, the same way as in EnumeratorMoveNext and
            // the other predicate wrappers.
            return GCHandledObjects.ObjectToGCHandle(((IEqualityComparer)GCHandledObjects.GCHandleToObject(instance)).Equals(GCHandledObjects.GCHandleToObject(*args), GCHandledObjects.GCHandleToObject(args[1])));
        }

        /// <summary>
        /// Hashes the object whose handle is in slot 0, using the comparer's rule rather than the
        /// object's own GetHashCode. The int hash is returned as a handle like any other result.
        /// </summary>
        public static unsafe long EqualityComparerGetHashCode (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IEqualityComparer)GCHandledObjects.GCHandleToObject(instance)).GetHashCode(GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Appends the object from slot 0 to the list. IList.Add returns the position where the
        /// item was stored, or -1 if it was not added, and that int is wrapped in a handle; adding
        /// to a list of 3 items yields a handle to 3. Fixed-size or read-only lists throw
        /// NotSupportedException instead.
        /// </summary>
        public static unsafe long ListAdd (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IList)GCHandledObjects.GCHandleToObject(instance)).Add(GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Empties the list. It throws NotSupportedException on a read-only or fixed-size list,
        /// which ListGetIsReadOnly and ListGetIsFixedSize let the caller check beforehand.
        /// </summary>
        public static unsafe long ListClear (long instance, long* args)
        {
            ((IList)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        /// <summary>
        /// Tests membership with the list's own equality on the resolved object, not by comparing
        /// handle values; the bool comes back as a handle.
        /// </summary>
        public static unsafe long ListContains (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IList)GCHandledObjects.GCHandleToObject(instance)).Contains(GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Reports whether the list's length is locked. An array seen as IList is fixed-size but
        /// not read-only, so ListSetItemAt still works on it, while ListAdd, ListInsert, ListRemove
        /// and ListRemoveAt throw.
        /// </summary>
        public static unsafe long ListGetIsFixedSize (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IList)GCHandledObjects.GCHandleToObject(instance)).IsFixedSize);
        }

        /// <summary>
        /// Reports whether the list rejects every change. When this is true, ListSetItemAt fails as
        /// well, unlike the fixed-size-only case.
        /// </summary>
        public static unsafe long ListGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IList)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        /// <summary>
        /// Reads the element at an index. The index is the int stored in the first four bytes of
        /// slot 0, not a handle, so on a little-endian platform a slot holding 5 gives index 5.
        /// Indices below 0 or at or past the count throw, with the exception type chosen by the
        /// list.
        /// </summary>
        public static unsafe long ListGetItemAt (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IList)GCHandledObjects.GCHandleToObject(instance))[*(int*) args]);
        }

        /// <summary>
        /// Returns the zero-based position of the first element equal to the object from slot 0,
        /// wrapped in a handle. IList.IndexOf gives -1 when no element matches, so a handle that
        /// resolves to -1 means not found.
        /// </summary>
        public static unsafe long ListIndexOf (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IList)GCHandledObjects.GCHandleToObject(instance)).IndexOf(GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Inserts at an index: slot 0 holds the index as an int in its first four bytes, and slot
        /// 1 holds the new element's handle. An index equal to the count appends, and inserting x
        /// at 2 into [a, b, c] gives [a, b, x, c].
        /// </summary>
        public static unsafe long ListInsert (long instance, long* args)
        {
            ((IList)GCHandledObjects.GCHandleToObject(instance)).Insert(*(int*) args, GCHandledObjects.GCHandleToObject(args[1]));
            return -1;
        }

        /// <summary>
        /// Removes the first element equal to the object from slot 0. For List&lt;T&gt; and
        /// ArrayList nothing happens when no element matches, and no success flag is returned, so a
        /// caller that needs to know must call ListContains or ListIndexOf first.
        /// </summary>
        public static unsafe long ListRemove (long instance, long* args)
        {
            ((IList)GCHandledObjects.GCHandleToObject(instance)).Remove(GCHandledObjects.GCHandleToObject(*args));
            return -1;
        }

        /// <summary>
        /// Removes the element at the int index read from the first four bytes of slot 0. Later
        /// elements shift down by one, so removing at 0 from [a, b, c] leaves [b, c], and any index
        /// the caller held for b or c is now one too high.
        /// </summary>
        public static unsafe long ListRemoveAt (long instance, long* args)
        {
            ((IList)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*) args);
            return -1;
        }

        /// <summary>
        /// Replaces the element at an index: the index comes from the first four bytes of slot 0
        /// and the new value's handle from slot 1. The count does not change, which is why this
        /// succeeds on fixed-size lists such as arrays that are not read-only.
        /// </summary>
        public static unsafe long ListSetItemAt (long instance, long* args)
        {
            ((IList)GCHandledObjects.GCHandleToObject(instance))[*(int*) args] = GCHandledObjects.GCHandleToObject(args[1]);
            return -1;
        }

        /// <summary>
        /// Orders this object against another element by element: slot 0 holds the other object's
        /// handle and slot 1 a handle to the IComparer applied to each pair of elements. The int
        /// result is negative, zero or positive and comes back as a handle. If the comparer handle
        /// resolves to something that is not an IComparer, the cast throws InvalidCastException.
        /// </summary>
        public static unsafe long StructuralComparableCompareTo (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IStructuralComparable)GCHandledObjects.GCHandleToObject(instance)).CompareTo(GCHandledObjects.GCHandleToObject(*args), (IComparer) GCHandledObjects.GCHandleToObject(args[1])));
        }

        /// <summary>
        /// Tests structural equality: slot 0 holds the other object and slot 1 the
        /// IEqualityComparer used for each element. Two distinct arrays with equal contents can
        /// therefore compare as true even though they are different objects.
        /// </summary>
        public static unsafe long StructuralEquatableEquals (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IStructuralEquatable)GCHandledObjects.GCHandleToObject(instance)).Equals(GCHandledObjects.GCHandleToObject(*args), (IEqualityComparer) GCHandledObjects.GCHandleToObject(args[1])));
        }

        /// <summary>
        /// Computes a structural hash, taking only one argument: the IEqualityComparer handle in
        /// slot 0. Use the same comparer that is passed to StructuralEquatableEquals, so that
        /// objects that compare equal also hash alike.
        /// </summary>
        public static unsafe long StructuralEquatableGetHashCode (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IStructuralEquatable)GCHandledObjects.GCHandleToObject(instance)).GetHashCode((IEqualityComparer) GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// From here on, each element type gets the same three wrappers on ICollection&lt;T&gt;:
        /// Clear, Count and IsReadOnly. None of them moves an element across the handle boundary.
        /// The cast is to the generic interface, which is invariant, so the instance must implement
        /// ICollection&lt;BMGlyph&gt; itself; a non-generic list or a collection of a related
        /// element type fails with InvalidCastException.
        /// </summary>
        public static unsafe long GlyphCollectionClear (long instance, long* args)
        {
            ((ICollection<BMGlyph>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        /// <summary>
        /// The count is an int wrapped in a handle. An empty collection still produces a handle,
        /// which resolves to the value 0.
        /// </summary>
        public static unsafe long GlyphCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<BMGlyph>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// When this is true, Clear throws NotSupportedException, so callers can check it before
        /// calling GlyphCollectionClear. An array seen as ICollection&lt;T&gt; reports true here.
        /// </summary>
        public static unsafe long GlyphCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<BMGlyph>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        /// <summary>
        /// Symbol collections use the same shape and the same exact-type cast rule as the glyph
        /// wrappers above.
        /// </summary>
        public static unsafe long SymbolCollectionClear (long instance, long* args)
        {
            ((ICollection<BMSymbol>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long SymbolCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<BMSymbol>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long SymbolCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<BMSymbol>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        /// <summary>
        /// Works only on an ICollection&lt;BranchingSplinePath&gt;; Clear removes every path from
        /// the collection in one call, and the void result becomes -1.
        /// </summary>
        public static unsafe long SplinePathCollectionClear (long instance, long* args)
        {
            ((ICollection<BranchingSplinePath>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long SplinePathCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<BranchingSplinePath>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long SplinePathCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<BranchingSplinePath>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long CountryCollectionClear (long instance, long* args)
        {
            ((ICollection<Country>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long CountryCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<Country>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long CountryCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<Country>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        /// <summary>
        /// Audio event group collections follow the same pattern. The element type is fully
        /// qualified in the cast, so a collection of a same-named type from another namespace does
        /// not match.
        /// </summary>
        public static unsafe long AudioEventGroupCollectionClear (long instance, long* args)
        {
            ((ICollection<DarkTonic.MasterAudio.AudioEventGroup>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long AudioEventGroupCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DarkTonic.MasterAudio.AudioEventGroup>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long AudioEventGroupCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DarkTonic.MasterAudio.AudioEventGroup>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long DynamicSoundGroupCollectionClear (long instance, long* args)
        {
            ((ICollection<DarkTonic.MasterAudio.DynamicSoundGroup>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long DynamicSoundGroupCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DarkTonic.MasterAudio.DynamicSoundGroup>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long DynamicSoundGroupCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DarkTonic.MasterAudio.DynamicSoundGroup>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long GroupBusCollectionClear (long instance, long* args)
        {
            ((ICollection<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GroupBusCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long GroupBusCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long PlaylistControllerCollectionClear (long instance, long* args)
        {
            ((ICollection<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long PlaylistControllerCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long PlaylistControllerCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long SoundGroupVariationCollectionClear (long instance, long* args)
        {
            ((ICollection<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long SoundGroupVariationCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long SoundGroupVariationCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        /// <summary>
        /// The element type is nested in Disease. These wrappers behave the same whether it is a
        /// class or a value type, because only Clear, Count and IsReadOnly are called and no
        /// element is read.
        /// </summary>
        public static unsafe long DiseaseTypeCollectionClear (long instance, long* args)
        {
            ((ICollection<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long DiseaseTypeCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long DiseaseTypeCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        /// <summary>
        /// Dropdown item collections use the standard Clear, Count and IsReadOnly trio with the
        /// exact-type cast.
        /// </summary>
        public static unsafe long DropdownItemCollectionClear (long instance, long* args)
        {
            ((ICollection<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long DropdownItemCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long DropdownItemCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long OptionDataCollectionClear (long instance, long* args)
        {
            ((ICollection<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long OptionDataCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long OptionDataCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long DynamicNewsItemCollectionClear (long instance, long* args)
        {
            ((ICollection<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long DynamicNewsItemCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long DynamicNewsItemCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long EventDelegateCollectionClear (long instance, long* args)
        {
            ((ICollection<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long EventDelegateCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long EventDelegateCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        /// <summary>
        /// Event trigger entry collections follow the same trio. The cast names the nested Entry
        /// type, so only a collection declared over that exact type is accepted.
        /// </summary>
        public static unsafe long TriggerEntryCollectionClear (long instance, long* args)
        {
            ((ICollection<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long TriggerEntryCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long TriggerEntryCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long GeneCollectionClear (long instance, long* args)
        {
            ((ICollection<Gene>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GeneCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<Gene>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long GeneCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<Gene>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long GovernmentActionCollectionClear (long instance, long* args)
        {
            ((ICollection<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GovernmentActionCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long GovernmentActionCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        /// <summary>
        /// Here the element type is an interface. The instance must implement ICollection of that
        /// interface itself; a collection of a concrete class that implements it is rejected by the
        /// cast.
        /// </summary>
        public static unsafe long TweenComponentCollectionClear (long instance, long* args)
        {
            ((ICollection<Holoville.HOTween.IHOTweenComponent>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long TweenComponentCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<Holoville.HOTween.IHOTweenComponent>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long TweenComponentCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<Holoville.HOTween.IHOTweenComponent>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long TweenPluginCollectionClear (long instance, long* args)
        {
            ((ICollection<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long TweenPluginCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long TweenPluginCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long TweenerCollectionClear (long instance, long* args)
        {
            ((ICollection<Holoville.HOTween.Tweener>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long TweenerCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<Holoville.HOTween.Tweener>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long TweenerCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<Holoville.HOTween.Tweener>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        /// <summary>
        /// Game statistics collections use the same pattern. As everywhere here, the count and
        /// read-only results arrive as handles and not as raw numbers.
        /// </summary>
        public static unsafe long GameStatsCollectionClear (long instance, long* args)
        {
            ((ICollection<IGame.GameStats>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GameStatsCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<IGame.GameStats>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long GameStatsCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<IGame.GameStats>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long NewsItemCollectionClear (long instance, long* args)
        {
            ((ICollection<IGame.NewsItem>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long NewsItemCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<IGame.NewsItem>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long NewsItemCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<IGame.NewsItem>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long SaveMetaDataCollectionClear (long instance, long* args)
        {
            ((ICollection<ISaves.SaveMetaData>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long SaveMetaDataCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<ISaves.SaveMetaData>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long SaveMetaDataCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<ISaves.SaveMetaData>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long ScoreCollectionClear (long instance, long* args)
        {
            ((ICollection<IScores.Score>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long ScoreCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<IScores.Score>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long ScoreCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<IScores.Score>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        /// <summary>
        /// Audio info and playlist collections use element types nested in the audio manager type,
        /// and each gets its own wrapper set because the casts require the exact element type.
        /// </summary>
        public static unsafe long AudioInfoCollectionClear (long instance, long* args)
        {
            ((ICollection<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long AudioInfoCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long AudioInfoCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        public static unsafe long PlaylistCollectionClear (long instance, long* args)
        {
            ((ICollection<DarkTonic.MasterAudio.MasterAudio.Playlist>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long PlaylistCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DarkTonic.MasterAudio.MasterAudio.Playlist>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long PlaylistCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<DarkTonic.MasterAudio.MasterAudio.Playlist>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        /// <summary>
        /// Mesh instance collections follow the same pattern. A collection of sub-mesh instances
        /// passed here throws InvalidCastException, even though both element types are nested in
        /// the same class.
        /// </summary>
        public static unsafe long MeshInstanceCollectionClear (long instance, long* args)
        {
            ((ICollection<MeshSubsetCombineUtility.MeshInstance>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long MeshInstanceCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<MeshSubsetCombineUtility.MeshInstance>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long MeshInstanceCollectionGetIsReadOnly (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<MeshSubsetCombineUtility.MeshInstance>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }

        /// <summary>
        /// Sub-mesh instance collections: Clear returns -1 like every other void wrapper.
        /// </summary>
        public static unsafe long SubMeshInstanceCollectionClear (long instance, long* args)
        {
            ((ICollection<MeshSubsetCombineUtility.SubMeshInstance>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        /// <summary>
        /// Returns the number of sub-mesh instances as a handle, matching how every other count in
        /// this class is returned.
        /// </summary>
        public static unsafe long SubMeshInstanceCollectionGetCount (long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<MeshSubsetCombineUtility.SubMeshInstance>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
    }
}
