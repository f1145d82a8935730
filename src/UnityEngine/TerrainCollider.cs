/*
 * Routes the terrainData property through native internal calls, and adds static bridge entry
 * points that resolve a GC handle to the collider, then read or write that property.
 */
using System;
using UnityEngineProxy;
namespace UnityEngine
{
public sealed class TerrainCollider : Collider
{
	public TerrainData terrainData
	{
		[WrapperlessIcall]
		get
		{
			return (TerrainData)InternalCalls.TerrainCollider_Get_Custom_PropTerrainData(this);
		}
		[WrapperlessIcall]
		set
		{
			InternalCalls.TerrainCollider_Set_Custom_PropTerrainData(this, value);
		}
	}
	public TerrainCollider()
	{
	}
	internal TerrainCollider(UIntPtr dummy) : base(dummy)
	{
	}

		public static unsafe long GetTerrainData(long instance, long* args)
		{
			// The TerrainData result goes back to the caller as a handle.
			return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((TerrainCollider)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).terrainData);
		}

		/// <summary>
		/// The first args slot holds the new TerrainData's handle. The method returns -1.
		/// </summary>
		public static unsafe long SetTerrainData(long instance, long* args)
		{
			((TerrainCollider)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).terrainData = ((TerrainData)WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)args));

			return -1;
		}
}
}
