/*
 * Holds a fixed width and height that UIDynamicGrid reads as this object's size when placing it;
 * the values come only from its serialized fields and nothing here measures the object. The static
 * methods forward serialization calls received through a GC handle.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

public class UIDynamicWidget : UnityEngine.MonoBehaviour, UnityEngine.IUnitySerializable
{
	public int width;
	public int height;

	public UIDynamicWidget() {}

#region IUnitySerializable implementation
    /// <summary>
    /// Writes width then height, matching the order Unity_Deserialize reads them back.
    /// </summary>
    public override void Unity_Serialize( int depth )
    {
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(this.width);
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(this.height);
    }

    public override void Unity_Deserialize( int depth )
    {
		this.width = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
		this.height = UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
    }

    public override void Unity_RemapPPtrs( int depth )
    {
    }

#endregion

#region WinRT auto-generated code

    protected internal UIDynamicWidget( System.UIntPtr dummy ) : base( dummy ) {}

    /// <summary>
    /// The instance argument is a GC handle; the depth is read as an int from the first argument
    /// slot and the call returns -1.
    /// </summary>
    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        ((UIDynamicWidget)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        ((UIDynamicWidget)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        ((UIDynamicWidget)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
        return -1L;
    }

#endregion
}
