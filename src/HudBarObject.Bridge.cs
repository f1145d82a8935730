/*
 * Gives outside callers access to HudBarObject. The infected and dead GameObjects move as long
 * handles, and Invoke stubs unpack a float for the two bar factors or a pinned long array for the
 * tooltip counts. Serialization stores infected, dead, and then the tooltips list as an Int32
 * count followed by that many object references. Unity_Deserialize reads the same sequence and
 * builds a new list. Remapping replaces the two GameObjects whenever they are non-null and
 * replaces every tooltip entry under the depth guard.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class HudBarObject : MonoBehaviour, UnityEngine.IUnitySerializable
{
    public static long GetInfected(object instance) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((HudBarObject)instance).infected); }
    public static void SetInfected(object instance, long value) { ((HudBarObject)instance).infected = (UnityEngine.GameObject)WinRTBridge.GCHandledObjects.GCHandleToObject(value); }
    public static long GetDead(object instance) { return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((HudBarObject)instance).dead); }
    public static void SetDead(object instance, long value) { ((HudBarObject)instance).dead = (UnityEngine.GameObject)WinRTBridge.GCHandledObjects.GCHandleToObject(value); }
    public static unsafe long InvokeSetDeadFactor(long instance, long* args)
    {
        ((HudBarObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetDeadFactor((*(System.Single*)(args + 0)));
        return -1L;
    }
    public static unsafe long InvokeSetInfectedFactor(long instance, long* args)
    {
        ((HudBarObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetInfectedFactor((*(System.Single*)(args + 0)));
        return -1L;
    }
    public static unsafe long InvokeSetTooltipCounts(long instance, long* args)
    {
        ((HudBarObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetTooltipCounts((long[])WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*(long*)(args + 0)));
        return -1L;
    }
    public override void Unity_Deserialize(int depth)
    {
        if (depth <= 7) infected = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
        if (depth <= 7) dead = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject;
        if (depth <= 7)
        {
            {
                // The list is replaced wholesale, so a stored count of 0 yields an empty list,
                // never null, even when the list was null at write time.
                var _tmp_array = new System.Collections.Generic.List<TooltipPopulationBarObject>();
                // The count is stored as Int32 and widened to long for the loop. A count of 3
                // reads exactly three references in order, and any reference that is not a
                // TooltipPopulationBarObject becomes a null entry through the as cast.
                long _tmp_num_elements = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
                {
                    for (long _tmp_i = 0; _tmp_i < _tmp_num_elements; _tmp_i++)
                    {
                        _tmp_array.Add(UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as TooltipPopulationBarObject);
                    }
                }
                tooltips = _tmp_array;
            }
        }
    }
    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        ((HudBarObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize((*(int*)(args + 0)));
        return -1L;
    }

    public override void Unity_RemapPPtrs(int depth)
    {
        if (infected != null) infected = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(infected) as UnityEngine.GameObject;
        if (dead != null) dead = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(dead) as UnityEngine.GameObject;
        // Tooltip entries, including null ones, are remapped only when depth is 7 or less, while
        // infected and dead above are remapped at any depth.
        if (depth <= 7)
        {
            if (tooltips != null)
            {
                for (int _tmp_i = 0; _tmp_i < tooltips.Count; _tmp_i++) tooltips[_tmp_i] = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(tooltips[_tmp_i]) as TooltipPopulationBarObject;
            }
        }
    }
    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        ((HudBarObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs((*(int*)(args + 0)));
        return -1L;
    }

    public override void Unity_Serialize(int depth)
    {
        if (depth <= 7) UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(infected);
        if (depth <= 7) UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(dead);
        if (depth <= 7)
        {
            // The count goes first so the reader knows how many references follow. A null list
            // writes 0 and no elements.
            var _tmp_size = tooltips == null ? 0 : (int)tooltips.Count;
            UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(_tmp_size);
            if (_tmp_size > 0)
            {
                for (int _tmp_i = 0; _tmp_i < _tmp_size; _tmp_i++) UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(tooltips[_tmp_i]);
            }
        }
    }
    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        ((HudBarObject)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize((*(int*)(args + 0)));
        return -1L;
    }
}
