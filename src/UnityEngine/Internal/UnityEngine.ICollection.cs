using System;
using System.Collections.Generic;
using System.Reflection;
using WinRTBridge;

namespace UnityEngine.Internal
{
    /// <summary>
    /// Summary for CollectionBridge
    /// </summary>
    public static partial class CollectionBridge
    {
        /// <summary>
        /// Method CollectionBridge.GetSubMeshInstanceIsReadOnly
        /// </summary>
        public static unsafe long GetSubMeshInstanceIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<MeshSubsetCombineUtility.SubMeshInstance>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearParameterisedStrings
        /// </summary>
        public static unsafe long ClearParameterisedStrings (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<ParameterisedString>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // Clear has no result, so this returns the fixed value -1 instead of a handle from
            // ObjectToGCHandle. The native caller should treat it as "no value" and not resolve it
            // to an object. If the handle does not point to an ICollection<ParameterisedString>,
            // the cast above throws InvalidCastException and this line is never reached.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetParameterisedStringCount
        /// </summary>
        public static unsafe long GetParameterisedStringCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<ParameterisedString>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetParameterisedStringIsReadOnly
        /// </summary>
        public static unsafe long GetParameterisedStringIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<ParameterisedString>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearNodeDistances
        /// </summary>
        public static unsafe long ClearNodeDistances (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<PathFindingDijkstra.NodeDistance>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 as a no-result marker, the same as every Clear bridge in this class.
            // A read-only collection throws NotSupportedException from Clear under the
            // ICollection<T> contract, so the caller can check GetNodeDistanceIsReadOnly first to
            // avoid that.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetNodeDistanceCount
        /// </summary>
        public static unsafe long GetNodeDistanceCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<PathFindingDijkstra.NodeDistance>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetNodeDistanceIsReadOnly
        /// </summary>
        public static unsafe long GetNodeDistanceIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<PathFindingDijkstra.NodeDistance>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearPopupMessages
        /// </summary>
        public static unsafe long ClearPopupMessages (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<PopupMessage>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // The fixed -1 is returned only after Clear completes. If Clear throws, the exception
            // leaves this bridge before any value is returned to native code.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetPopupMessageCount
        /// </summary>
        public static unsafe long GetPopupMessageCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<PopupMessage>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetPopupMessageIsReadOnly
        /// </summary>
        public static unsafe long GetPopupMessageIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<PopupMessage>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearScenarioInformation
        /// </summary>
        public static unsafe long ClearScenarioInformation (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<ScenarioInformation>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 rather than the emptied collection. Native code that still holds the
            // instance handle sees the same object, now with Count 0.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetScenarioInformationCount
        /// </summary>
        public static unsafe long GetScenarioInformationCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<ScenarioInformation>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetScenarioInformationIsReadOnly
        /// </summary>
        public static unsafe long GetScenarioInformationIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<ScenarioInformation>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearSplineNodes
        /// </summary>
        public static unsafe long ClearSplineNodes (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<SplineNode>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // The -1 marks a call with no result and does not come from ObjectToGCHandle. Clearing
            // the spline nodes through the interface empties whatever collection object the handle
            // refers to, so every other holder of that object sees it empty too.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetSplineNodeCount
        /// </summary>
        public static unsafe long GetSplineNodeCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<SplineNode>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetSplineNodeIsReadOnly
        /// </summary>
        public static unsafe long GetSplineNodeIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<SplineNode>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearSplines
        /// </summary>
        public static unsafe long ClearSplines (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<Spline>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This is the no-result marker shared by all Clear bridges here. The args pointer is
            // never read, so clearing needs nothing beyond the instance handle.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetSplineCount
        /// </summary>
        public static unsafe long GetSplineCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<Spline>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetSplineIsReadOnly
        /// </summary>
        public static unsafe long GetSplineIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<Spline>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearBooleans
        /// </summary>
        public static unsafe long ClearBooleans (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<bool>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 because Clear yields nothing. If the handle refers to a bool[]
            // array, its ICollection<bool> view is read-only and Clear throws
            // NotSupportedException before this line.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetBooleanCount
        /// </summary>
        public static unsafe long GetBooleanCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<bool>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetBooleanIsReadOnly
        /// </summary>
        public static unsafe long GetBooleanIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<bool>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearDemographicFloatEntries
        /// </summary>
        public static unsafe long ClearDemographicFloatEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<Population.Demographic, float>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 with no handle. When the entries come from a dictionary viewed as
            // ICollection<KeyValuePair<Population.Demographic, float>>, Clear removes every key
            // along with its value.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetDemographicFloatEntryCount
        /// </summary>
        public static unsafe long GetDemographicFloatEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Population.Demographic, float>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetDemographicFloatEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetDemographicFloatEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Population.Demographic, float>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearDemographicStringEntries
        /// </summary>
        public static unsafe long ClearDemographicStringEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<Population.Demographic, string>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns the fixed -1 for a void call. The count bridge for this type returns a
            // new handle that wraps the int, not -1, so the two kinds of return can be told apart
            // by the caller.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetDemographicStringEntryCount
        /// </summary>
        public static unsafe long GetDemographicStringEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Population.Demographic, string>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetDemographicStringEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetDemographicStringEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Population.Demographic, string>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearSplineParameterEntries
        /// </summary>
        public static unsafe long ClearSplineParameterEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<Spline, NodeParameters>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 after the spline-to-parameters entries are removed. Clear drops the
            // pairs but does not clear the Spline or NodeParameters objects themselves.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetSplineParameterEntryCount
        /// </summary>
        public static unsafe long GetSplineParameterEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Spline, NodeParameters>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetSplineParameterEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetSplineParameterEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Spline, NodeParameters>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearGameStatsListEntries
        /// </summary>
        public static unsafe long ClearGameStatsListEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<int, List<IGame.GameStats>>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 as a marker. Clear removes the int-to-list pairs, but the
            // List<IGame.GameStats> values are left as they are, so any other reference to those
            // lists still sees their items.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetGameStatsListEntryCount
        /// </summary>
        public static unsafe long GetGameStatsListEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<int, List<IGame.GameStats>>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetGameStatsListEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetGameStatsListEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<int, List<IGame.GameStats>>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearIntStringEntries
        /// </summary>
        public static unsafe long ClearIntStringEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<int, string>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 because there is no return value to wrap.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetIntStringEntryCount
        /// </summary>
        public static unsafe long GetIntStringEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<int, string>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetIntStringEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetIntStringEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<int, string>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearStringActiveAbilityEntries
        /// </summary>
        public static unsafe long ClearStringActiveAbilityEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<string, ActiveAbility>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns the no-result -1. Clear removes the ActiveAbility entries from the
            // collection, but the ability objects are only dereferenced and are not disposed.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetStringActiveAbilityEntryCount
        /// </summary>
        public static unsafe long GetStringActiveAbilityEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, ActiveAbility>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetStringActiveAbilityEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetStringActiveAbilityEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, ActiveAbility>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearStringES2HeaderEntries
        /// </summary>
        public static unsafe long ClearStringES2HeaderEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<string, ES2Header>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 after the string-to-ES2Header entries are removed. No header objects
            // are returned to the caller.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetStringES2HeaderEntryCount
        /// </summary>
        public static unsafe long GetStringES2HeaderEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, ES2Header>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetStringES2HeaderEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetStringES2HeaderEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, ES2Header>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearStringGetDelegateEntries
        /// </summary>
        public static unsafe long ClearStringGetDelegateEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<string, SimpleJson.Reflection.ReflectionUtils.GetDelegate>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 after the GetDelegate entries are removed. Any lookup that relied on
            // those entries will find nothing until they are added again.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetStringGetDelegateEntryCount
        /// </summary>
        public static unsafe long GetStringGetDelegateEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, SimpleJson.Reflection.ReflectionUtils.GetDelegate>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetStringGetDelegateEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetStringGetDelegateEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, SimpleJson.Reflection.ReflectionUtils.GetDelegate>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearStringSetDelegateEntries
        /// </summary>
        public static unsafe long ClearStringSetDelegateEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<string, KeyValuePair<Type, SimpleJson.Reflection.ReflectionUtils.SetDelegate>>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1. Each entry's value is itself a KeyValuePair of Type and
            // SetDelegate, and Clear drops the whole nested pair per key.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetStringSetDelegateEntryCount
        /// </summary>
        public static unsafe long GetStringSetDelegateEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, KeyValuePair<Type, SimpleJson.Reflection.ReflectionUtils.SetDelegate>>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetStringSetDelegateEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetStringSetDelegateEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, KeyValuePair<Type, SimpleJson.Reflection.ReflectionUtils.SetDelegate>>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearStringIntEntries
        /// </summary>
        public static unsafe long ClearStringIntEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<string, int>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns the fixed no-result value -1.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetStringIntEntryCount
        /// </summary>
        public static unsafe long GetStringIntEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, int>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetStringIntEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetStringIntEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, int>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearStringLongEntries
        /// </summary>
        public static unsafe long ClearStringLongEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<string, long>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 for a void call. It is not a count and not a handle.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetStringLongEntryCount
        /// </summary>
        public static unsafe long GetStringLongEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, long>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetStringLongEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetStringLongEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, long>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearStringObjectEntries
        /// </summary>
        public static unsafe long ClearStringObjectEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<string, object>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 after the string-to-object entries are removed. The object values
            // are left alive if they are referenced elsewhere.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetStringObjectEntryCount
        /// </summary>
        public static unsafe long GetStringObjectEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, object>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetStringObjectEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetStringObjectEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, object>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearStringStringArrayEntries
        /// </summary>
        public static unsafe long ClearStringStringArrayEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<string, string[]>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1. The string[] arrays held as values are not emptied; only the
            // entries that point to them are removed.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetStringStringArrayEntryCount
        /// </summary>
        public static unsafe long GetStringStringArrayEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, string[]>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetStringStringArrayEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetStringStringArrayEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, string[]>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearStringStringEntries
        /// </summary>
        public static unsafe long ClearStringStringEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<string, string>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns the -1 no-result marker.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetStringStringEntryCount
        /// </summary>
        public static unsafe long GetStringStringEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, string>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetStringStringEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetStringStringEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, string>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearStringGameObjectEntries
        /// </summary>
        public static unsafe long ClearStringGameObjectEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<string, GameObject>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 after the entries are removed. The GameObjects they pointed to are
            // not destroyed by Clear; only the references in this collection go away.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetStringGameObjectEntryCount
        /// </summary>
        public static unsafe long GetStringGameObjectEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, GameObject>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetStringGameObjectEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetStringGameObjectEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, GameObject>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearStringNetworkBroadcastResultEntries
        /// </summary>
        public static unsafe long ClearStringNetworkBroadcastResultEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<string, Networking.NetworkBroadcastResult>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 after the broadcast-result entries are removed.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetStringNetworkBroadcastResultEntryCount
        /// </summary>
        public static unsafe long GetStringNetworkBroadcastResultEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, Networking.NetworkBroadcastResult>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetStringNetworkBroadcastResultEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetStringNetworkBroadcastResultEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<string, Networking.NetworkBroadcastResult>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearNetworkHashGameObjectEntries
        /// </summary>
        public static unsafe long ClearNetworkHashGameObjectEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<Networking.NetworkHash128, GameObject>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1. Clear drops the NetworkHash128-to-GameObject pairs but leaves the
            // GameObjects untouched.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetNetworkHashGameObjectEntryCount
        /// </summary>
        public static unsafe long GetNetworkHashGameObjectEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Networking.NetworkHash128, GameObject>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetNetworkHashGameObjectEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetNetworkHashGameObjectEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Networking.NetworkHash128, GameObject>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearNetworkHashSpawnDelegateEntries
        /// </summary>
        public static unsafe long ClearNetworkHashSpawnDelegateEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<Networking.NetworkHash128, Networking.SpawnDelegate>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 after the spawn delegates are removed from this collection.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetNetworkHashSpawnDelegateEntryCount
        /// </summary>
        public static unsafe long GetNetworkHashSpawnDelegateEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Networking.NetworkHash128, Networking.SpawnDelegate>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetNetworkHashSpawnDelegateEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetNetworkHashSpawnDelegateEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Networking.NetworkHash128, Networking.SpawnDelegate>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearNetworkHashUnSpawnDelegateEntries
        /// </summary>
        public static unsafe long ClearNetworkHashUnSpawnDelegateEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<Networking.NetworkHash128, Networking.UnSpawnDelegate>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 after the unspawn delegates are removed from this collection.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetNetworkHashUnSpawnDelegateEntryCount
        /// </summary>
        public static unsafe long GetNetworkHashUnSpawnDelegateEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Networking.NetworkHash128, Networking.UnSpawnDelegate>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetNetworkHashUnSpawnDelegateEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetNetworkHashUnSpawnDelegateEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Networking.NetworkHash128, Networking.UnSpawnDelegate>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearNetworkInstanceIdIdentityEntries
        /// </summary>
        public static unsafe long ClearNetworkInstanceIdIdentityEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<Networking.NetworkInstanceId, Networking.NetworkIdentity>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1. Clear removes the instance-id-to-NetworkIdentity pairs but does not
            // destroy the identities.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetNetworkInstanceIdIdentityEntryCount
        /// </summary>
        public static unsafe long GetNetworkInstanceIdIdentityEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Networking.NetworkInstanceId, Networking.NetworkIdentity>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetNetworkInstanceIdIdentityEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetNetworkInstanceIdIdentityEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Networking.NetworkInstanceId, Networking.NetworkIdentity>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearNetworkSceneIdIdentityEntries
        /// </summary>
        public static unsafe long ClearNetworkSceneIdIdentityEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<Networking.NetworkSceneId, Networking.NetworkIdentity>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1. Clear removes the scene-id-to-NetworkIdentity pairs but does not
            // destroy the identities.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetNetworkSceneIdIdentityEntryCount
        /// </summary>
        public static unsafe long GetNetworkSceneIdIdentityEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Networking.NetworkSceneId, Networking.NetworkIdentity>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetNetworkSceneIdIdentityEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetNetworkSceneIdIdentityEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Networking.NetworkSceneId, Networking.NetworkIdentity>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearVector3PairBoolEntries
        /// </summary>
        public static unsafe long ClearVector3PairBoolEntries (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<KeyValuePair<Vectrosity.Vector3Pair, bool>>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns the no-result -1 after the Vector3Pair flags are removed.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetVector3PairBoolEntryCount
        /// </summary>
        public static unsafe long GetVector3PairBoolEntryCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Vectrosity.Vector3Pair, bool>>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetVector3PairBoolEntriesIsReadOnly
        /// </summary>
        public static unsafe long GetVector3PairBoolEntriesIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<KeyValuePair<Vectrosity.Vector3Pair, bool>>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearIntegers
        /// </summary>
        public static unsafe long ClearIntegers (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<int>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 because Clear yields nothing. An int[] array viewed as
            // ICollection<int> is read-only, so Clear on it throws before this line.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetIntegerCount
        /// </summary>
        public static unsafe long GetIntegerCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<int>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetIntegerIsReadOnly
        /// </summary>
        public static unsafe long GetIntegerIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<int>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearObjects
        /// </summary>
        public static unsafe long ClearObjects (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<object>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 for a void call. Because the cast is to ICollection<object>, the
            // cast throws for a collection of any other element type, for example a List<string>.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetObjectCount
        /// </summary>
        public static unsafe long GetObjectCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<object>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetObjectIsReadOnly
        /// </summary>
        public static unsafe long GetObjectIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<object>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearCustomAttributeNamedArguments
        /// </summary>
        public static unsafe long ClearCustomAttributeNamedArguments (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<CustomAttributeNamedArgument>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1. CustomAttributeNamedArgument collections produced by reflection are
            // often read-only, and in that case Clear throws NotSupportedException under the
            // ICollection<T> contract.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetCustomAttributeNamedArgumentCount
        /// </summary>
        public static unsafe long GetCustomAttributeNamedArgumentCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<CustomAttributeNamedArgument>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
        /// <summary>
        /// Method CollectionBridge.GetCustomAttributeNamedArgumentIsReadOnly
        /// </summary>
        public static unsafe long GetCustomAttributeNamedArgumentIsReadOnly (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<CustomAttributeNamedArgument>)GCHandledObjects.GCHandleToObject (instance)).IsReadOnly);
        }
        /// <summary>
        /// Method CollectionBridge.ClearCustomAttributeTypedArguments
        /// </summary>
        public static unsafe long ClearCustomAttributeTypedArguments (long instance, long* args)
        {
            // ignore args count check for external functions
            ((ICollection<CustomAttributeTypedArgument>)GCHandledObjects.GCHandleToObject (instance)).Clear();
            // This returns -1 as the no-result marker. A read-only collection of typed arguments
            // makes Clear throw before this line.
            return -1L;
        }
        /// <summary>
        /// Method CollectionBridge.GetCustomAttributeTypedArgumentCount
        /// </summary>
        public static unsafe long GetCustomAttributeTypedArgumentCount (long instance, long* args)
        {
            // ignore args count check for external functions
            return GCHandledObjects.ObjectToGCHandle(((ICollection<CustomAttributeTypedArgument>)GCHandledObjects.GCHandleToObject (instance)).Count);
        }
    }
}
