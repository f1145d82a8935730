/*
 * Exposes NecroaReanimateDisplay to outside callers through long handles. panel and number are
 * read and written via WinRTBridge.GCHandledObjects, and Invoke stubs reach the static pool
 * methods, StartDisplay and Update. Serialization writes the inherited min and max floats first at
 * every depth and then panel and number under the depth guard, and Unity_Deserialize reads them
 * back in that same order.
 */
using System;
using UnityEngine;

public partial class NecroaReanimateDisplay : ScaleObject, UnityEngine.IUnitySerializable
{
    public static long GetPanel(object instance) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((NecroaReanimateDisplay)instance).panel); }
    public static void SetPanel(object instance, long value) { ((NecroaReanimateDisplay)instance).panel = (UIPanel)WinRTBridge.GCHandledObjects.GCHandleToObject(value); }
    public static long GetNumber(object instance) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((NecroaReanimateDisplay)instance).number); }
    public static void SetNumber(object instance, long value) { ((NecroaReanimateDisplay)instance).number = (UILabel)WinRTBridge.GCHandledObjects.GCHandleToObject(value); }
    public static unsafe long InvokeBufferDisplay(long instance, long* args)
    {
        // BufferDisplay is static, so the instance handle is ignored and the display to pool comes
        // from the handle in args[0].
        NecroaReanimateDisplay.BufferDisplay((NecroaReanimateDisplay)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)(args + 0)));
        return -1L;
    }
    public static unsafe long InvokeCreateDisplay(long instance, long* args)
    {
        // Returns a handle to the pooled display, or to null when the pool is empty. The instance
        // handle and args are not read.
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(NecroaReanimateDisplay.CreateDisplay());
    }
    public static unsafe long InvokeStartDisplay(long instance, long* args)
    {
        ((NecroaReanimateDisplay)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).StartDisplay((*(long*)(args + 0)),(*(UnityEngine.Vector3*)(*(IntPtr*)(args + 1)).ToPointer()));
        return -1L;
    }
    public override void Unity_Deserialize(int depth)
    {
        // min and max come before the depth-guarded references because Unity_Serialize writes them
        // first. Reordering either side would misread every later value.
        min = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        max = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        if (depth <= 7) panel = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UIPanel;
        if (depth <= 7) number = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
    }
    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        ((NecroaReanimateDisplay)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize((*(int*)(args + 0)));
        return -1L;
    }

    public override void Unity_RemapPPtrs(int depth)
    {
        // A replacement that is not a UIPanel or UILabel respectively becomes null through the as
        // cast.
        if (panel != null) panel = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(panel) as UIPanel;
        if (number != null) number = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(number) as UILabel;
    }
    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        ((NecroaReanimateDisplay)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs((*(int*)(args + 0)));
        return -1L;
    }

    public override void Unity_Serialize(int depth)
    {
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(min);
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(max);
        if (depth <= 7) UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(panel);
        if (depth <= 7) UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(number);
    }
    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        ((NecroaReanimateDisplay)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize((*(int*)(args + 0)));
        return -1L;
    }

    public static unsafe long InvokeUpdate(long instance, long* args)
    {
        ((NecroaReanimateDisplay)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update();
        return -1L;
    }
}
