/*
 * Lets outside callers reach ButtonToggler through numbers rather than object references. Static
 * getters and setters turn the stateOn and stateOff fields into long handles and back through
 * WinRTBridge.GCHandledObjects, and startState passes as a plain bool. Each Invoke stub turns its
 * instance handle back into the component, reads any argument from the long* block, calls the
 * matching method and returns -1. Unity_Serialize and Unity_Deserialize visit stateOn, stateOff,
 * startState and then Align in the same order, so the reader consumes exactly what the writer
 * produced.
 */
using UnityEngine;

public partial class ButtonToggler : MonoBehaviour, UnityEngine.IUnitySerializable
{
    public static long GetStateOn(object instance) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ButtonToggler)instance).stateOn); }
    /// <summary>
    /// The resolved object is cast to GameObject, so a handle to an object of another type throws
    /// InvalidCastException instead of being stored.
    /// </summary>
    public static void SetStateOn(object instance, long value) { ((ButtonToggler)instance).stateOn = (UnityEngine.GameObject)WinRTBridge.GCHandledObjects.GCHandleToObject(value); }
    public static long GetStateOff(object instance) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ButtonToggler)instance).stateOff); }
    public static void SetStateOff(object instance, long value) { ((ButtonToggler)instance).stateOff = (UnityEngine.GameObject)WinRTBridge.GCHandledObjects.GCHandleToObject(value); }
    public static bool GetStartState(object instance) { return ((ButtonToggler)instance).startState; }
    public static void SetStartState(object instance, bool value) { ((ButtonToggler)instance).startState = value; }
    public static unsafe long InvokeChangeState(long instance, long* args)
    {
        ((ButtonToggler)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ChangeState();
        return -1L;
    }
    public static unsafe long InvokeOnEnable(long instance, long* args)
    {
        ((ButtonToggler)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).OnEnable();
        return -1L;
    }
    public static unsafe long InvokeSetState(long instance, long* args)
    {
        ((ButtonToggler)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetState((*(bool*)(args + 0)));
        return -1L;
    }
    public override void Unity_Deserialize(int depth)
    {
        // Object references are read only when depth is 7 or less, which matches the guard in
        // Unity_Serialize. startState is read at every depth, so changing a guard on one side
        // alone shifts every later read.
        if (depth <= 7) stateOn = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
        if (depth <= 7) stateOff = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
        startState = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
        // This mirrors the Align that follows WriteBoolean in Unity_Serialize, so both sides leave
        // the stream at the same position.
        UnityEngine.Serialization.SerializedStateReader.Instance.Align();
    }
    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        ((ButtonToggler)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize((*(int*)(args + 0)));
        return -1L;
    }

    public override void Unity_RemapPPtrs(int depth)
    {
        // Only non-null references are replaced, and at any depth. A replacement that is not a
        // GameObject becomes null through the as cast.
        if (stateOn != null) stateOn = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(stateOn) as UnityEngine.GameObject;
        if (stateOff != null) stateOff = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(stateOff) as UnityEngine.GameObject;
    }
    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        ((ButtonToggler)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs((*(int*)(args + 0)));
        return -1L;
    }

    public override void Unity_Serialize(int depth)
    {
        // Writes in the order stateOn, stateOff, startState, which is the order Unity_Deserialize
        // reads them back.
        if (depth <= 7) UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(stateOn);
        if (depth <= 7) UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(stateOff);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(startState);
        UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
    }
    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        ((ButtonToggler)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize((*(int*)(args + 0)));
        return -1L;
    }
}
