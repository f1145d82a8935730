/*
 * Lets callers that hold only numeric handles use lists, an object stack, binary readers and
 * writers, streams and reflection objects, with one static method per member. Each method turns
 * the handle in instance back into its object through
 * WinRTBridge.GCHandledObjects.GCHandleToObject, casts it to the expected type and makes one
 * member access on it. Arguments arrive in args as consecutive 8-byte slots. A slot holds a
 * primitive, a further handle, or a pointer to a larger value or a UTF-16 string. A member with no
 * result makes the method return -1. Any result, value types included, is boxed and registered
 * through ObjectToGCHandle, so the caller receives a new handle rather than the value itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
namespace UnityEngine.Internal
{
  public static partial class CollectionBridge
  {
    /// <summary>
    /// Sorts in place with Vector4's default comparer, and args is not read. The -1 return only
    /// marks that nothing comes back, so the caller must not resolve it as a handle. If the handle
    /// resolves to anything other than a List of Vector4, the cast throws InvalidCastException
    /// before any work is done.
    /// </summary>
    public static unsafe long SortVector4List(long instance, long* args)
    {
      ((System.Collections.Generic.List<UnityEngine.Vector4>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
      return -1;
    }

    /// <summary>
    /// List.TrimExcess shrinks Capacity to Count only when the list is under about 90 percent full.
    /// With Count 10 and Capacity 100 the capacity becomes 10, while Count 95 and Capacity 100
    /// leave it at 100.
    /// </summary>
    public static unsafe long TrimVector4List(long instance, long* args)
    {
      ((System.Collections.Generic.List<UnityEngine.Vector4>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
      return -1;
    }

    /// <summary>
    /// Clear sets Count to zero but keeps Capacity, so GetVehicleListCapacity still reports the old
    /// size until TrimVehicleList or SetVehicleListCapacity runs.
    /// </summary>
    public static unsafe long ClearVehicleList(long instance, long* args)
    {
      ((System.Collections.Generic.List<Vehicle>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
      return -1;
    }

    /// <summary>
    /// Capacity is an int, so it is boxed before ObjectToGCHandle. The caller gets a handle to the
    /// boxed number and must resolve it to read the value.
    /// </summary>
    public static unsafe long GetVehicleListCapacity(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Collections.Generic.List<Vehicle>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
    }

    /// <summary>
    /// Count is boxed and returned as a handle in the same way as the capacity, and it never
    /// exceeds Capacity.
    /// </summary>
    public static unsafe long GetVehicleListCount(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Collections.Generic.List<Vehicle>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
    }

    /// <summary>
    /// The index is the int in the first four bytes of the first slot. An index below zero, or one
    /// not less than Count, makes RemoveAt throw ArgumentOutOfRangeException. Otherwise every later
    /// element moves down by one position.
    /// </summary>
    public static unsafe long RemoveVehicleAt(long instance, long* args)
    {
      ((System.Collections.Generic.List<Vehicle>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
      return -1;
    }

    /// <summary>
    /// The first slot holds the start index and the second slot, args + 1, which lies 8 bytes
    /// further on, holds the count. Each is read as an int. On a list of 5, arguments 1 and 3
    /// remove indices 1 to 3 and leave two elements. Arguments 3 and 3 throw ArgumentException
    /// because that range runs past the end.
    /// </summary>
    public static unsafe long RemoveVehicleRange(long instance, long* args)
    {
      ((System.Collections.Generic.List<Vehicle>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
      return -1;
    }

    /// <summary>
    /// Reverses the whole list in place, and an empty list stays unchanged.
    /// </summary>
    public static unsafe long ReverseVehicleList(long instance, long* args)
    {
      ((System.Collections.Generic.List<Vehicle>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse();
      return -1;
    }

    /// <summary>
    /// Uses the same slot layout as RemoveVehicleRange: start index first, then count. With six
    /// elements a b c d e f, arguments 2 and 3 reverse only c d e, which gives a b e d c f.
    /// </summary>
    public static unsafe long ReverseVehicleRange(long instance, long* args)
    {
      ((System.Collections.Generic.List<Vehicle>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse(*(int*)args, *(int*)(args + 1));
      return -1;
    }

    /// <summary>
    /// The new capacity is the int in the first slot. A value smaller than Count throws
    /// ArgumentOutOfRangeException. A value equal to Count shrinks the list regardless of the 90
    /// percent rule that TrimVehicleList applies.
    /// </summary>
    public static unsafe long SetVehicleListCapacity(long instance, long* args)
    {
      ((System.Collections.Generic.List<Vehicle>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
      return -1;
    }

    /// <summary>
    /// Uses Vehicle's default comparer. If that type offers no comparison, Sort throws
    /// InvalidOperationException instead of returning -1.
    /// </summary>
    public static unsafe long SortVehicleList(long instance, long* args)
    {
      ((System.Collections.Generic.List<Vehicle>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
      return -1;
    }

    public static unsafe long TrimVehicleList(long instance, long* args)
    {
      ((System.Collections.Generic.List<Vehicle>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
      return -1;
    }

    /// <summary>
    /// The methods from here to TrimLinkList repeat the Vehicle group one for one with WMG_Link
    /// elements. They use the same argument slots, the same range checks and the same choice
    /// between -1 and a boxed handle.
    /// </summary>
    public static unsafe long ClearLinkList(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Link>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
      return -1;
    }

    public static unsafe long GetLinkListCapacity(long instance, long* args)
    {
      // The capacity comes back as a handle to a boxed int, not as the number itself.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Collections.Generic.List<WMG_Link>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
    }

    public static unsafe long GetLinkListCount(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Collections.Generic.List<WMG_Link>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
    }

    public static unsafe long RemoveLinkAt(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Link>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
      return -1;
    }

    /// <summary>
    /// Start index in the first slot and count in the second, as for the Vehicle list. A start plus
    /// count greater than Count throws ArgumentException.
    /// </summary>
    public static unsafe long RemoveLinkRange(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Link>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
      return -1;
    }

    public static unsafe long ReverseLinkList(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Link>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse();
      return -1;
    }

    public static unsafe long ReverseLinkRange(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Link>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse(*(int*)args, *(int*)(args + 1));
      return -1;
    }

    /// <summary>
    /// A value below the current Count throws ArgumentOutOfRangeException, and no elements are
    /// dropped to make room.
    /// </summary>
    public static unsafe long SetLinkListCapacity(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Link>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
      return -1;
    }

    public static unsafe long SortLinkList(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Link>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
      return -1;
    }

    public static unsafe long TrimLinkList(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Link>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
      return -1;
    }

    /// <summary>
    /// The methods from here to TrimNodeList repeat the same pattern for WMG_Node elements, with
    /// identical slot layout and return conventions.
    /// </summary>
    public static unsafe long ClearNodeList(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Node>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
      return -1;
    }

    public static unsafe long GetNodeListCapacity(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Collections.Generic.List<WMG_Node>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity);
    }

    public static unsafe long GetNodeListCount(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Collections.Generic.List<WMG_Node>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
    }

    public static unsafe long RemoveNodeAt(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Node>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
      return -1;
    }

    /// <summary>
    /// For a list of 4 nodes, arguments 0 and 4 empty it, while 0 and 5 throw because the range
    /// passes the end.
    /// </summary>
    public static unsafe long RemoveNodeRange(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Node>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
      return -1;
    }

    public static unsafe long ReverseNodeList(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Node>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse();
      return -1;
    }

    public static unsafe long ReverseNodeRange(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Node>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Reverse(*(int*)args, *(int*)(args + 1));
      return -1;
    }

    public static unsafe long SetNodeListCapacity(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Node>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
      return -1;
    }

    /// <summary>
    /// Sorting relies on WMG_Node's default comparer, as with the other lists.
    /// </summary>
    public static unsafe long SortNodeList(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Node>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Sort();
      return -1;
    }

    public static unsafe long TrimNodeList(long instance, long* args)
    {
      ((System.Collections.Generic.List<WMG_Node>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
      return -1;
    }

    /// <summary>
    /// Removes every element from the stack but keeps its allocated capacity, so TrimObjectStack is
    /// needed to release that space.
    /// </summary>
    public static unsafe long ClearObjectStack(long instance, long* args)
    {
      ((System.Collections.Generic.Stack<object>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
      return -1;
    }

    /// <summary>
    /// The element count is boxed and returned as a handle, like the list counts.
    /// </summary>
    public static unsafe long GetObjectStackCount(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Collections.Generic.Stack<object>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
    }

    /// <summary>
    /// Stack.TrimExcess applies the same roughly 90 percent fill threshold as List.TrimExcess. A
    /// stack that is almost full keeps its capacity.
    /// </summary>
    public static unsafe long TrimObjectStack(long instance, long* args)
    {
      ((System.Collections.Generic.Stack<object>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
      return -1;
    }

    /// <summary>
    /// Disposing a BinaryReader also disposes the stream it wraps, unless the reader was created
    /// with leaveOpen. A handle obtained earlier from GetReaderBaseStream then refers to a closed
    /// stream.
    /// </summary>
    public static unsafe long DisposeReader(long instance, long* args)
    {
      ((System.IO.BinaryReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dispose();
      return -1;
    }

    /// <summary>
    /// Returns a new handle to the same stream object the reader uses, so Stream members called
    /// through that handle act on the reader's source.
    /// </summary>
    public static unsafe long GetReaderBaseStream(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.BinaryReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).BaseStream);
    }

    /// <summary>
    /// PeekChar returns the next character as an int without advancing. It returns -1 when no
    /// character is available or the stream cannot seek. That -1 is boxed inside the returned
    /// handle and differs from the bare -1 returned by methods that have no result.
    /// </summary>
    public static unsafe long PeekReaderChar(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.BinaryReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PeekChar());
    }

    /// <summary>
    /// Read advances past one decoded character, whose size in bytes depends on the reader's
    /// encoding. At the end of input it yields -1, boxed in the same way as PeekChar's result.
    /// </summary>
    public static unsafe long ReadReaderChar(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.BinaryReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Read());
    }

    /// <summary>
    /// Consumes one byte and treats any nonzero byte as true. Reading past the end throws
    /// EndOfStreamException.
    /// </summary>
    public static unsafe long ReadReaderBool(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.BinaryReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadBoolean());
    }

    /// <summary>
    /// Consumes 16 bytes, the size of a decimal, in the layout that WriteWriterDecimal's
    /// BinaryWriter.Write produces.
    /// </summary>
    public static unsafe long ReadReaderDecimal(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.BinaryReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadDecimal());
    }

    /// <summary>
    /// Consumes four bytes in little-endian order, which BinaryReader uses on every platform.
    /// </summary>
    public static unsafe long ReadReaderInt(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.BinaryReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadInt32());
    }

    /// <summary>
    /// Consumes eight little-endian bytes. The long is boxed, so it reaches the caller as a handle
    /// like every other result.
    /// </summary>
    public static unsafe long ReadReaderLong(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.BinaryReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadInt64());
    }

    /// <summary>
    /// Consumes four bytes as an IEEE single-precision value.
    /// </summary>
    public static unsafe long ReadReaderFloat(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.BinaryReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadSingle());
    }

    /// <summary>
    /// Expects a 7-bit encoded length prefix followed by that many bytes, which is what
    /// WriteWriterString writes. With a UTF-8 reader, a prefix byte of 3 followed by three ASCII
    /// bytes yields a three-character string.
    /// </summary>
    public static unsafe long ReadReaderString(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.BinaryReader)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadString());
    }

    /// <summary>
    /// Flushes any buffered output and disposes the underlying stream, unless the writer was
    /// created with leaveOpen.
    /// </summary>
    public static unsafe long DisposeWriter(long instance, long* args)
    {
      ((System.IO.BinaryWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dispose();
      return -1;
    }

    /// <summary>
    /// Pushes the writer's buffered bytes into the underlying stream and then flushes that stream.
    /// </summary>
    public static unsafe long FlushWriter(long instance, long* args)
    {
      ((System.IO.BinaryWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Flush();
      return -1;
    }

    public static unsafe long GetWriterBaseStream(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.BinaryWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).BaseStream);
    }

    /// <summary>
    /// BinaryWriter.Seek takes an int offset, so only the first four bytes of slot 0 are read,
    /// whereas SeekStream reads the full 64-bit slot. The int in the second slot is cast to
    /// SeekOrigin, where 0 is Begin, 1 is Current and 2 is End. On a 20-byte stream, offset -4 with
    /// origin 2 moves to 16, and that new position comes back as a boxed long.
    /// </summary>
    public static unsafe long SeekWriter(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.BinaryWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Seek(*(int*)args, (System.IO.SeekOrigin)(*(int*)(args + 1))));
    }

    /// <summary>
    /// A bool uses only the first byte of its slot, and any nonzero byte counts as true. The writer
    /// stores it as a single byte, 1 or 0.
    /// </summary>
    public static unsafe long WriteWriterBool(long instance, long* args)
    {
      ((System.IO.BinaryWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Write(*((sbyte*)args) != 0);
      return -1;
    }

    /// <summary>
    /// A decimal is 16 bytes and does not fit in an 8-byte slot, so the slot holds a pointer that
    /// is dereferenced here. The memory it points to must stay valid until this call returns.
    /// </summary>
    public static unsafe long WriteWriterDecimal(long instance, long* args)
    {
      ((System.IO.BinaryWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Write(*((decimal*)(*(System.IntPtr*)args)));
      return -1;
    }

    /// <summary>
    /// The whole 8-byte slot is taken as the double's bit pattern with no integer conversion. An
    /// integer 1 stored in the slot therefore writes a tiny denormal value, not 1.0.
    /// </summary>
    public static unsafe long WriteWriterDouble(long instance, long* args)
    {
      ((System.IO.BinaryWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Write(*((double*)args));
      return -1;
    }

    /// <summary>
    /// Reads the int from the first four bytes of the slot and writes four little-endian bytes.
    /// </summary>
    public static unsafe long WriteWriterInt(long instance, long* args)
    {
      ((System.IO.BinaryWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Write(*(int*)args);
      return -1;
    }

    /// <summary>
    /// Uses the full 64-bit slot, so values beyond the int range arrive intact.
    /// </summary>
    public static unsafe long WriteWriterLong(long instance, long* args)
    {
      ((System.IO.BinaryWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Write(*((long*)args));
      return -1;
    }

    /// <summary>
    /// The first four bytes of the slot are taken as float bits. The caller must store a float's
    /// own bit pattern there, not a double's.
    /// </summary>
    public static unsafe long WriteWriterFloat(long instance, long* args)
    {
      ((System.IO.BinaryWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Write(*((float*)args));
      return -1;
    }

    /// <summary>
    /// The slot holds a pointer to a null-terminated UTF-16 string, which PtrToStringUni copies
    /// into a managed string. A zero pointer yields null, which Write rejects with
    /// ArgumentNullException. The text is written with the length prefix that ReadReaderString
    /// reads back.
    /// </summary>
    public static unsafe long WriteWriterString(long instance, long* args)
    {
      ((System.IO.BinaryWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Write(Marshal.PtrToStringUni(*(System.IntPtr*)args));
      return -1;
    }

    /// <summary>
    /// Both streams come from handles: instance is the source and the first slot is the
    /// destination. Copying starts at the source's current position and runs to its end, so a
    /// source already at its end copies nothing.
    /// </summary>
    public static unsafe long CopyStreamTo(long instance, long* args)
    {
      ((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyTo((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(*args));
      return -1;
    }

    /// <summary>
    /// The buffer size is the int in the second slot. Zero or a negative value throws
    /// ArgumentOutOfRangeException before any bytes move.
    /// </summary>
    public static unsafe long CopyStreamToWithBuffer(long instance, long* args)
    {
      ((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyTo((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(int*)(args + 1));
      return -1;
    }

    /// <summary>
    /// Returns a handle to the Task at once, while the copy may still be running. Errors surface
    /// through that task, so neither stream should be disposed before the task completes.
    /// </summary>
    public static unsafe long CopyStreamToAsync(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyToAsync((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
    }

    /// <summary>
    /// Same as CopyStreamToAsync, with the buffer size taken from the second slot.
    /// </summary>
    public static unsafe long CopyStreamToAsyncWithBuffer(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyToAsync((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(int*)(args + 1)));
    }

    /// <summary>
    /// The cancellation token is too large for a bare slot. The third slot, at byte offset 16 (two
    /// slots of 8 bytes each), holds a pointer to a CancellationToken, which is copied out before
    /// the call. Cancelling that token ends the returned task as cancelled rather than making this
    /// method throw.
    /// </summary>
    public static unsafe long CopyStreamToAsyncWithCancel(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyToAsync((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(int*)(args + 1), *((System.Threading.CancellationToken*)(*(System.IntPtr*)((byte*)args + 16)))));
    }

    /// <summary>
    /// After disposal, most members of the framework's stream types throw ObjectDisposedException,
    /// while CanRead, CanSeek and CanWrite report false.
    /// </summary>
    public static unsafe long DisposeStream(long instance, long* args)
    {
      ((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dispose();
      return -1;
    }

    public static unsafe long FlushStream(long instance, long* args)
    {
      ((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Flush();
      return -1;
    }

    public static unsafe long FlushStreamAsync2(long instance, long* args)
    {
      // Returns a handle to the flush Task, which cannot be cancelled.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FlushAsync());
    }

    public static unsafe long FlushStreamAsyncWithCancel(long instance, long* args)
    {
      // The first slot holds a pointer to the CancellationToken, not the token itself, as in
      // CopyStreamToAsyncWithCancel.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FlushAsync(*((System.Threading.CancellationToken*)(*(System.IntPtr*)args))));
    }

    /// <summary>
    /// Check these flags before calling SeekStream, SetStreamPosition, SetStreamLength or the
    /// timeout methods. When the matching flag is false, those members throw NotSupportedException
    /// or InvalidOperationException instead of returning -1.
    /// </summary>
    public static unsafe long GetStreamCanRead(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanRead);
    }

    public static unsafe long GetStreamCanSeek(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanSeek);
    }

    public static unsafe long GetStreamCanTimeout(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanTimeout);
    }

    public static unsafe long GetStreamCanWrite(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CanWrite);
    }

    public static unsafe long GetStreamLength(long instance, long* args)
    {
      // Length is a long and is returned boxed. Streams that cannot seek throw
      // NotSupportedException here.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Length);
    }

    public static unsafe long GetStreamPosition(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Position);
    }

    /// <summary>
    /// The timeout is in milliseconds. The base Stream class throws InvalidOperationException when
    /// CanTimeout is false.
    /// </summary>
    public static unsafe long GetStreamReadTimeout(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadTimeout);
    }

    public static unsafe long GetStreamWriteTimeout(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteTimeout);
    }

    public static unsafe long ReadStreamByte(long instance, long* args)
    {
      // ReadByte gives 0 to 255, or -1 at the end. Both cases come back boxed, so the end marker
      // is distinct from the bare -1 of methods without a result.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadByte());
    }

    public static unsafe long SeekStream(long instance, long* args)
    {
      // The offset uses the whole first slot as a long, and the origin is the int in the second
      // slot. At position 10, offset -2 with origin 1 moves to 8, and the new position is returned
      // as a boxed long.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Seek(*(long*)args, (System.IO.SeekOrigin)(*(int*)(args + 1))));
    }

    public static unsafe long SetStreamPosition(long instance, long* args)
    {
      ((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Position = *(long*)args;
      return -1;
    }

    public static unsafe long SetStreamReadTimeout(long instance, long* args)
    {
      ((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ReadTimeout = *(int*)args;
      return -1;
    }

    public static unsafe long SetStreamWriteTimeout(long instance, long* args)
    {
      ((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WriteTimeout = *(int*)args;
      return -1;
    }

    public static unsafe long SetStreamLength(long instance, long* args)
    {
      ((System.IO.Stream)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetLength(*(long*)args);
      return -1;
    }

    public static unsafe long EqualsAssembly(long instance, long* args)
    {
      // The first slot is a handle to any object, not necessarily an Assembly. The comparison
      // result is a boxed bool.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals((object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
    }

    public static unsafe long GetAssemblyCustomAttributes(long instance, long* args)
    {
      // Returns a handle to a collection of CustomAttributeData, whose items can be passed to
      // GetAttributeType and the two argument getters below.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CustomAttributes);
    }

    public static unsafe long GetAssemblyDefinedTypes(long instance, long* args)
    {
      // DefinedTypes includes non-public types, while ExportedTypes below lists only types visible
      // outside the assembly.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DefinedTypes);
    }

    public static unsafe long GetAssemblyExportedTypes(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ExportedTypes);
    }

    public static unsafe long GetAssemblyFullName(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FullName);
    }

    public static unsafe long IsAssemblyDynamic(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsDynamic);
    }

    public static unsafe long GetAssemblyManifestModule(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ManifestModule);
    }

    public static unsafe long GetAssemblyModules(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Modules);
    }

    public static unsafe long GetAssemblyHashCode(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
    }

    public static unsafe long GetAssemblyManifestResourceInfo(long instance, long* args)
    {
      // The resource name arrives as a UTF-16 string pointer in the first slot. The result is null
      // when no resource has that name.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetManifestResourceInfo(Marshal.PtrToStringUni(*(System.IntPtr*)args)));
    }

    public static unsafe long GetAssemblyManifestResourceNames(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetManifestResourceNames());
    }

    public static unsafe long GetAssemblyManifestResourceStream(long instance, long* args)
    {
      // GetManifestResourceStream returns null when the name is not found. Otherwise its stream
      // can be driven through the Stream methods above and closed with DisposeStream.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetManifestResourceStream(Marshal.PtrToStringUni(*(System.IntPtr*)args)));
    }

    public static unsafe long GetAssemblyName(long instance, long* args)
    {
      // Returns an AssemblyName whose members are read and set through the AssemblyName methods
      // below.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetName());
    }

    public static unsafe long GetAssemblyType(long instance, long* args)
    {
      // This single-argument GetType overload returns null for an unknown name instead of
      // throwing. The name must be namespace-qualified.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetType(Marshal.PtrToStringUni(*(System.IntPtr*)args)));
    }

    public static unsafe long LoadAssembly(long instance, long* args)
    {
      // A static call, so instance is ignored. The AssemblyName comes from a handle in the first
      // slot, and an assembly that cannot be found throws FileNotFoundException.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)System.Reflection.Assembly.Load((System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
    }

    public static unsafe long AssemblyToText(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.Assembly)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
    }

    public static unsafe long GetAssemblyNameContentType(long instance, long* args)
    {
      // ContentType and Flags below are enums. The caller receives a handle to a boxed enum value,
      // not a bare int.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContentType);
    }

    public static unsafe long GetAssemblyNameCultureName(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CultureName);
    }

    public static unsafe long GetAssemblyNameFlags(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Flags);
    }

    public static unsafe long GetAssemblyNameFullName(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FullName);
    }

    public static unsafe long GetAssemblyNameName(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name);
    }

    public static unsafe long GetAssemblyNameVersion(long instance, long* args)
    {
      // Returns a handle to the Version object, which is null when the name carries no version.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Version);
    }

    public static unsafe long SetAssemblyNameContentType(long instance, long* args)
    {
      ((System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ContentType = (System.Reflection.AssemblyContentType)(*(int*)args);
      return -1;
    }

    public static unsafe long SetAssemblyNameFlags(long instance, long* args)
    {
      ((System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Flags = (System.Reflection.AssemblyNameFlags)(*(int*)args);
      return -1;
    }

    public static unsafe long SetAssemblyNameName(long instance, long* args)
    {
      ((System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Name = Marshal.PtrToStringUni(*(System.IntPtr*)args);
      return -1;
    }

    public static unsafe long SetAssemblyNameVersion(long instance, long* args)
    {
      ((System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Version = (System.Version)WinRTBridge.GCHandledObjects.GCHandleToObject(*args);
      return -1;
    }

    public static unsafe long AssemblyNameToText(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.AssemblyName)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ToString());
    }

    public static unsafe long EqualsConstructor(long instance, long* args)
    {
      // Resolves the second object from a handle in the first slot and returns the comparison as a
      // boxed bool.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.ConstructorInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals((object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
    }

    public static unsafe long GetConstructorHashCode(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.ConstructorInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetHashCode());
    }

    public static unsafe long InvokeConstructor(long instance, long* args)
    {
      // The argument array is resolved with GCHandleToPinnedArrayObject rather than
      // GCHandleToObject. Its length and element types must match the constructor's parameters, or
      // Invoke throws. An exception inside the constructor arrives wrapped in
      // TargetInvocationException. Invoke already returns object, so no boxing cast is needed
      // before creating the handle.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((System.Reflection.ConstructorInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Invoke((object[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*args)));
    }

    public static unsafe long GetAttributeType(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.CustomAttributeData)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AttributeType);
    }

    public static unsafe long GetAttributeConstructorArguments(long instance, long* args)
    {
      // ConstructorArguments are the positional values given to the attribute, in parameter order.
      // NamedArguments below cover fields and properties set by name.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.CustomAttributeData)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ConstructorArguments);
    }

    public static unsafe long GetAttributeNamedArguments(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.CustomAttributeData)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).NamedArguments);
    }

    public static unsafe long EqualsField(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Equals((object)WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
    }

    public static unsafe long GetFieldAttributes(long instance, long* args)
    {
      // Attributes is a FieldAttributes flags value that holds access level, static, readonly and
      // similar bits, returned boxed.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Attributes);
    }

    public static unsafe long GetFieldType(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).FieldType);
    }

    public static unsafe long IsFieldAssembly(long instance, long* args)
    {
      // IsAssembly means internal access, IsFamily protected, IsFamilyAndAssembly private
      // protected, and IsFamilyOrAssembly protected internal. Each result is a boxed bool.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsAssembly);
    }

    public static unsafe long IsFieldFamily(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsFamily);
    }

    public static unsafe long IsFieldFamilyAndAssembly(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsFamilyAndAssembly);
    }

    public static unsafe long IsFieldFamilyOrAssembly(long instance, long* args)
    {
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsFamilyOrAssembly);
    }

    public static unsafe long IsFieldInitOnly(long instance, long* args)
    {
      // IsInitOnly is true for readonly fields, which can only be assigned in a declaration or
      // constructor.
      return WinRTBridge.GCHandledObjects.ObjectToGCHandle((object)((System.Reflection.FieldInfo)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsInitOnly);
    }
  }
}
