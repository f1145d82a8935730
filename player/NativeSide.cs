using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Internal;
using UnityEngine.Internal.Types;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Streams;
using WinRTBridge;

// Plays the engine's native side of the bridge ("bridge" input line): it gives the factories a type
// registry table to fill, then calls thunks through their slots on GC handles, as the engine does.
public static unsafe class NativeSide
{
    // The highest slot that a factory writes is at 687232.
    const int TableSize = 687232 + 28;

    public static void Run()
    {
        UnityTypeRegistry.data = (nint)NativeMemory.AllocZeroed(TableSize);
        int factories = 0;
        foreach (Type type in typeof(InstanceFactory).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(InstanceFactory)) && !t.IsAbstract))
        {
            Activator.CreateInstance(type);
            factories++;
        }
        int filled = 0;
        for (int offset = 0; offset < TableSize; offset += 28)
        {
            filled += *(nint*)(UnityTypeRegistry.data + offset) != 0 ? 1 : 0;
        }
        Console.WriteLine("bridge: " + factories + " factories filled " + filled + " slots");

        // A list thunk: List<Vector3>.RemoveAt(1) and Count through NativeFunctionTable11's slots.
        List<Vector3> points = new List<Vector3> { Vector3.zero, Vector3.one, Vector3.up };
        long list = GCHandledObjects.ObjectToGCHandle(points);
        long index = 1;
        Call(401044, list, &index);
        Console.WriteLine("bridge: list count after RemoveAt(1) is " + GCHandledObjects.GCHandleToObject(Call(401016, list, null)) + ", last " + points[1]);

        // An object made through CollectionBridge.CreateInstance and a type activator.
        GCHandle activator = GCHandle.Alloc(new UIScenarioDetailsActivator());
        object created = GCHandledObjects.GCHandleToObject(CollectionBridge.CreateInstance(GCHandle.ToIntPtr(activator)));
        activator.Free();
        Console.WriteLine("bridge: the activator made a " + created.GetType().Name);

        // A file read through the storage thunks: the language folder, its files, then "en".
        IntPtr path = Marshal.StringToHGlobalUni(Path.Combine(EngineHost.ResourcesPath, "Data", "Languages"));
        long folder = Result<StorageFolder>(Call(685356, 0, (long*)&path));
        Marshal.FreeHGlobal(path);
        IReadOnlyList<StorageFile> files = (IReadOnlyList<StorageFile>)GCHandledObjects.GCHandleToObject(Result<IReadOnlyList<StorageFile>>(Call(685272, folder, null)));
        Console.WriteLine("bridge: the language folder holds " + string.Join(", ", files.Select(f => f.Name)));
        IntPtr name = Marshal.StringToHGlobalUni("en");
        long file = Result<StorageFile>(Call(685244, folder, (long*)&name));
        Marshal.FreeHGlobal(name);
        IRandomAccessStream stream = (IRandomAccessStream)GCHandledObjects.GCHandleToObject(Result<IRandomAccessStream>(Call(684376, file, null)));
        using (StreamReader reader = new StreamReader(((RandomAccessStream)stream).Stream))
        {
            Console.WriteLine("bridge: " + GCHandledObjects.GCHandleToObject(Call(683984, file, null)) + " begins: " + reader.ReadLine());
        }

        NativeMemory.Free((void*)UnityTypeRegistry.data);
        UnityTypeRegistry.data = 0;
    }

    static long Call(int offset, long instance, long* args)
    {
        return ((delegate*<long, long*, long>)*(nint*)(UnityTypeRegistry.data + offset))(instance, args);
    }

    // The handle of an asynchronous operation's result, once its status (read through its slot) is Completed.
    static long Result<T>(long operation)
    {
        AsyncStatus status = (AsyncStatus)GCHandledObjects.GCHandleToObject(Call(681268, operation, null));
        AsyncOperation<T> done = (AsyncOperation<T>)GCHandledObjects.GCHandleToObject(operation);
        if (status != AsyncStatus.Completed)
        {
            throw done.ErrorCode;
        }
        return GCHandledObjects.ObjectToGCHandle(done.GetResults());
    }
}
