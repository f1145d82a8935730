using UnityEngine;
using UnityEngine.Internal;
using System.Collections.Generic;
using WinRTBridge;
namespace UnityEngine.Internal
{
    public static partial class CollectionBridge
    {
        public static unsafe long TrimDynamicSoundGroupList(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.DynamicSoundGroup>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        public static unsafe long ClearGroupBusList(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GetGroupBusListCapacity(long instance, long* args)
        {
            int _result = ((List<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).Capacity;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long GetGroupBusListCount(long instance, long* args)
        {
            int _result = ((List<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).Count;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long RemoveGroupBusAt(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
            return -1;
        }

        public static unsafe long RemoveGroupBusRange(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long ReverseGroupBusList(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        public static unsafe long ReverseGroupBusRange(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).Reverse(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long SetGroupBusListCapacity(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
            return -1;
        }

        public static unsafe long SortGroupBusList(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe long TrimGroupBusList(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        public static unsafe long ClearPlaylistControllerList(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GetPlaylistControllerListCapacity(long instance, long* args)
        {
            int _result = ((List<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).Capacity;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long GetPlaylistControllerListCount(long instance, long* args)
        {
            int _result = ((List<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).Count;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long RemovePlaylistControllerAt(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
            return -1;
        }

        public static unsafe long RemovePlaylistControllerRange(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long ReversePlaylistControllerList(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        public static unsafe long ReversePlaylistControllerRange(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).Reverse(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long SetPlaylistControllerListCapacity(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
            return -1;
        }

        public static unsafe long SortPlaylistControllerList(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe long TrimPlaylistControllerList(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        public static unsafe long ClearSoundGroupVariationList(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GetSoundGroupVariationListCapacity(long instance, long* args)
        {
            int _result = ((List<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).Capacity;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long GetSoundGroupVariationListCount(long instance, long* args)
        {
            int _result = ((List<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).Count;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long RemoveSoundGroupVariationAt(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
            return -1;
        }

        public static unsafe long RemoveSoundGroupVariationRange(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long ReverseSoundGroupVariationList(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        public static unsafe long ReverseSoundGroupVariationRange(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).Reverse(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long SetSoundGroupVariationListCapacity(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
            return -1;
        }

        public static unsafe long SortSoundGroupVariationList(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe long TrimSoundGroupVariationList(long instance, long* args)
        {
            ((List<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        public static unsafe long ClearDiseaseTypeList(long instance, long* args)
        {
            ((List<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GetDiseaseTypeListCapacity(long instance, long* args)
        {
            int _result = ((List<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).Capacity;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long GetDiseaseTypeListCount(long instance, long* args)
        {
            int _result = ((List<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).Count;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long RemoveDiseaseTypeAt(long instance, long* args)
        {
            ((List<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
            return -1;
        }

        public static unsafe long RemoveDiseaseTypeRange(long instance, long* args)
        {
            ((List<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long ReverseDiseaseTypeList(long instance, long* args)
        {
            ((List<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        public static unsafe long ReverseDiseaseTypeRange(long instance, long* args)
        {
            ((List<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).Reverse(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long SetDiseaseTypeListCapacity(long instance, long* args)
        {
            ((List<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
            return -1;
        }

        public static unsafe long SortDiseaseTypeList(long instance, long* args)
        {
            ((List<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe long TrimDiseaseTypeList(long instance, long* args)
        {
            ((List<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        public static unsafe long ClearDropdownItemList(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GetDropdownItemListCapacity(long instance, long* args)
        {
            int _result = ((List<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).Capacity;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long GetDropdownItemListCount(long instance, long* args)
        {
            int _result = ((List<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).Count;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long RemoveDropdownItemAt(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
            return -1;
        }

        public static unsafe long RemoveDropdownItemRange(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long ReverseDropdownItemList(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        public static unsafe long ReverseDropdownItemRange(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).Reverse(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long SetDropdownItemListCapacity(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
            return -1;
        }

        public static unsafe long SortDropdownItemList(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe long TrimDropdownItemList(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        public static unsafe long ClearOptionDataList(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GetOptionDataListCapacity(long instance, long* args)
        {
            int _result = ((List<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).Capacity;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long GetOptionDataListCount(long instance, long* args)
        {
            int _result = ((List<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).Count;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long RemoveOptionDataAt(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
            return -1;
        }

        public static unsafe long RemoveOptionDataRange(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long ReverseOptionDataList(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        public static unsafe long ReverseOptionDataRange(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).Reverse(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long SetOptionDataListCapacity(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
            return -1;
        }

        public static unsafe long SortOptionDataList(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe long TrimOptionDataList(long instance, long* args)
        {
            ((List<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        public static unsafe long ClearDynamicNewsItemList(long instance, long* args)
        {
            ((List<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GetDynamicNewsItemListCapacity(long instance, long* args)
        {
            int _result = ((List<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).Capacity;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long GetDynamicNewsItemListCount(long instance, long* args)
        {
            int _result = ((List<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).Count;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long RemoveDynamicNewsItemAt(long instance, long* args)
        {
            ((List<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
            return -1;
        }

        public static unsafe long RemoveDynamicNewsItemRange(long instance, long* args)
        {
            ((List<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long ReverseDynamicNewsItemList(long instance, long* args)
        {
            ((List<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        public static unsafe long ReverseDynamicNewsItemRange(long instance, long* args)
        {
            ((List<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).Reverse(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long SetDynamicNewsItemListCapacity(long instance, long* args)
        {
            ((List<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
            return -1;
        }

        public static unsafe long SortDynamicNewsItemList(long instance, long* args)
        {
            ((List<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe long TrimDynamicNewsItemList(long instance, long* args)
        {
            ((List<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        public static unsafe long ClearEventDelegateList(long instance, long* args)
        {
            ((List<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GetEventDelegateListCapacity(long instance, long* args)
        {
            int _result = ((List<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).Capacity;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long GetEventDelegateListCount(long instance, long* args)
        {
            int _result = ((List<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).Count;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long RemoveEventDelegateAt(long instance, long* args)
        {
            ((List<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
            return -1;
        }

        public static unsafe long RemoveEventDelegateRange(long instance, long* args)
        {
            ((List<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long ReverseEventDelegateList(long instance, long* args)
        {
            ((List<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        public static unsafe long ReverseEventDelegateRange(long instance, long* args)
        {
            ((List<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).Reverse(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long SetEventDelegateListCapacity(long instance, long* args)
        {
            ((List<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
            return -1;
        }

        public static unsafe long SortEventDelegateList(long instance, long* args)
        {
            ((List<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe long TrimEventDelegateList(long instance, long* args)
        {
            ((List<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        public static unsafe long ClearEventTriggerEntryList(long instance, long* args)
        {
            ((List<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GetEventTriggerEntryListCapacity(long instance, long* args)
        {
            int _result = ((List<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).Capacity;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long GetEventTriggerEntryListCount(long instance, long* args)
        {
            int _result = ((List<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).Count;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long RemoveEventTriggerEntryAt(long instance, long* args)
        {
            ((List<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
            return -1;
        }

        public static unsafe long RemoveEventTriggerEntryRange(long instance, long* args)
        {
            ((List<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long ReverseEventTriggerEntryList(long instance, long* args)
        {
            ((List<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        public static unsafe long ReverseEventTriggerEntryRange(long instance, long* args)
        {
            ((List<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).Reverse(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long SetEventTriggerEntryListCapacity(long instance, long* args)
        {
            ((List<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
            return -1;
        }

        public static unsafe long SortEventTriggerEntryList(long instance, long* args)
        {
            ((List<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe long TrimEventTriggerEntryList(long instance, long* args)
        {
            ((List<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        public static unsafe long ClearGeneList(long instance, long* args)
        {
            ((List<Gene>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GetGeneListCapacity(long instance, long* args)
        {
            int _result = ((List<Gene>)GCHandledObjects.GCHandleToObject(instance)).Capacity;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long GetGeneListCount(long instance, long* args)
        {
            int _result = ((List<Gene>)GCHandledObjects.GCHandleToObject(instance)).Count;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long RemoveGeneAt(long instance, long* args)
        {
            ((List<Gene>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
            return -1;
        }

        public static unsafe long RemoveGeneRange(long instance, long* args)
        {
            ((List<Gene>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long ReverseGeneList(long instance, long* args)
        {
            ((List<Gene>)GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        public static unsafe long ReverseGeneRange(long instance, long* args)
        {
            ((List<Gene>)GCHandledObjects.GCHandleToObject(instance)).Reverse(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long SetGeneListCapacity(long instance, long* args)
        {
            ((List<Gene>)GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
            return -1;
        }

        public static unsafe long SortGeneList(long instance, long* args)
        {
            ((List<Gene>)GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe long TrimGeneList(long instance, long* args)
        {
            ((List<Gene>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        public static unsafe long ClearGovernmentActionList(long instance, long* args)
        {
            ((List<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GetGovernmentActionListCapacity(long instance, long* args)
        {
            int _result = ((List<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).Capacity;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long GetGovernmentActionListCount(long instance, long* args)
        {
            int _result = ((List<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).Count;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long RemoveGovernmentActionAt(long instance, long* args)
        {
            ((List<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
            return -1;
        }

        public static unsafe long RemoveGovernmentActionRange(long instance, long* args)
        {
            ((List<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long ReverseGovernmentActionList(long instance, long* args)
        {
            ((List<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }

        public static unsafe long ReverseGovernmentActionRange(long instance, long* args)
        {
            ((List<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).Reverse(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long SetGovernmentActionListCapacity(long instance, long* args)
        {
            ((List<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).Capacity = *(int*)args;
            return -1;
        }

        public static unsafe long SortGovernmentActionList(long instance, long* args)
        {
            ((List<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).Sort();
            return -1;
        }

        public static unsafe long TrimGovernmentActionList(long instance, long* args)
        {
            ((List<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).TrimExcess();
            return -1;
        }

        public static unsafe long ClearHOTweenComponentList(long instance, long* args)
        {
            ((List<Holoville.HOTween.IHOTweenComponent>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }

        public static unsafe long GetHOTweenComponentListCapacity(long instance, long* args)
        {
            int _result = ((List<Holoville.HOTween.IHOTweenComponent>)GCHandledObjects.GCHandleToObject(instance)).Capacity;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long GetHOTweenComponentListCount(long instance, long* args)
        {
            int _result = ((List<Holoville.HOTween.IHOTweenComponent>)GCHandledObjects.GCHandleToObject(instance)).Count;
            return GCHandledObjects.ObjectToGCHandle(_result);
        }

        public static unsafe long RemoveHOTweenComponentAt(long instance, long* args)
        {
            ((List<Holoville.HOTween.IHOTweenComponent>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(int*)args);
            return -1;
        }

        public static unsafe long RemoveHOTweenComponentRange(long instance, long* args)
        {
            ((List<Holoville.HOTween.IHOTweenComponent>)GCHandledObjects.GCHandleToObject(instance)).RemoveRange(*(int*)args, *(int*)(args + 1));
            return -1;
        }

        public static unsafe long ReverseHOTweenComponentList(long instance, long* args)
        {
            ((List<Holoville.HOTween.IHOTweenComponent>)GCHandledObjects.GCHandleToObject(instance)).Reverse();
            return -1;
        }
    }
}
