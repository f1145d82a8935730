/*
 * Exposes Array, Enum, Attribute, IAsyncResult, IComparable, IDisposable, formatting, object
 * equality and string operations to native callers through static entry points that share one
 * signature: a receiver handle and a pointer to an argument block. Each entry point turns handles
 * back into objects with GCHandleToObject, or GCHandleToPinnedArrayObject for typed arrays. It
 * reads UTF-16 strings from raw pointers with Marshal.PtrToStringUni, calls the matching .NET
 * member, and hands the result back as a handle from ObjectToGCHandle. The argument block is a row
 * of 8-byte slots, so the third argument sits at byte offset 16, the fourth at 24, and so on.
 * Instance members read their receiver from the instance handle; static counterparts ignore it and
 * take every input from the block. Calls with no result return -1 instead of a handle.
 */
using System;
using System.Runtime.InteropServices;
using WinRTBridge;
using static WinRTBridge.GCHandledObjects;

namespace UnityEngine.Internal
{
    public unsafe static partial class CollectionBridge
    {
        /// <summary>
        /// Reads the element at a set of indices, one per dimension, taken from the int[] behind
        /// the pinned-array handle in slot 0. For example, indices {1, 2} on a 2-by-3 array give
        /// the element in row 1, column 2, which comes back as a handle.
        /// </summary>
        public static long GetArrayElement(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetValue(
                (int[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args)));
        }

        /// <summary>
        /// Static Array.IndexOf, so the instance handle is unused: the array handle is in slot 0
        /// and the value in slot 1. The resulting int is returned wrapped in a handle, not as a raw
        /// number. It is the lower bound minus one when nothing matches, so -1 for a zero-based
        /// array.
        /// </summary>
        public static long FindArrayIndex(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                Array.IndexOf((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
        }

        /// <summary>
        /// Same search, starting at the int in slot 2 (byte offset 16) and running to the end of
        /// the array.
        /// </summary>
        public static long FindArrayIndexFrom(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                Array.IndexOf((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), *(int*)((byte*)args + 16)));
        }

        /// <summary>
        /// Adds a count from slot 3 (offset 24): start 2 with count 3 examines only indices 2, 3
        /// and 4. A start or count outside the array's bounds makes Array.IndexOf throw.
        /// </summary>
        public static long FindArrayIndexInRange(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                Array.IndexOf((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), *(int*)((byte*)args + 16), *(int*)((byte*)args + 24)));
        }

