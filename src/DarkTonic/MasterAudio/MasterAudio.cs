/*
 * Static entry points let outside code read and write MasterAudio's serialized fields and call its
 * methods through long handles and raw argument buffers. The Get/Set pairs take an object that
 * must be a MasterAudio and copy one field in or out. Transform fields cross as long handles
 * through WinRTBridge.GCHandledObjects. The Process, Invoke and Export methods share one shape:
 * args points to consecutive 8-byte slots, one per parameter, each decoded by its type. The result
 * goes back as a long from ObjectToGCHandle, or as -1 when the called method returns nothing, and
 * the instance handle is resolved only where an instance member is used.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DarkTonic.MasterAudio;

namespace DarkTonic.MasterAudio {
	public partial class MasterAudio : MonoBehaviour, IUnitySerializable {
		/// <summary>
		/// Every Get/Set pair below works the same way: an unchecked cast of instance to
		/// MasterAudio, then a direct read or overwrite of one field. A non-MasterAudio argument
		/// throws InvalidCastException at the cast, and null throws NullReferenceException at the
		/// field access. No range check or other logic runs between the caller and the field.
		/// </summary>
		public static bool GetAreGroupsExpanded(object instance) {
			return ((MasterAudio)instance).areGroupsExpanded;
		}

		public static void SetAreGroupsExpanded(object instance, bool value) {
			((MasterAudio)instance).areGroupsExpanded = value;
		}

		/// <summary>
		/// A Transform cannot cross as a plain value, so the field is turned into a long handle by
		/// ObjectToGCHandle and the caller keeps that number. The setter below reverses the trip
		/// with GCHandleToObject and a cast to Transform, so a handle for any other type throws
		/// InvalidCastException.
		/// </summary>
		public static long GetSoundGroupTemplateHandle(object instance) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((MasterAudio)instance).soundGroupTemplate);
		}

		/// <summary>
		/// Expects a handle produced the same way as the getter's result; the object it resolves to
		/// replaces the template reference outright.
		/// </summary>
		public static void SetSoundGroupTemplateHandle(object instance, long value) {
			((MasterAudio)instance).soundGroupTemplate = (Transform)global::WinRTBridge.GCHandledObjects.GCHandleToObject(value);
		}

		/// <summary>
		/// Uses the same handle round trip as the group template pair above, but for the variation
		/// template field.
		/// </summary>
		public static long GetSoundGroupVariationTemplateHandle(object instance) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((MasterAudio)instance).soundGroupVariationTemplate);
		}

		public static void SetSoundGroupVariationTemplateHandle(object instance, long value) {
			((MasterAudio)instance).soundGroupVariationTemplate = (Transform)global::WinRTBridge.GCHandledObjects.GCHandleToObject(value);
		}

		public static bool GetBusesShownInNarrow(object instance) {
			return ((MasterAudio)instance).busesShownInNarrow;
		}

		public static void SetBusesShownInNarrow(object instance, bool value) {
			((MasterAudio)instance).busesShownInNarrow = value;
		}

		public static bool GetGroupByBus(object instance) {
			return ((MasterAudio)instance).groupByBus;
		}

		public static void SetGroupByBus(object instance, bool value) {
			((MasterAudio)instance).groupByBus = value;
		}

		public static bool GetShowGizmos(object instance) {
			return ((MasterAudio)instance).showGizmos;
		}

		public static void SetShowGizmos(object instance, bool value) {
			((MasterAudio)instance).showGizmos = value;
		}

		public static bool GetShowAdvancedSettings(object instance) {
			return ((MasterAudio)instance).showAdvancedSettings;
		}

		public static void SetShowAdvancedSettings(object instance, bool value) {
			((MasterAudio)instance).showAdvancedSettings = value;
		}

		public static bool GetShowLocalization(object instance) {
			return ((MasterAudio)instance).showLocalization;
		}

		public static void SetShowLocalization(object instance, bool value) {
			((MasterAudio)instance).showLocalization = value;
		}

		public static bool GetPlayListExpanded(object instance) {
			return ((MasterAudio)instance).playListExpanded;
		}

		public static void SetPlayListExpanded(object instance, bool value) {
			((MasterAudio)instance).playListExpanded = value;
		}

		public static bool GetPlaylistsExpanded(object instance) {
			return ((MasterAudio)instance).playlistsExpanded;
		}

		public static void SetPlaylistsExpanded(object instance, bool value) {
			((MasterAudio)instance).playlistsExpanded = value;
		}

		/// <summary>
		/// Float fields are stored exactly as given. For example, a spatial blend of 1.5 or -2 is
		/// written unchanged, because no clamping happens in these setters.
		/// </summary>
		public static float GetMusicSpatialBlend(object instance) {
			return ((MasterAudio)instance).musicSpatialBlend;
		}

		public static void SetMusicSpatialBlend(object instance, float value) {
			((MasterAudio)instance).musicSpatialBlend = value;
		}

		public static float GetMixerSpatialBlend(object instance) {
			return ((MasterAudio)instance).mixerSpatialBlend;
		}

		public static void SetMixerSpatialBlend(object instance, float value) {
			((MasterAudio)instance).mixerSpatialBlend = value;
		}

		public static float GetNewGroupSpatialBlend(object instance) {
			return ((MasterAudio)instance).newGroupSpatialBlend;
		}

		public static void SetNewGroupSpatialBlend(object instance, float value) {
			((MasterAudio)instance).newGroupSpatialBlend = value;	
		}

		/// <summary>
		/// Assigns the underscore-prefixed field itself, so only the stored number changes and no
		/// other code runs from this setter.
		/// </summary>
		public static float GetMasterAudioVolume(object instance) {
			return ((MasterAudio)instance)._masterAudioVolume;
		}

		public static void SetMasterAudioVolume(object instance, float value) {
			((MasterAudio)instance)._masterAudioVolume = value;
		}

		public static bool GetIgnoreTimeScale(object instance) {
			return ((MasterAudio)instance).ignoreTimeScale;
		}

		public static void SetIgnoreTimeScale(object instance, bool value) {
			((MasterAudio)instance).ignoreTimeScale = value;
		}

		public static bool GetUseGaplessPlaylists(object instance) {
			return ((MasterAudio)instance).useGaplessPlaylists;
		}

		public static void SetUseGaplessPlaylists(object instance, bool value) {
			((MasterAudio)instance).useGaplessPlaylists = value;
		}

		public static bool GetSaveRuntimeChanges(object instance) {
			return ((MasterAudio)instance).saveRuntimeChanges;
		}

		public static void SetSaveRuntimeChanges(object instance, bool value) {
			((MasterAudio)instance).saveRuntimeChanges = value;
		}

		public static bool GetPrioritizeOnDistance(object instance) {
			return ((MasterAudio)instance).prioritizeOnDistance;
		}

		public static void SetPrioritizeOnDistance(object instance, bool value) {
			((MasterAudio)instance).prioritizeOnDistance = value;
		}

		public static bool GetVisualAdvancedExpanded(object instance) {
			return ((MasterAudio)instance).visualAdvancedExpanded;
		}

		public static void SetVisualAdvancedExpanded(object instance, bool value) {
			((MasterAudio)instance).visualAdvancedExpanded = value;
		}

		public static bool GetLogAdvancedExpanded(object instance) {
			return ((MasterAudio)instance).logAdvancedExpanded;
		}

		public static void SetLogAdvancedExpanded(object instance, bool value) {
			((MasterAudio)instance).logAdvancedExpanded = value;
		}

		public static bool GetShowFadingSettings(object instance) {
			return ((MasterAudio)instance).showFadingSettings;
		}

		public static void SetShowFadingSettings(object instance, bool value) {
			((MasterAudio)instance).showFadingSettings = value;
		}

		public static bool GetStopZeroVolumeVariations(object instance) {
			return ((MasterAudio)instance).stopZeroVolumeVariations;
		}

		public static void SetStopZeroVolumeVariations(object instance, bool value) {
			((MasterAudio)instance).stopZeroVolumeVariations = value;
		}

		public static bool GetStopZeroVolumeGroups(object instance) {
			return ((MasterAudio)instance).stopZeroVolumeGroups;
		}

		public static void SetStopZeroVolumeGroups(object instance, bool value) {
			((MasterAudio)instance).stopZeroVolumeGroups = value;
		}

		public static bool GetStopZeroVolumeBuses(object instance) {
			return ((MasterAudio)instance).stopZeroVolumeBuses;
		}

		public static void SetStopZeroVolumeBuses(object instance, bool value) {
			((MasterAudio)instance).stopZeroVolumeBuses = value;
		}

		public static bool GetStopZeroVolumePlaylists(object instance) {
			return ((MasterAudio)instance).stopZeroVolumePlaylists;
		}

		public static void SetStopZeroVolumePlaylists(object instance, bool value) {
			((MasterAudio)instance).stopZeroVolumePlaylists = value;
		}

		public static bool GetResourceAdvancedExpanded(object instance) {
			return ((MasterAudio)instance).resourceAdvancedExpanded;
		}

		public static void SetResourceAdvancedExpanded(object instance, bool value) {
			((MasterAudio)instance).resourceAdvancedExpanded = value;
		}

		public static bool GetUseClipAgePriority(object instance) {
			return ((MasterAudio)instance).useClipAgePriority;
		}

		public static void SetUseClipAgePriority(object instance, bool value) {
			((MasterAudio)instance).useClipAgePriority = value;
		}

		/// <summary>
		/// Reads and writes the member spelled LogSounds with a capital L. It is a different member
		/// from the static LogSoundsEnabled that is exported further down.
		/// </summary>
		public static bool GetLogSounds(object instance) {
			return ((MasterAudio)instance).LogSounds;
		}

		public static void SetLogSounds(object instance, bool value) {
			((MasterAudio)instance).LogSounds = value;
		}

		public static bool GetLogCustomEvents(object instance) {
			return ((MasterAudio)instance).logCustomEvents;
		}

		public static void SetLogCustomEvents(object instance, bool value) {
			((MasterAudio)instance).logCustomEvents = value;
		}

		public static bool GetDisableLogging(object instance) {
			return ((MasterAudio)instance).disableLogging;
		}

		public static void SetDisableLogging(object instance, bool value) {
			((MasterAudio)instance).disableLogging = value;
		}

		public static bool GetShowMusicDucking(object instance) {
			return ((MasterAudio)instance).showMusicDucking;
		}

		public static void SetShowMusicDucking(object instance, bool value) {
			((MasterAudio)instance).showMusicDucking = value;
		}

		public static bool GetEnableMusicDucking(object instance) {
			return ((MasterAudio)instance).enableMusicDucking;
		}

		public static void SetEnableMusicDucking(object instance, bool value) {
			((MasterAudio)instance).enableMusicDucking = value;
		}

		/// <summary>
		/// Like every float here, the value is returned and stored without conversion or range
		/// check.
		/// </summary>
		public static float GetDefaultRiseVolStart(object instance) {
			return ((MasterAudio)instance).defaultRiseVolStart;
		}

		public static void SetDefaultRiseVolStart(object instance, float value) {
			((MasterAudio)instance).defaultRiseVolStart = value;
		}

		public static float GetDuckedVolumeMultiplier(object instance) {
			return ((MasterAudio)instance).duckedVolumeMultiplier;
		}

		public static void SetDuckedVolumeMultiplier(object instance, float value) {
			((MasterAudio)instance).duckedVolumeMultiplier = value;
		}

		public static float GetCrossFadeTime(object instance) {
			return ((MasterAudio)instance).crossFadeTime;
		}

		public static void SetCrossFadeTime(object instance, float value) {
			((MasterAudio)instance).crossFadeTime = value;
		}

		/// <summary>
		/// Like the master volume pair, this pair touches the underscore-prefixed backing field
		/// directly.
		/// </summary>
		public static float GetMasterPlaylistVolume(object instance) {
			return ((MasterAudio)instance)._masterPlaylistVolume;
		}

		public static void SetMasterPlaylistVolume(object instance, float value) {
			((MasterAudio)instance)._masterPlaylistVolume = value;
		}

		public static bool GetShowGroupSelect(object instance) {
			return ((MasterAudio)instance).showGroupSelect;
		}

		public static void SetShowGroupSelect(object instance, bool value) {
			((MasterAudio)instance).showGroupSelect = value;
		}

		public static bool GetShowCustomEvents(object instance) {
			return ((MasterAudio)instance).showCustomEvents;
		}

		public static void SetShowCustomEvents(object instance, bool value) {
			((MasterAudio)instance).showCustomEvents = value;
		}

		public static bool GetShowUnityMixerGroupAssignment(object instance) {
			return ((MasterAudio)instance).showUnityMixerGroupAssignment;
		}

		public static void SetShowUnityMixerGroupAssignment(object instance, bool value) {
			((MasterAudio)instance).showUnityMixerGroupAssignment = value;
		}

		/// <summary>
		/// Slot 0 holds a handle that is resolved and cast to BusFadeInfo, passed to bbq, and bbq's
		/// result is returned as a new handle. The instance argument is not read. A handle to
		/// another type throws InvalidCastException at the cast.
		/// </summary>
		public static unsafe long ProcessBusFadeInfo(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(bbq((BusFadeInfo)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}

		/// <summary>
		/// Same flow as ProcessBusFadeInfo, but slot 0 must resolve to a GroupFadeInfo and the call
		/// goes to bbr.
		/// </summary>
		public static unsafe long ProcessGroupFadeInfo(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(bbr((GroupFadeInfo)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}

		/// <summary>
		/// Both arguments are handles: slot 0 is cast to ICustomEventReceiver and args[1], the next
		/// 8 bytes, to Transform. The fixed -1 result tells the caller there is no value to
		/// resolve.
		/// </summary>
		public static unsafe long InvokeAddCustomEventReceiver(long instance, long* args) {
			AddCustomEventReceiver((ICustomEventReceiver)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*args), (Transform)global::WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]));
			return -1;
		}

		/// <summary>
		/// Shows the slot layout that all invokers use, with each parameter 8 bytes apart. Slot 0
		/// is a pointer to a null-terminated UTF-16 string read by PtrToStringUni. Slot 1 (byte 8)
		/// is the clip handle, slot 2 (byte 16) is a bool taken from its first byte, and slots 3
		/// and 4 (bytes 24 and 32) each hold a float in their first four bytes.
		/// </summary>
		public static unsafe long InvokeAddSongToPlaylist(long instance, long* args) {
			AddSongToPlaylist(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), (AudioClip)global::WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), *(sbyte*)((byte*)args + 16) != 0, *(float*)((byte*)args + 24), *(float*)((byte*)args + 32));
			return -1;
		}

		public static unsafe long InvokeAddSoundGroupToDuckList(long instance, long* args) {
			// (float*)(args + 1) steps a long pointer, so it lands on byte 8 and reads the float
			// from the first four bytes of slot 1. A zero pointer in slot 0 gives PtrToStringUni a
			// null string.
			AddSoundGroupToDuckList(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(float*)(args + 1));
			return -1;
		}

		/// <summary>
		/// Unlike the static invokers, this one resolves the instance handle and calls Awake on
		/// that object. A handle that does not resolve to a MasterAudio throws at the cast.
		/// </summary>
		public static unsafe long InvokeAwake(long instance, long* args) {
			((MasterAudio)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Awake();
			return -1;
		}

		public static unsafe long InvokeChangeBusPitch(long instance, long* args) {
			ChangeBusPitch(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(float*)(args + 1));
			return -1;
		}

		public static unsafe long InvokeChangePlaylistByName(long instance, long* args) {
			// The bool is read as the first byte of slot 1, and any nonzero byte counts as true.
			// For example, 1 and 255 both give true, and only 0 gives false.
			ChangePlaylistByName(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(sbyte*)(args + 1) != 0);
			return -1;
		}

		public static unsafe long InvokeChangePlaylistByNameAndTarget(long instance, long* args) {
			// Calls the overload of ChangePlaylistByName that takes two strings. Strings are in
			// slots 0 and 1 and the bool is in slot 2 at byte 16.
			ChangePlaylistByName(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)(args + 1)), *(sbyte*)((byte*)args + 16) != 0);
			return -1;
		}

		public static unsafe long InvokeChangePlaylistPitch(long instance, long* args) {
			// The argument order is string, float, string, in slots 0, 1 and 2. The second string
			// pointer is read at byte 16.
			ChangePlaylistPitch(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(float*)(args + 1), global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)((byte*)args + 16)));
			return -1;
		}

		public static unsafe long InvokeChangeVariationClip(long instance, long* args) {
			// The layout is string, bool, string, clip handle. The clip handle is read from byte
			// 24, which is the same address as args[3].
			ChangeVariationClip(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(sbyte*)(args + 1) != 0, global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)((byte*)args + 16)), (AudioClip)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)((byte*)args + 24))));
			return -1;
		}

		public static unsafe long InvokeChangeVariationClipFromResources(long instance, long* args) {
			// Three of the four slots hold string pointers (slots 0, 2 and 3), and slot 1 holds
			// the bool.
			ChangeVariationClipFromResources(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(sbyte*)(args + 1) != 0, global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)((byte*)args + 16)), global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)((byte*)args + 24)));
			return -1;
		}

		public static unsafe long InvokeChangeVariationPitch(long instance, long* args) {
			// Shares the ChangeVariationClip layout for its first three slots; slot 3 carries a
			// float pitch instead of a handle.
			ChangeVariationPitch(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(sbyte*)(args + 1) != 0, global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)((byte*)args + 16)), *(float*)((byte*)args + 24));
			return -1;
		}

		public static unsafe long InvokeChangeVariationVolume(long instance, long* args) {
			// Uses the same layout as the pitch invoker, with the float in slot 3 going to
			// ChangeVariationVolume instead.
			ChangeVariationVolume(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(sbyte*)(args + 1) != 0, global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)((byte*)args + 16)), *(float*)((byte*)args + 24));
			return -1;
		}

		public static unsafe long InvokeCreateBus(long instance, long* args) {
			// The bus object returned by CreateBus goes back as a handle, so the caller must
			// resolve it to use it.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(CreateBus(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(sbyte*)(args + 1) != 0));
		}

		public static unsafe long InvokeCreateCustomEvent(long instance, long* args) {
			// The enum arrives as a 32-bit int in slot 1 and is cast without a range check. A
			// number that no enum member names still passes through as an enum value. The float
			// and the bool follow at bytes 16 and 24.
			CreateCustomEvent(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), (MasterAudio.CustomEventReceiveMode)(*(int*)(args + 1)), *(float*)((byte*)args + 16), *(sbyte*)((byte*)args + 24) != 0);
			return -1;
		}

		public static unsafe long InvokeCreateDynamicSoundGroupCreator(long instance, long* args) {
			// Takes no arguments, so args is never read. Only the handle of the created object is
			// returned.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(CreateDynamicSoundGroupCreator());
		}

		public static unsafe long InvokeCreateGroupVariationFromClip(long instance, long* args) {
			// The layout is string, clip handle, string, float, float, in five consecutive 8-byte
			// slots.
			CreateGroupVariationFromClip(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), (AudioClip)global::WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]), global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)((byte*)args + 16)), *(float*)((byte*)args + 24), *(float*)((byte*)args + 32));
			return -1;
		}

		public static unsafe long InvokeCreateMasterAudio(long instance, long* args) {
			// Like the other Create invokers, it returns the new object's handle, not the object
			// itself.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(CreateMasterAudio());
		}

		public static unsafe long InvokeCreateNewSoundGroup(long instance, long* args) {
			// The handle comes first here: slot 0 is a DynamicSoundGroup handle, slot 1 a string
			// pointer and slot 2 a bool. The created group is returned as a handle.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(CreateNewSoundGroup((DynamicSoundGroup)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*args), global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)(args + 1)), *(sbyte*)((byte*)args + 16) != 0));
		}

		public static unsafe long InvokeCreatePlaylist(long instance, long* args) {
			// Slot 0 must resolve to the nested MasterAudio.Playlist type. Slot 1 carries the
			// bool.
			CreatePlaylist((MasterAudio.Playlist)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(sbyte*)(args + 1) != 0);
			return -1;
		}

		public static unsafe long InvokeCreatePlaylistController(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(CreatePlaylistController());
		}

		public static unsafe long InvokeCreateSoundGroupOrganizer(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(CreateSoundGroupOrganizer());
		}

		public static unsafe long InvokeCustomEventExists(long instance, long* args) {
			// The answer from CustomEventExists goes through ObjectToGCHandle like the object
			// results. Callers get a handle for it, not a raw 0 or 1.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(CustomEventExists(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args)));
		}

		public static unsafe long InvokeDeleteBus(long instance, long* args) {
			// The bus index is the first four bytes of slot 0 read as an int. The upper four bytes
			// of that slot are ignored.
			DeleteBus(*(int*)args);
			return -1;
		}

		public static unsafe long InvokeDeleteBusByName(long instance, long* args) {
			// Deletes by name, not index: slot 0 is a string pointer here.
			DeleteBusByName(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args));
			return -1;
		}
		
		public static unsafe long InvokeDeleteCustomEvent(long instance, long* args) {
			DeleteCustomEvent(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args));
			return -1;
		}

		public static unsafe long InvokeDeletePlaylist(long instance, long* args) {
			DeletePlaylist(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args));
			return -1;
		}

		public static unsafe long InvokeDuckSoundGroup(long instance, long* args) {
			// Slot 1 must resolve to an AudioSource. The group name comes from the string pointer
			// in slot 0.
			DuckSoundGroup(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), (AudioSource)global::WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]));
			return -1;
		}

		public static unsafe long InvokeFadeAllPlaylistsToVolume(long instance, long* args) {
			// Both floats sit in their own slots, slot 0 and slot 1, with no string before them.
			FadeAllPlaylistsToVolume(*(float*)args, *(float*)(args + 1));
			return -1;
		}

		public static unsafe long InvokeFadeBusToVolume(long instance, long* args) {
			// Four slots: name, two floats, and a handle in slot 3 that is resolved and cast to
			// System.Action. A handle to a non-delegate object throws InvalidCastException.
			FadeBusToVolume(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(float*)(args + 1), *(float*)((byte*)args + 16), (global::System.Action)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((byte*)args + 24)));
			return -1;
		}

		public static unsafe long InvokeFadeOutAllOfSound(long instance, long* args) {
			// The layout is string then float, the same shape as the duck-list and bus-pitch
			// invokers.
			FadeOutAllOfSound(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(float*)(args + 1));
			return -1;
		}
		
		public static unsafe long InvokeFadeOutSoundGroupOfTransform(long instance, long* args) {
			// Slot 0 is a Transform handle, slot 1 a string pointer and slot 2 a float.
			FadeOutSoundGroupOfTransform((Transform)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*args), global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)(args + 1)), *(float*)((byte*)args + 16));
			return -1;
		}

		public static unsafe long InvokeFadePlaylists(long instance, long* args) {
			// Slot 0 must resolve to a List<PlaylistController>. The two floats follow in slots 1
			// and 2.
			FadePlaylists((global::System.Collections.Generic.List<PlaylistController>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*args), *(float*)(args + 1), *(float*)((byte*)args + 16));
			return -1;
		}

		public static unsafe long InvokeFadePlaylistToVolume(long instance, long* args) {
			// Calls the two-float overload of FadePlaylistToVolume.
			FadePlaylistToVolume(*(float*)args, *(float*)(args + 1));
			return -1;
		}

		public static unsafe long InvokeFadePlaylistToVolumeByName(long instance, long* args) {
			// Calls the overload that takes a playlist name first. The two floats follow in slots
			// 1 and 2.
			FadePlaylistToVolume(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(float*)(args + 1), *(float*)((byte*)args + 16));
			return -1;
		}

		public static unsafe long InvokeFadeSoundGroupToVolume(long instance, long* args) {
			// Has the same four-slot layout as InvokeFadeBusToVolume, including the Action handle
			// at byte 24.
			FadeSoundGroupToVolume(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(float*)(args + 1), *(float*)((byte*)args + 16), (global::System.Action)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*(long*)((byte*)args + 24)));
			return -1;
		}

		public static unsafe long InvokeFireCustomEvent(long instance, long* args) {
			// Slot 1 holds an address, not the vector itself. The Vector3's three floats are
			// copied from that address, so the memory must hold them for the duration of the call.
			FireCustomEvent(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(Vector3*)(*(IntPtr*)(args + 1)));
			return -1;
		}

		public static unsafe long ExportAppIsShuttingDown(long instance, long* args) {
			// Export methods pass a property value back as a handle. Static properties like this
			// one are read without resolving instance.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(AppIsShuttingDown);
		}

		public static unsafe long ExportAudioListenerTransform(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(AudioListenerTransform);
		}

		public static unsafe long ExportAudioSourceTemplateFolder(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(AudioSourceTemplateFolder);
		}

		public static unsafe long ExportBusNames(long instance, long* args) {
			// BusNames is an instance member, so here the instance handle is resolved and cast to
			// MasterAudio before reading.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((MasterAudio)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).BusNames);
		}

		public static unsafe long ExportCustomEventNames(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((MasterAudio)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CustomEventNames);
		}

		public static unsafe long ExportDuckedVolumeMultiplier(long instance, long* args) {
			// Reads the DuckedVolumeMultiplier property, while GetDuckedVolumeMultiplier reads the
			// lower-case field. The two paths go through different members.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((MasterAudio)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DuckedVolumeMultiplier);
		}

		public static unsafe long ExportDynamicLanguage(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(DynamicLanguage);
		}

		public static unsafe long ExportEnableMusicDucking(long instance, long* args) {
			// Reads the EnableMusicDucking property on the resolved instance, not the
			// enableMusicDucking field used by the Get/Set pair.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((MasterAudio)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).EnableMusicDucking);
		}

		public static unsafe long ExportGroupBuses(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GroupBuses);
		}

		public static unsafe long ExportGroupNames(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((MasterAudio)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GroupNames);
		}

		public static unsafe long ExportGroupTemplateFolder(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GroupTemplateFolder);
		}

		public static unsafe long ExportHideLogoNav(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(HideLogoNav);
		}

		public static unsafe long ExportIgnoreTimeScale(long instance, long* args) {
			// IgnoreTimeScale is read unqualified inside a static method, so it is a static
			// member. GetIgnoreTimeScale, by contrast, reads the field of a given object.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(IgnoreTimeScale);
		}

		public static unsafe long ExportInnerLoopDelay(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(InnerLoopDelay);
		}

		public static unsafe long ExportInstance(long instance, long* args) {
			// Returns a handle to whatever Instance yields at call time; each call produces a
			// fresh handle.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(Instance);
		}

		public static unsafe long ExportIsWarming(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(IsWarming);
		}

		public static unsafe long ExportLogSoundsEnabled(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(LogSoundsEnabled);
		}

		public static unsafe long ExportMasterAudioFolderPath(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(MasterAudioFolderPath);
		}

		public static unsafe long ExportMasterCrossFadeTime(long instance, long* args) {
			// Resolves the instance and reads MasterCrossFadeTime, a different member from the
			// crossFadeTime field behind GetCrossFadeTime.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((MasterAudio)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MasterCrossFadeTime);
		}

		public static unsafe long ExportMasterVolumeLevel(long instance, long* args) {
			// MasterVolumeLevel is static, while the Get/Set pair for master volume works on one
			// object's _masterAudioVolume field.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(MasterVolumeLevel);
		}

		public static unsafe long ExportMixerMuted(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(MixerMuted);
		}

		public static unsafe long ExportMixerWidth(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((MasterAudio)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MixerWidth);
		}

		public static unsafe long ExportMusicPlaylists(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(MusicPlaylists);
		}

		public static unsafe long ExportOnlyPlaylistController(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(OnlyPlaylistController);
		}

		public static unsafe long ExportPlaylistMasterVolume(long instance, long* args) {
			// PlaylistMasterVolume is static here, while _masterPlaylistVolume is reached per
			// object through the Get/Set pair.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(PlaylistMasterVolume);
		}

		public static unsafe long ExportPlaylistNames(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((MasterAudio)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PlaylistNames);
		}

		public static unsafe long ExportPlaylistsMuted(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(PlaylistsMuted);
		}

		public static unsafe long ExportProspectiveMAPath(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(ProspectiveMAPath);
		}

		public static unsafe long ExportReprioritizeTime(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(ReprioritizeTime);
		}

		public static unsafe long ExportRuntimeBusNames(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(RuntimeBusNames);
		}

		public static unsafe long ExportRuntimeSoundGroupNames(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(RuntimeSoundGroupNames);
		}

		public static unsafe long ExportSafeInstance(long instance, long* args) {
			// SafeInstance is exported separately from Instance, and both are read without the
			// instance argument.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(SafeInstance);
		}

		public static unsafe long ExportSceneHasMasterAudio(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(SceneHasMasterAudio);
		}

		public static unsafe long ExportShouldShowUnityAudioMixerGroupAssignments(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((MasterAudio)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ShouldShowUnityAudioMixerGroupAssignments);
		}

		public static unsafe long ExportSoundsReady(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(SoundsReady);
		}

		public static unsafe long ExportTrans(long instance, long* args) {
			// Trans is an instance member, so this needs a valid MasterAudio handle in instance.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((MasterAudio)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Trans);
		}

		public static unsafe long ExportUseCentsForPitch(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(UseCentsForPitch);
		}

		public static unsafe long ExportUseDbScaleForVolume(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(UseDbScaleForVolume);
		}

		public static unsafe long InvokeGetAllPlayingVariations(long instance, long* args) {
			// The collection returned by GetAllPlayingVariations is handed back as a handle, so
			// the caller reaches that same object through it.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetAllPlayingVariations());
		}

		public static unsafe long InvokeGetAllPlayingVariationsInBus(long instance, long* args) {
			// The bus name in slot 0 selects which playing variations are returned.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetAllPlayingVariationsInBus(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args)));
		}

		public static unsafe long InvokeGetAllVariationsOfGroup(long instance, long* args) {
			// The layout is string then bool, and the returned collection comes back as a handle.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetAllVariationsOfGroup(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(sbyte*)(args + 1) != 0));
		}

		public static unsafe long InvokeGetBusByIndex(long instance, long* args) {
			// Reads an int from the first four bytes of slot 0, the same decoding as
			// InvokeDeleteBus.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetBusByIndex(*(int*)args));
		}

		public static unsafe long InvokeGetBusIndex(long instance, long* args) {
			// GetBusIndex's int result is returned through ObjectToGCHandle, not as the index
			// number itself.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetBusIndex(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(sbyte*)(args + 1) != 0));
		}

		public static unsafe long InvokeGetBusVolume(long instance, long* args) {
			// The argument is a group handle, not a bus name. Slot 0 must resolve to a
			// MasterAudioGroup.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetBusVolume((MasterAudioGroup)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}

		public static unsafe long InvokeGetCustomEventByName(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetCustomEventByName(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args)));
		}

		public static unsafe long InvokeGetGroupInfo(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetGroupInfo(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args)));
		}

		public static unsafe long InvokeGetGroupVolume(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetGroupVolume(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args)));
		}

		public static unsafe long InvokeGetVariationLength(long instance, long* args) {
			// Both arguments are string pointers, in slot 0 and slot 1.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GetVariationLength(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)(args + 1))));
		}

		public static unsafe long InvokeGrabBusByName(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GrabBusByName(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args)));
		}
		
		public static unsafe long InvokeGrabGroup(long instance, long* args) {
			// The layout is string then bool, matching InvokeGrabPlaylist below.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GrabGroup(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(sbyte*)(args + 1) != 0));
		}

		public static unsafe long InvokeGrabPlaylist(long instance, long* args) {
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(GrabPlaylist(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), *(sbyte*)(args + 1) != 0));
		}

		public static unsafe long InvokeHasAsyncResourceLoaderFeature(long instance, long* args) {
			// Takes no arguments. The result of HasAsyncResourceLoaderFeature is returned through
			// a handle.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(HasAsyncResourceLoaderFeature());
		}

		public static unsafe long InvokeIsOkToCallOnlyPlaylistMethod(long instance, long* args) {
			// Slot 0 must resolve to a List<PlaylistController>, and slot 1 is a string pointer.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(IsOkToCallOnlyPlaylistMethod((global::System.Collections.Generic.List<PlaylistController>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*args), global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)(args + 1))));
		}

		public static unsafe long InvokeLogError(long instance, long* args) {
			// The message string is read from slot 0 and nothing is returned but -1.
			// InvokeLogMessage and InvokeLogWarning follow the same shape.
			LogError(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args));
			return -1;
		}

		public static unsafe long InvokeLoggingEnabledForGroup(long instance, long* args) {
			// The group handle is resolved and cast to MasterAudioGroup, and the result is
			// returned through ObjectToGCHandle.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(LoggingEnabledForGroup((MasterAudioGroup)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*args)));
		}

		public static unsafe long InvokeLogMessage(long instance, long* args) {
			LogMessage(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args));
			return -1;
		}

		public static unsafe long InvokeLogNoPlaylist(long instance, long* args) {
			// Two string pointers, in slots 0 and 1, are passed to LogNoPlaylist in that order.
			LogNoPlaylist(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args), global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)(args + 1)));
			return -1;
		}

		public static unsafe long InvokeLogWarning(long instance, long* args) {
			LogWarning(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args));
			return -1;
		}

		public static unsafe long InvokeMuteAllPlaylists(long instance, long* args) {
			// Takes no arguments, so neither instance nor args is read.
			MuteAllPlaylists();
			return -1;
		}

		public static unsafe long InvokeMuteBus(long instance, long* args) {
			// The bus is named by the string in slot 0. Like the other calls whose outcome is not
			// passed back, it returns -1.
			MuteBus(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(IntPtr*)args));
			return -1;
		}
	}
}
