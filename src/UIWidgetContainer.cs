/*
 * An empty Unity component whose serialization hooks do nothing; static entry points turn an
 * instance handle back into the component and forward a depth value to the matching hook.
 */
using System;

[UnityEngine.AddComponentMenu("NGUI/Interaction/Widget Container")]
public class UIWidgetContainer : UnityEngine.MonoBehaviour, UnityEngine.IUnitySerializable
{
	public UIWidgetContainer()
	{}

	public override void Unity_Serialize(int depth)
	{}

	public override void Unity_Deserialize(int depth)
	{}

	public override void Unity_RemapPPtrs(int depth)
	{}

	protected internal UIWidgetContainer( System.UIntPtr dummy ) : base(dummy) {}
	
	/// <summary>
	/// Reads depth as an int from the start of args, which must point to readable memory, and
	/// always returns -1.
	/// </summary>
	public static unsafe long InvokeDeserialize(long instance, long *args)
	{
		((UIWidgetContainer) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
		return -1;
	}
	public static unsafe long InvokeRemapPPtrs(long instance, long *args)
	{
		((UIWidgetContainer) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
		return -1;
	}
	public static unsafe long InvokeSerialize(long instance, long *args)
	{
		((UIWidgetContainer) WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
		return -1;
	}
	
}