        /// <summary>
        /// Runs the value type's parameterless constructor on each element of the receiver array;
        /// for an array of a reference type Array.Initialize does nothing.
        /// </summary>
        public static long InitializeArray(long instance, long* args)
        {
            ((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Initialize();
            return -1L;
        }

        /// <summary>
        /// Searches backward from the last element, so the highest matching index is the one
        /// returned.
        /// </summary>
        public static long FindLastArrayIndex(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                Array.LastIndexOf((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
        }

        /// <summary>
        /// The start index in slot 2 is where the backward search begins; it then runs down to the
        /// first element.
        /// </summary>
        public static long FindLastArrayIndexFrom(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                Array.LastIndexOf((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), *(int*)((byte*)args + 16)));
        }

        /// <summary>
        /// Searches backward over count elements ending at the start index: start 5 with count 3
        /// examines indices 5, 4 and 3.
        /// </summary>
        public static long FindLastArrayIndexInRange(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                Array.LastIndexOf((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), *(int*)((byte*)args + 16), *(int*)((byte*)args + 24)));
        }

        /// <summary>
        /// Reverses the whole array from slot 0 in place rather than producing a new array.
        /// </summary>
        public static long ReverseArray(long instance, long* args)
        {
            Array.Reverse((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// The index comes from casting all of slot 1 to int, and the length is the int at offset
        /// 16. Index 1 with length 3 turns {a,b,c,d,e} into {a,d,c,b,e}.
        /// </summary>
        public static long ReverseArrayRange(long instance, long* args)
        {
            Array.Reverse((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (int)args[1], *(int*)((byte*)args + 16));
            return -1L;
        }

        /// <summary>
        /// The layout is the reverse of GetArrayElement's: the value handle is in slot 0 and the
        /// int[] indices in slot 1. A value of the wrong element type makes SetValue throw.
        /// </summary>
        public static long SetArrayElement(long instance, long* args)
        {
            ((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetValue(WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (int[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(args[1]));
            return -1L;
        }

        /// <summary>
        /// Sorts in place using each element's IComparable implementation; elements without one
        /// make Array.Sort throw InvalidOperationException.
        /// </summary>
        public static long SortArray(long instance, long* args)
        {
            Array.Sort((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
            return -1L;
        }

        /// <summary>
        /// If the comparer handle in slot 1 resolves to null, Array.Sort falls back to the default
        /// IComparable ordering.
        /// </summary>
        public static long SortArrayWithComparer(long instance, long* args)
        {
            Array.Sort((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (System.Collections.IComparer)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]));
            return -1L;
        }

        /// <summary>
        /// Sorts only the range given by the index in slot 1 and the length at offset 16; elements
        /// outside it stay where they are.
        /// </summary>
        public static long SortArrayRange(long instance, long* args)
        {
            Array.Sort((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(int*)(args + 1), *(int*)((byte*)args + 16));
            return -1L;
        }

        /// <summary>
        /// Same range as SortArrayRange, with the comparer handle read as a full 64-bit value from
        /// slot 3 (offset 24).
        /// </summary>
        public static long SortArrayRangeWithComparer(long instance, long* args)
        {
            Array.Sort((Array)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(int*)(args + 1), *(int*)((byte*)args + 16), (System.Collections.IComparer)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((byte*)args + 24)));
            return -1L;
        }

        /// <summary>
        /// Attribute.Equals compares the two attributes' types and field values, not their
        /// references.
        /// </summary>
        public static long AttributeIsEqual(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((Attribute)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// The int hash is wrapped in a handle, like every other scalar result here.
        /// </summary>
        public static long GetAttributeHash(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((Attribute)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
        }

        /// <summary>
        /// Enum.CompareTo orders by underlying value. An argument of a different enum type makes it
        /// throw; a null argument yields 1.
        /// </summary>
        public static long CompareEnumValues(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((Enum)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompareTo(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// True only when the argument is the same enum type with the same underlying value.
        /// </summary>
        public static long IsEnumValueEqual(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((Enum)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(
                WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Static Enum.Format takes the enum type from slot 0, the value from slot 1 and the format
        /// string from the pointer at offset 16. Format "D" gives the decimal value and "G" the
        /// name.
        /// </summary>
        public static long FormatEnum(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Enum.Format(
                (System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), Marshal.PtrToStringUni(*(IntPtr*)((byte*)args + 16))));
        }

        public static long GetEnumHash(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((Enum)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
        }

        /// <summary>
        /// Enum.GetName gives null when no declared constant has that value.
        /// </summary>
        public static long GetEnumName(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Enum.GetName(
                (System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
        }

        public static long GetEnumNames(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Enum.GetNames(
                (System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        public static long GetEnumUnderlyingType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Enum.GetUnderlyingType(
                (System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Enum.GetValues builds a new array of the constants, handed back as one handle to the
        /// whole array.
        /// </summary>
        public static long GetEnumValues(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Enum.GetValues(
                (System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// HasFlag is true when every bit set in the argument is also set in the receiver, so a
        /// zero-valued argument always gives true. An argument of a different enum type throws.
        /// </summary>
        public static long EnumHasFlag(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((Enum)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasFlag(
                    (Enum)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// The value in slot 1 may be a constant, its underlying integer or a name string, and is
        /// checked only against declared constants. With A = 1 and B = 2, the combined value 3
        /// counts as undefined.
        /// </summary>
        public static long IsEnumValueDefined(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Enum.IsDefined(
                (System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
        }

        /// <summary>
        /// Case-sensitive parse of the UTF-16 string in slot 1. A comma-separated list of names is
        /// combined into one value, and an unknown name makes Enum.Parse throw.
        /// </summary>
        public static long ParseEnum(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Enum.Parse(
                (System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), Marshal.PtrToStringUni(*(IntPtr*)(args + 1))));
        }

        /// <summary>
        /// The ignore-case flag is a single byte at offset 16; any nonzero byte means true.
        /// </summary>
        public static long ParseEnumIgnoreCase(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Enum.Parse(
                (System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), Marshal.PtrToStringUni(*(IntPtr*)(args + 1)), *(sbyte*)((byte*)args + 16) != 0));
        }

        /// <summary>
        /// Enum.ToObject turns an integral value into the enum value with that underlying number,
        /// even when no constant is declared for it.
        /// </summary>
        public static long ConvertToEnum(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(Enum.ToObject(
                (System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
        }

        public static long EnumToString(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((Enum)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
        }

        /// <summary>
        /// The format string comes straight from the pointer in slot 0, because the receiver
        /// already supplies the enum value.
        /// </summary>
        public static long EnumToStringWithFormat(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((Enum)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString(Marshal.PtrToStringUni(*(IntPtr*)args)));
        }

        /// <summary>
        /// These IAsyncResult accessors each read one property of the receiver and wrap it in a
        /// handle; none waits for the operation to finish.
        /// </summary>
        public static long GetAsyncState(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((IAsyncResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AsyncState);
        }

        /// <summary>
        /// Returns the wait handle itself, leaving any wait on it to the caller.
        /// </summary>
        public static long GetAsyncWaitHandle(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((IAsyncResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AsyncWaitHandle);
        }

        public static long GetCompletedSynchronously(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((IAsyncResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompletedSynchronously);
        }

        public static long GetIsCompleted(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((IAsyncResult)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsCompleted);
        }

        /// <summary>
        /// Negative, zero or positive as the receiver sorts before, with or after the argument.
        /// </summary>
        public static long CompareComparable(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((IComparable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompareTo(WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Disposes the receiver object; nothing here frees or changes the instance handle.
        /// </summary>
        public static long DisposeObject(long instance, long* args)
        {
            ((IDisposable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dispose();
            return -1L;
        }

        /// <summary>
        /// Asks the receiver provider for a formatter of the Type in slot 0; a provider returns
        /// null when it has none for that type.
        /// </summary>
        public static long GetFormatForType(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((IFormatProvider)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFormat((System.Type)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// The format string pointer is in slot 0 and the provider handle in slot 1. For example,
        /// "F2" on a double gives two decimal places.
        /// </summary>
        public static long FormatWithProvider(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((IFormattable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString(Marshal.PtrToStringUni(*(IntPtr*)args), (IFormatProvider)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
        }

        /// <summary>
        /// Static object.Equals returns true when both are null or the same reference, and false
        /// when only one is null. Otherwise the first object's Equals decides.
        /// </summary>
        public static long ObjectsEqual(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(object.Equals(
                WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
        }

        /// <summary>
        /// Identity only: two equal but distinct objects give false.
        /// </summary>
        public static long ObjectsReferenceEqual(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(object.ReferenceEquals(
                WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
        }

        /// <summary>
        /// Both strings come from raw UTF-16 pointers. A zero pointer decodes to null, which
        /// String.Compare sorts before every other string, including the empty one.
        /// </summary>
        public static long CompareStrings(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(String.Compare(Marshal.PtrToStringUni(*(IntPtr*)args),
                        Marshal.PtrToStringUni(*(nint*)(args + 1))));
        }

        /// <summary>
        /// The StringComparison value, such as OrdinalIgnoreCase, is the int at offset 16.
        /// </summary>
        public static long CompareStringsWithComparison(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                String.Compare(Marshal.PtrToStringUni(*(IntPtr*)args), Marshal.PtrToStringUni(*(nint*)(args + 1)),
                    (StringComparison)(*(int*)((byte*)args + 16))));
        }

        /// <summary>
        /// The first string pointer is in slot 0, with its start cast from all of slot 1. The
        /// second pointer is at offset 16, its start at 24, and the length at 32. "xabc" from 1 and
        /// "abcd" from 0 with length 3 compare equal.
        /// </summary>
        public static long CompareStringRanges(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                String.Compare(Marshal.PtrToStringUni(*(IntPtr*)args), (int)args[1], Marshal.PtrToStringUni(*(IntPtr*)((byte*)args + 16)),
                    *(int*)((byte*)args + 24),
                    *(int*)((byte*)args + 32)));
        }

        /// <summary>
        /// Same layout, but the first start index is read as the int at the start of slot 1 and the
        /// comparison is at offset 40.
        /// </summary>
        public static long CompareStringRangesWithComparison(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(String.Compare(Marshal.PtrToStringUni(*(IntPtr*)args), *(int*)(args + 1),
                Marshal.PtrToStringUni(*(IntPtr*)((byte*)args + 16)), *(Int32*)((byte*)args + 24),
                *(Int32*)((byte*)args + 32),
                (StringComparison)(*(int*)((byte*)args + 40))));
        }

        /// <summary>
        /// Compares UTF-16 code units directly, without culture or case rules.
        /// </summary>
        public static long CompareStringsOrdinal(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(String.CompareOrdinal(Marshal.PtrToStringUni(*(IntPtr*)args), Marshal.PtrToStringUni(*(IntPtr*)(args + 1))));
        }

        /// <summary>
        /// Ordinal counterpart of CompareStringRanges with the same five-slot layout.
        /// </summary>
        public static long CompareStringRangesOrdinal(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(String.CompareOrdinal(Marshal.PtrToStringUni(*(IntPtr*)args), *(Int32*)(args + 1),
                Marshal.PtrToStringUni(*(IntPtr*)((byte*)args + 16)), *(Int32*)((byte*)args + 24), *(int*)((byte*)args + 32)));
        }

        /// <summary>
        /// The receiver is a string handle, while the argument arrives as a raw UTF-16 pointer.
        /// </summary>
        public static long CompareStringTo(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                ((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CompareTo(Marshal.PtrToStringUni(*(IntPtr*)args)));
        }

        /// <summary>
        /// Concatenates every string from the enumerable in slot 0; null items add nothing.
        /// </summary>
        public static long ConcatStrings(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(String.Concat(
                (System.Collections.Generic.IEnumerable<string>)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Single-object Concat gives the object's ToString text, or an empty string for null.
        /// </summary>
        public static long ConcatObject(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(String.Concat(
                WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Typed arrays such as this object[] are resolved with GCHandleToPinnedArrayObject rather
        /// than GCHandleToObject.
        /// </summary>
        public static long ConcatObjects(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(String.Concat(
                (object[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args)));
        }

        public static long ConcatStringArray(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(String.Concat(
                (string[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args)));
        }

        public static long ConcatTwoObjects(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(String.Concat(
                WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1])));
        }

        /// <summary>
        /// Joins the two decoded strings with +, so a zero pointer adds nothing rather than
        /// failing.
        /// </summary>
        public static long ConcatTwoStrings(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                Marshal.PtrToStringUni(*(IntPtr*)args) + Marshal.PtrToStringUni(*(nint*)(args + 1)));
        }

        /// <summary>
        /// The third object handle is read as a full 64-bit value at offset 16.
        /// </summary>
        public static long ConcatThreeObjects(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(String.Concat(
                WinRTBridge.GCHandledObjects.GCHandleToObject(*args), WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]),
                WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((byte*)args + 16))));
        }

        /// <summary>
        /// Three string pointers in slots 0 to 2, joined left to right with +.
        /// </summary>
        public static long ConcatThreeStrings(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(
                (Marshal.PtrToStringUni(*(IntPtr*)args) + Marshal.PtrToStringUni(*(IntPtr*)(args + 1))
                + Marshal.PtrToStringUni(*(nint*)((byte*)args + 16))));
        }

        /// <summary>
        /// Four string pointers at offsets 0, 8, 16 and 24, joined left to right.
        /// </summary>
        public static long ConcatFourStrings(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((Marshal.PtrToStringUni(*(IntPtr*)args) + Marshal.PtrToStringUni(*(IntPtr*)(args + 1))
            + Marshal.PtrToStringUni(*(IntPtr*)((byte*)args + 16)) + Marshal.PtrToStringUni(*(nint*)((byte*)args + 24))));
        }

        /// <summary>
        /// Contains is an ordinal, case-sensitive search. An empty argument is always contained,
        /// and a zero pointer (null) makes Contains throw.
        /// </summary>
        public static long StringContains(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Contains(
                Marshal.PtrToStringUni(*(IntPtr*)args)));
        }

        /// <summary>
        /// EndsWith without a comparison argument uses the current culture, unlike Contains.
        /// </summary>
        public static long StringEndsWith(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).EndsWith(
                Marshal.PtrToStringUni(*(IntPtr*)args)));
        }

        /// <summary>
        /// The StringComparison is the int at the start of slot 1.
        /// </summary>
        public static long StringEndsWithComparison(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).EndsWith(
                Marshal.PtrToStringUni(*(IntPtr*)args), (StringComparison)(*(int*)(args + 1))));
        }

        /// <summary>
        /// True only if the argument is a string with the same characters; a non-string such as a
        /// boxed char gives false.
        /// </summary>
        public static long StringEqualsObject(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(
                WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
        }

        /// <summary>
        /// Ordinal comparison with the decoded argument; a zero pointer decodes to null and gives
        /// false.
        /// </summary>
        public static long StringEqualsText(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(
                Marshal.PtrToStringUni(*(IntPtr*)args)));
        }

        public static long StringEqualsTextWithComparison(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals(
                Marshal.PtrToStringUni(*(IntPtr*)args), (StringComparison)(*(int*)(args + 1))));
        }

        /// <summary>
        /// Static equality, so two zero pointers decode to null and compare equal.
        /// </summary>
        public static long StringsEqual(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(String.Equals(Marshal.PtrToStringUni(*(IntPtr*)args),
                        Marshal.PtrToStringUni(*(nint*)(args + 1))));
        }

        public static long StringsEqualWithComparison(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(String.Equals(Marshal.PtrToStringUni(*(IntPtr*)args), Marshal.PtrToStringUni(*(nint*)(args + 1)),
                    (StringComparison)(*(int*)((byte*)args + 16))));
        }

        /// <summary>
        /// Format items such as {0} and {1} index into the object[] from slot 1. An item number
        /// past the array's end makes String.Format throw FormatException.
        /// </summary>
        public static long FormatString(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(String.Format(
                Marshal.PtrToStringUni(*(IntPtr*)args), (object[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(args[1])));
        }

        /// <summary>
        /// The provider handle is in slot 0 and the format pointer in slot 1. The argument-array
        /// handle is read as a 64-bit value at offset 16.
        /// </summary>
        public static long FormatStringWithProvider(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(String.Format(
                (IFormatProvider)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), Marshal.PtrToStringUni(*(nint*)(args + 1)),
                (object[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)((byte*)args + 16))));
        }

        /// <summary>
        /// Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
        /// counts as two.
        /// </summary>
        public static long GetStringLength(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Length);
        }

        public static long GetStringHash(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
        }

        /// <summary>
        /// IndexOf(string) uses the current culture and gives -1 when the text is absent; an empty
        /// argument gives 0.
        /// </summary>
        public static long FindStringIndex(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IndexOf(
                Marshal.PtrToStringUni(*(IntPtr*)args)));
        }

        /// <summary>
        /// The start index comes from casting all of slot 1 to int.
        /// </summary>
        public static long FindStringIndexFrom(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((string)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IndexOf(
                Marshal.PtrToStringUni(*(IntPtr*)(args)), (int)args[1]));
        }

        /// <summary>
        /// The StringComparison is read straight from slot 1 through an enum pointer.
        /// </summary>
        public static long FindStringIndexWithComparison(long instance, long* args)
        {
            long obj = ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).IndexOf(
                Marshal.PtrToStringUni(*(IntPtr*)(args)), *(StringComparison*)(args + 1)));
            return obj;
        }

        /// <summary>
        /// This is IndexOf(value, startIndex, count), with the start in slot 1 and the count at
        /// offset 16. Searching "abcabc" for "c" from 1 with count 2 gives 2.
        /// </summary>
        public static long FindStringIndexInRange(long instance, long* args)
        {
            return ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).IndexOf(
                Marshal.PtrToStringUni(*(IntPtr*)(args)), *(int*)(args + 1),
                *(int*)((byte*)(args) + 16)));
        }

        /// <summary>
        /// Here offset 16 holds a StringComparison rather than a count, so the search runs from the
        /// start index to the end.
        /// </summary>
        public static long FindStringIndexInRangeWithComparison(long instance, long* args)
        {
            return ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).IndexOf(
                Marshal.PtrToStringUni(*(IntPtr*)(args)), *(int*)(args + 1),
                *(StringComparison*)((byte*)(args) + 16)));
        }

        /// <summary>
        /// The start is in slot 1, the count at offset 16 and the comparison at offset 24.
        /// </summary>
        public static long FindStringIndexInRangeWithFullComparison(long instance, long* args)
        {
            return ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).IndexOf(
                Marshal.PtrToStringUni(*(IntPtr*)(args)), *(int*)(args + 1),
                *(int*)((byte*)(args) + 16), *(StringComparison*)((byte*)(args) + 24)));
        }

        /// <summary>
        /// The insert position is the int in slot 0 and the text pointer is in slot 1. "ac" with
        /// position 1 and "b" gives "abc"; a position past the length throws.
        /// </summary>
        public static long InsertString(long instance, long* args)
        {
            return ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).Insert(
                *(int*)(args),
                Marshal.PtrToStringUni(*(IntPtr*)(args + 1))));
        }

        /// <summary>
        /// A zero pointer decodes to null and so counts as null or empty.
        /// </summary>
        public static long IsNullOrEmptyString(long instance, long* args)
        {
            return ObjectToGCHandle(String.IsNullOrEmpty(Marshal.PtrToStringUni(*(IntPtr*)(args))));
        }

        /// <summary>
        /// Also true for text made only of white-space characters such as spaces, tabs or line
        /// breaks.
        /// </summary>
        public static long IsNullOrWhiteSpaceString(long instance, long* args)
        {
            return ObjectToGCHandle(String.IsNullOrWhiteSpace(
                Marshal.PtrToStringUni(*(IntPtr*)(args))));
        }

        /// <summary>
        /// The separator pointer is in slot 0; a null separator counts as empty, so the items run
        /// together.
        /// </summary>
        public static long JoinStrings(long instance, long* args)
        {
            return ObjectToGCHandle(String.Join(Marshal.PtrToStringUni(*(IntPtr*)(args)),
                (System.Collections.Generic.IEnumerable<string>)GCHandledObjects.GCHandleToObject(args[1])));
        }

        public static long JoinObjects(long instance, long* args)
        {
            return ObjectToGCHandle(String.Join(Marshal.PtrToStringUni(*(IntPtr*)(args)),
                (object[])(GCHandledObjects.GCHandleToPinnedArrayObject(args[1]))));
        }

        public static long JoinStringArray(long instance, long* args)
        {
            return ObjectToGCHandle(String.Join(Marshal.PtrToStringUni(*(IntPtr*)(args)),
                (string[])(GCHandledObjects.GCHandleToPinnedArrayObject(args[1]))));
        }

        /// <summary>
        /// Joins count items starting at the start index. Separator ",", {"a","b","c","d"}, start 1
        /// and count 2 give "b,c".
        /// </summary>
        public static long JoinStringArrayRange(long instance, long* args)
        {
            return ObjectToGCHandle(String.Join(Marshal.PtrToStringUni(*(IntPtr*)(args)),
                (string[])(GCHandledObjects.GCHandleToPinnedArrayObject(args[1])), *(int*)((byte*)(args) + 16), *(int*)((byte*)(args) + 24)));
        }

        /// <summary>
        /// Backward counterparts of the IndexOf entry points above, with the same slot layouts.
        /// </summary>
        public static long FindLastStringIndex(long instance, long* args)
        {
            return ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).LastIndexOf(
                Marshal.PtrToStringUni(*(IntPtr*)(args))));
        }

        /// <summary>
        /// The search begins at the index in slot 1 and moves toward the start of the string.
        /// </summary>
        public static long FindLastStringIndexFrom(long instance, long* args)
        {
            return ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).LastIndexOf(
                Marshal.PtrToStringUni(*(IntPtr*)(args)), *(int*)(args + 1)));
        }

        public static long FindLastStringIndexWithComparison(long instance, long* args)
        {
            return ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).LastIndexOf(
                Marshal.PtrToStringUni(*(IntPtr*)(args)), *(StringComparison*)(args + 1)));
        }

        /// <summary>
        /// The start is in slot 1 and the count at offset 16; the search covers count characters
        /// ending at the start index.
        /// </summary>
        public static long FindLastStringIndexInRange(long instance, long* args)
        {
            return ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).LastIndexOf(
                Marshal.PtrToStringUni(*(IntPtr*)(args)), *(int*)(args + 1),
                *(int*)((byte*)(args) + 16)));
        }

        /// <summary>
        /// Offset 16 holds a StringComparison here, not a count.
        /// </summary>
        public static long FindLastStringIndexInRangeWithComparison(long instance, long* args)
        {
            return ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).LastIndexOf(
                Marshal.PtrToStringUni(*(IntPtr*)(args)), *(int*)(args + 1),
                *(StringComparison*)((byte*)(args) + 16)));
        }

        public static long FindLastStringIndexInRangeWithFullComparison(long instance, long* args)
        {
            return ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).LastIndexOf(
                Marshal.PtrToStringUni(*(IntPtr*)(args)), *(int*)(args + 1),
                *(int*)((byte*)(args) + 16), *(StringComparison*)((byte*)args + 24)));
        }

        /// <summary>
        /// The == operator compares ordinally and treats two zero pointers, both decoding to null,
        /// as equal.
        /// </summary>
        public static long StringsAreEqual(long instance, long* args)
        {
            return ObjectToGCHandle(Marshal.PtrToStringUni(*(IntPtr*)(args)) == Marshal.PtrToStringUni(*(nint*)(args + 1)));
        }

        public static long StringsAreNotEqual(long instance, long* args)
        {
            return ObjectToGCHandle(Marshal.PtrToStringUni(*(IntPtr*)(args)) != Marshal.PtrToStringUni(*(nint*)(args + 1)));
        }

        /// <summary>
        /// Pads with spaces on the left up to the total width in slot 0, so "ab" with width 4 gives
        /// "  ab". A width at or below the length returns the string unchanged; a negative width
        /// throws.
        /// </summary>
        public static long PadStringLeft(long instance, long* args)
        {
            return ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).PadLeft(*(int*)args));
        }

        /// <summary>
        /// Same on the right: "ab" with width 4 gives "ab  ".
        /// </summary>
        public static long PadStringRight(long instance, long* args)
        {
            return ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).PadRight(*(int*)args));
        }

        /// <summary>
        /// Drops everything from the index in slot 0 to the end: "hello" with 2 gives "he".
        /// </summary>
        public static long RemoveStringFrom(long instance, long* args)
        {
            return ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).Remove(*(int*)args));
        }

        /// <summary>
        /// Removes count characters from the start index: "hello" with start 1 and count 3 gives
        /// "ho".
        /// </summary>
        public static long RemoveStringRange(long instance, long* args)
        {
            return ObjectToGCHandle(((string)GCHandledObjects.GCHandleToObject(instance)).Remove(*(int*)args,
                *(int*)(args + 1)));
        }
    }
}
