/*
 * Calls native-call thunks from managed code and checks a serialize round trip. The bridge tests
 * give UnityTypeRegistry.data a zeroed block, let NativeFunctionTable11 write function pointers
 * into its slots, and call a List<Vector3> thunk through its slot. Objects pass between both sides
 * as GC handle values. The second test writes a PMTransitionTrigger with Unity_Serialize and reads
 * it into another with Unity_Deserialize through the shared SerializedStateWriter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Internal;
using UnityEngine.Internal.Types;
using UnityEngine.Serialization;
using WinRTBridge;
using Xunit;

public unsafe class BridgeTests : IDisposable
{
    // NativeFunctionTable11 fills List<Vector3>'s slots: RemoveAt at 401044, Count at 401016.
    public BridgeTests()
    {
        // xUnit builds a new instance for each test, so every test gets a fresh zeroed block. The
        // block must exist before the table's constructor writes into it, and its 401240 bytes
        // reach past the highest slot read here.
        UnityTypeRegistry.data = (nint)NativeMemory.AllocZeroed(401240);
        new NativeFunctionTable11();
    }

    public void Dispose()
    {
        NativeMemory.Free((void*)UnityTypeRegistry.data);
        UnityTypeRegistry.data = 0;
    }

    static long CallSlot(int offset, long instance, long* args)
    {
        // Reads the pointer stored at data + offset and calls it as a function of (instance,
        // args), returning its long result unchanged.
        return ((delegate*<long, long*, long>)*(nint*)(UnityTypeRegistry.data + offset))(instance, args);
    }

    [Fact]
    public void ListThunksCalledThroughTheirSlotsWorkOnTheHandledList()
    {
        List<Vector3> points = new List<Vector3> { Vector3.zero, Vector3.one, Vector3.up };
        // The thunks take the list as a GC handle value, not as a reference.
        long list = GCHandledObjects.ObjectToGCHandle(points);
        long index = 1;

        // &index is the argument array, and its first element, 1, makes RemoveAt drop Vector3.one.
        long removed = CallSlot(401044, list, &index);
        // Count takes no arguments, and its result is a handle that GCHandleToObject turns back
        // into the boxed count.
        long count = CallSlot(401016, list, null);

        Assert.Equal(-1L, removed);
        Assert.Equal(2, GCHandledObjects.GCHandleToObject(count));
        Assert.Equal(new[] { Vector3.zero, Vector3.up }, points);
    }

    [Fact]
    public void TransitionTriggerDeserializesWhatItSerialized()
    {
        EngineHost.Reset();
        // The shared writer is emptied so that only what Source writes is read back.
        SerializedStateWriter.Instance.Clear();
        PMPanel panel = new GameObject("Panel").AddComponent<PMPanel>();
        PMTransitionTrigger source = new GameObject("Source").AddComponent<PMTransitionTrigger>();
        source.transition = new PMTransition(null, panel, TransitionOperation.Hide, 0.5f);
        source.transition.targetScreenName = "Game";
        source.transition.hide = true;
        source.transition.posTo = new Vector3(1f, 2f, 3f);
        PMTransitionTrigger copy = new GameObject("Copy").AddComponent<PMTransitionTrigger>();

        // Both calls use the argument 0, so Deserialize reads what Serialize just wrote, and the
        // panel comes back as the same object.
        source.Unity_Serialize(0);
        copy.Unity_Deserialize(0);

        Assert.Same(panel, copy.transition.pmPanel);
        Assert.Equal("Game", copy.transition.targetScreenName);
        Assert.True(copy.transition.hide);
        Assert.Equal(new Vector3(1f, 2f, 3f), copy.transition.posTo);
        Assert.Equal(TransitionOperation.Hide, copy.transition.view);
        Assert.Equal(0.5f, copy.transition.transitionDuration);
    }
}
