/*
 * Gives outside callers access to CountryBorder through long handles. The two UISprite fields are
 * read and written via WinRTBridge.GCHandledObjects. Each Invoke stub resolves the instance
 * handle, unpacks its bool arguments from the long* block and calls the component. Serialization
 * writes and reads boarderIcon and then boarderClosed under the same depth guard, and pointer
 * remapping replaces each sprite that is non-null.
 */
using UnityEngine;

public partial class CountryBorder : MonoBehaviour, UnityEngine.IUnitySerializable
{
    public static long GetBoarderIcon(object instance) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((CountryBorder)instance).boarderIcon); }
    public static void SetBoarderIcon(object instance, long value) { ((CountryBorder)instance).boarderIcon = (UISprite)WinRTBridge.GCHandledObjects.GCHandleToObject(value); }
    public static long GetBoarderClosed(object instance) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((CountryBorder)instance).boarderClosed); }
    public static void SetBoarderClosed(object instance, long value) { ((CountryBorder)instance).boarderClosed = (UISprite)WinRTBridge.GCHandledObjects.GCHandleToObject(value); }
    public static unsafe long InvokeSetBorderState(long instance, long* args)
    {
        ((CountryBorder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetBorderState((*(bool*)(args + 0)));
        return -1L;
    }
    public static unsafe long InvokeSetBorderVisable(long instance, long* args)
    {
        ((CountryBorder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetBorderVisable((*(bool*)(args + 0)),(*(bool*)(args + 1)));
        return -1L;
    }
    public override void Unity_Deserialize(int depth)
    {
        // Reads happen only when depth is 7 or less, which mirrors Unity_Serialize and keeps
        // reader and writer at the same stream position.
        if (depth <= 7) boarderIcon = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UISprite;
        if (depth <= 7) boarderClosed = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UISprite;
    }
    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        ((CountryBorder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize((*(int*)(args + 0)));
        return -1L;
    }

    public override void Unity_RemapPPtrs(int depth)
    {
        // Each field is replaced only when it is non-null. A replacement that is not a UISprite
        // becomes null through the as cast.
        if (boarderIcon != null) boarderIcon = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(boarderIcon) as UISprite;
        if (boarderClosed != null) boarderClosed = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(boarderClosed) as UISprite;
    }
    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        ((CountryBorder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs((*(int*)(args + 0)));
        return -1L;
    }

    public override void Unity_Serialize(int depth)
    {
        if (depth <= 7) UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(boarderIcon);
        if (depth <= 7) UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(boarderClosed);
    }
    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        ((CountryBorder)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize((*(int*)(args + 0)));
        return -1L;
    }
}
