// Stand-in for WinRTBridge.GCHandledObjects: objects passed to and from the native side as GC handles.
using System;
using System.Runtime.InteropServices;

namespace WinRTBridge
{
    public static class GCHandledObjects
    {
        // A new normal handle to the object as a long; 0 for null.
        public static long ObjectToGCHandle(object value)
        {
            return value == null ? 0L : (long)GCHandle.ToIntPtr(GCHandle.Alloc(value));
        }

        public static object GCHandleToObject(long handle)
        {
            return handle == 0L ? null : GCHandle.FromIntPtr((IntPtr)handle).Target;
        }

        // The array that a handle (normal or pinned) holds.
        public static object GCHandleToPinnedArrayObject(long handle)
        {
            return GCHandleToObject(handle) as Array;
        }
    }
}
