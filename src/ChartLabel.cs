/*
 * Shows a percentage on a UILabel next to an icon sprite and exposes both references to outside
 * callers as long handles. SetPercent and its Invoke stub write to the label. Unity_Serialize and
 * Unity_Deserialize save and restore icon and then percent under the same depth guard, and
 * Unity_RemapPPtrs replaces each non-null reference.
 */
using UnityEngine;

public class ChartLabel : MonoBehaviour, UnityEngine.IUnitySerializable
{
    public UISprite icon;
    public UILabel percent;

    /// <summary>
    /// Zero is shown as "&lt;1%" instead of "0%". Any other value is printed unchanged with a
    /// percent sign, so 37 gives "37%", -5 gives "-5%" and 150 gives "150%", because nothing here
    /// clamps it.
    /// </summary>
    public void SetPercent(int p)
    {
        if (p == 0)
        {
            percent.text = "<1%";
            return;
        }
        percent.text = p.ToString() + "%";
    }

    public static long GetIcon(object instance) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ChartLabel)instance).icon); }
    public static void SetIcon(object instance, long value) { ((ChartLabel)instance).icon = (UISprite)WinRTBridge.GCHandledObjects.GCHandleToObject(value); }
    public static long GetPercentLabel(object instance) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((ChartLabel)instance).percent); }
    public static void SetPercentLabel(object instance, long value) { ((ChartLabel)instance).percent = (UILabel)WinRTBridge.GCHandledObjects.GCHandleToObject(value); }
    public static unsafe long InvokeSetPercent(long instance, long* args)
    {
        ((ChartLabel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetPercent((*(int*)(args + 0)));
        return -1L;
    }
    public override void Unity_Deserialize(int depth)
    {
        // Both references are read only when depth is 7 or less, the same guard Unity_Serialize
        // uses when writing them.
        if (depth <= 7) icon = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UISprite;
        if (depth <= 7) percent = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UILabel;
    }
    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        ((ChartLabel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize((*(int*)(args + 0)));
        return -1L;
    }

    public override void Unity_RemapPPtrs(int depth)
    {
        // A replacement that is not the expected UISprite or UILabel becomes null through the as
        // cast.
        if (icon != null) icon = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(icon) as UISprite;
        if (percent != null) percent = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(percent) as UILabel;
    }
    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        ((ChartLabel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs((*(int*)(args + 0)));
        return -1L;
    }

    public override void Unity_Serialize(int depth)
    {
        if (depth <= 7) UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(icon);
        if (depth <= 7) UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(percent);
    }
    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        ((ChartLabel)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize((*(int*)(args + 0)));
        return -1L;
    }
}
