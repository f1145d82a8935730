/*
 * Builds a slash-separated path naming an object and all its ancestors, from the root down to the
 * object itself. Within this code ObjectPath is reached only through the static GetObjectPath, and
 * the component has no fields, so its serialization methods do nothing.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

public class UnityMenuFixTooltips : UnityEngine.MonoBehaviour, UnityEngine.IUnitySerializable
{
	/// <summary>
	/// Walks parent links upward, prepending each name: "Label" under "Button" under "Menu" gives
	/// "/Menu/Button/Label". An object with no parent yields just "/" plus its name.
	/// </summary>
	private static string ObjectPath( UnityEngine.GameObject object_ )
	{
		string hierarchicalPath = "/" + object_.name;
		while ( object_.transform.parent != null )
		{
			object_ = object_.transform.parent.gameObject;
			hierarchicalPath = "/" + object_.name + hierarchicalPath;
		}
		return hierarchicalPath;
	}

	public UnityMenuFixTooltips() {}

#region IUnitySerializable implementation
    public override void Unity_Serialize( int depth )
    {
    }

    public override void Unity_Deserialize( int depth )
    {
    }

    public override void Unity_RemapPPtrs( int depth )
    {
    }

#endregion

#region WinRT auto-generated code

    protected internal UnityMenuFixTooltips( System.UIntPtr dummy ) : base( dummy ) {}

    /// <summary>
    /// Ignores the instance argument, reads the GameObject handle from args[0] and returns a handle
    /// to the resulting string.
    /// </summary>
    public static unsafe long GetObjectPath(long instance, long* args)
    {
        return WinRTBridge.GCHandledObjects.ObjectToGCHandle(ObjectPath(((UnityEngine.GameObject)WinRTBridge.GCHandledObjects.GCHandleToObject(*args))));
    }

    public static unsafe long InvokeUnityDeserialize(long instance, long* args)
    {
        ((UnityMenuFixTooltips)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
    {
        ((UnityMenuFixTooltips)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
        return -1L;
    }

    public static unsafe long InvokeUnitySerialize(long instance, long* args)
    {
        ((UnityMenuFixTooltips)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
        return -1L;
    }

#endregion
}
