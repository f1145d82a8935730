/*
 * Shows a date on a UILabel and exposes that label and a UITable field to outside callers as long
 * handles. InvokeSetData converts the UTF-16 pointer in args[0] with Marshal.PtrToStringUni before
 * calling SetData. Serialization writes dateText and then newsParent under the depth guard,
 * Unity_Deserialize reads them back in that order, and remapping replaces each reference that is
 * non-null.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

public class NewsDateObject : MonoBehaviour, UnityEngine.IUnitySerializable
{

    public UILabel dateText;
    public UITable newsParent;

    public void SetData(string date)
    {
        dateText.text = date;
    }

    public static long GetDateText(object instance) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((NewsDateObject)instance).dateText); }
    /// <summary>
    /// The resolved object is cast to UILabel, so a handle to an object of another type throws
    /// InvalidCastException.
    /// </summary>
    public static void SetDateText(object instance, long value) { ((NewsDateObject)instance).dateText = (UILabel)WinRTBridge.GCHandledObjects.GCHandleToObject(value); }
    public static long GetNewsParent(object instance) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((NewsDateObject)instance).newsParent); }
    /// <summary>
    /// The same cast rule applies here with UITable.
    /// </summary>
    public static void SetNewsParent(object instance, long value) { ((NewsDateObject)instance).newsParent = (UITable)WinRTBridge.GCHandledObjects.GCHandleToObject(value); }
    public static unsafe long InvokeSetData(long instance, long* args)
    {
        ((NewsDateObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetData(Marshal.PtrToStringUni(*((IntPtr*)(args + 0))));
        return -1L;
    }
    public override void Unity_Deserialize(int depth)
    {
        // Both reads require depth to be 7 or less, as both writes do in Unity_Serialize, and the
        // order dateText then newsParent must match on both sides.
        if (depth <= 7) dateText = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
        if (depth <= 7) newsParent = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UITable;
    }
    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        ((NewsDateObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize((*(int*)(args + 0)));
        return -1L;
    }

    public override void Unity_RemapPPtrs(int depth)
    {
        // A replacement that is not a UILabel or UITable respectively becomes null through the as
        // cast.
        if (dateText != null) dateText = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(dateText) as UILabel;
        if (newsParent != null) newsParent = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(newsParent) as UITable;
    }
    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        ((NewsDateObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs((*(int*)(args + 0)));
        return -1L;
    }

    public override void Unity_Serialize(int depth)
    {
        // Written in the same order Unity_Deserialize reads them, so any new field must be added
        // at the same position in both methods.
        if (depth <= 7) UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(dateText);
        if (depth <= 7) UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(newsParent);
    }
    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        ((NewsDateObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize((*(int*)(args + 0)));
        return -1L;
    }
}
