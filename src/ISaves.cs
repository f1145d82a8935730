/*
 * Defines the save-slot operations as virtual methods whose base versions do nothing or return
 * defaults (null, an empty string or an empty list), so a subclass supplies the real storage. Each
 * static Invoke method is a native-facing entry point. It turns the instance GC handle back into
 * the ISaves object and reads its arguments from the args block. It then calls the matching
 * virtual method so that overrides run, and returns either a GC handle for the result or -1 when
 * the call returns nothing. The Unity serialization hooks follow the same pattern and have empty
 * bodies.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using WinRTBridge;

public partial class ISaves : MonoBehaviour, IUnitySerializable
{
	/// <summary>
	/// Version number for current saves; SaveMetaData marks parsed metadata valid only when its
	/// version equals 3, the same value, and its parameterless constructor stamps 3.
	/// </summary>
	public const int CURRENT_SAVE_VERSION = 3;

	public virtual void DeleteGame(int slotID)
	{
	}

	public virtual void SaveGame(string str, Texture2D tex, ISaves.SaveMetaData data, string replayData)
	{
	}

	public virtual ISaves.SaveMetaData GetMetaData(int slotID)
	{
		return null;
	}

	public virtual List<ISaves.SaveMetaData> GetSavedGames()
	{
		// Returns a fresh empty list rather than null, so a caller can iterate the result without
		// a null check when nothing overrides this.
		return new List<ISaves.SaveMetaData>();
	}

	public virtual string LoadGame(int slotID)
	{
		return "";
	}

	public virtual string LoadReplayData(int slotID)
	{
		return null;
	}

	public virtual void LoadInfectionTextures(int slotID)
	{
	}

	public virtual ISaves.SaveMetaData GetLastSave()
	{
		return null;
	}

	public ISaves()
	{
	}

	protected internal ISaves(UIntPtr dummy) : base(dummy)
	{
	}

	/// <summary>
	/// The slot number is read as a 32-bit int from the start of the args block; -1 is the fixed
	/// result for wrapped calls that return nothing.
	/// </summary>
	public static unsafe long InvokeDeleteGame(long instance, long* args)
	{
		((ISaves)((GCHandledObjects.GCHandleToObject(instance)))).DeleteGame(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeGetLastSave(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(((ISaves)((GCHandledObjects.GCHandleToObject(instance)))).GetLastSave());
	}

	public static unsafe long InvokeGetMetaData(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(((ISaves)((GCHandledObjects.GCHandleToObject(instance)))).GetMetaData(*(int*)args));
	}

	public static unsafe long InvokeGetSavedGames(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(((ISaves)((GCHandledObjects.GCHandleToObject(instance)))).GetSavedGames());
	}

	public static unsafe long InvokeLoadGame(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(((ISaves)((GCHandledObjects.GCHandleToObject(instance)))).LoadGame(*(int*)args));
	}

	public static unsafe long InvokeLoadInfectionTextures(long instance, long* args)
	{
		((ISaves)((GCHandledObjects.GCHandleToObject(instance)))).LoadInfectionTextures(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeLoadReplayData(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(((ISaves)((GCHandledObjects.GCHandleToObject(instance)))).LoadReplayData(*(int*)args));
	}

	/// <summary>
	/// Argument slots: 0 and 3 hold pointers to UTF-16 strings that PtrToStringUni copies, 1 holds
	/// a GC handle to the texture, and 2 holds a GC handle to the metadata.
	/// </summary>
	public static unsafe long InvokeSaveGame(long instance, long* args)
	{
		((ISaves)((GCHandledObjects.GCHandleToObject(instance)))).SaveGame(Marshal.PtrToStringUni((IntPtr)((void*)(*(long*)args))), ((Texture2D)((GCHandledObjects.GCHandleToObject(args[1])))), ((ISaves.SaveMetaData)((GCHandledObjects.GCHandleToObject(args[2])))), Marshal.PtrToStringUni((IntPtr)((void*)(*(long*)(args + 3)))));
		return -1L;
	}

	public override void Unity_Serialize(int depth)
	{
	}

	public override void Unity_Deserialize(int depth)
	{
	}

	public override void Unity_RemapPPtrs(int depth)
	{
	}

	public static unsafe long InvokeUnityDeserialize(long instance, long* args)
	{
		((ISaves)((GCHandledObjects.GCHandleToObject(instance)))).Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((ISaves)((GCHandledObjects.GCHandleToObject(instance)))).Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public static unsafe long InvokeUnitySerialize(long instance, long* args)
	{
		((ISaves)((GCHandledObjects.GCHandleToObject(instance)))).Unity_Serialize(*(int*)args);
		return -1L;
	}
}
