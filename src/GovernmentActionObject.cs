/*
 * Shows one line of action text on a UILabel and exposes that label and SetAction to outside
 * callers. The label travels as a long handle, and InvokeSetAction turns the pointer in args[0]
 * into a string with Marshal.PtrToStringUni before passing it on. The label is saved and restored
 * under the same depth guard and is remapped when it is non-null.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

public class GovernmentActionObject : MonoBehaviour, UnityEngine.IUnitySerializable
{

    public UILabel actionText;

    /// <summary>
    /// The text is assigned unchanged, and actionText must already be assigned in the scene or
    /// through SetActionText.
    /// </summary>
    public void SetAction(string text)
    {
        actionText.text = text;
    }

    public static long GetActionText(object instance) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((GovernmentActionObject)instance).actionText); }
    public static void SetActionText(object instance, long value) { ((GovernmentActionObject)instance).actionText = (UILabel)WinRTBridge.GCHandledObjects.GCHandleToObject(value); }
    public static unsafe long InvokeSetAction(long instance, long* args)
    {
        ((GovernmentActionObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetAction(Marshal.PtrToStringUni(*((IntPtr*)(args + 0))));
        return -1L;
    }
    public override void Unity_Deserialize(int depth)
    {
        // The label is read only when depth is 7 or less, which matches the single write in
        // Unity_Serialize.
        if (depth <= 7) actionText = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
    }
    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        ((GovernmentActionObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize((*(int*)(args + 0)));
        return -1L;
    }

    public override void Unity_RemapPPtrs(int depth)
    {
        // A replacement that is not a UILabel becomes null through the as cast.
        if (actionText != null) actionText = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(actionText) as UILabel;
    }
    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        ((GovernmentActionObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs((*(int*)(args + 0)));
        return -1L;
    }

    public override void Unity_Serialize(int depth)
    {
        if (depth <= 7) UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(actionText);
    }
    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        ((GovernmentActionObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize((*(int*)(args + 0)));
        return -1L;
    }
}
