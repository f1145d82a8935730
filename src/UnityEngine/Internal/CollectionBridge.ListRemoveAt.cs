/*
 * Gives callers that pass raw 64-bit values access to collection operations on objects held by
 * handle. Each static method turns the instance handle back into an object with
 * GCHandledObjects.GCHandleToObject, casts it to one closed generic collection interface and makes
 * a single member call on it. Count and IsReadOnly results go back through
 * GCHandledObjects.ObjectToGCHandle, so the caller receives a handle to the value rather than the
 * raw number or flag. Clear and RemoveAt have no result and return the constant -1L instead.
 * RemoveAt methods take their index from the first four bytes that args points to, and every
 * exception from a cast or member call passes straight out to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WinRTBridge;

namespace UnityEngine.Internal
{
    public static partial class CollectionBridge
    {
        /// <summary>
        /// Reads Count through the ICollection&lt;T&gt; view, so the object behind the handle must
        /// implement ICollection&lt;WMG_Link&gt;; an object exposing only
        /// IReadOnlyCollection&lt;T&gt; fails the cast with InvalidCastException. For a list
        /// holding three links the caller gets back a handle to the value 3, not 3 itself.
        /// </summary>
        public static unsafe Int64 LinkCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<WMG_Link>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        /// <summary>
        /// A List&lt;T&gt; seen through ICollection&lt;T&gt; reports false here, while a T[] seen
        /// the same way reports true; in that true case Clear and RemoveAt on the same object throw
        /// NotSupportedException.
        /// </summary>
        public static unsafe Int64 LinkCollectionIsReadOnly(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<WMG_Link>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }
        /// <summary>
        /// Empties the collection in place, so the same object stays behind the handle; a later
        /// NodeCollectionCount on that handle yields a handle to 0.
        /// </summary>
        public static unsafe Int64 NodeCollectionClear(Int64 instance, Int64* args)
        {
            ((ICollection<WMG_Node>)GCHandledObjects.GCHandleToObject(instance)).Clear();
            // Clear is void, so a fixed -1L is returned in place of a handle from
            // ObjectToGCHandle; the value carries no information about the collection.
            return -1L;
        }
        /// <summary>
        /// Uses the ICollection&lt;T&gt; view like NodeCollectionClear, so a handle that passes the
        /// cast there also passes it here for the same node list.
        /// </summary>
        public static unsafe Int64 NodeCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<WMG_Node>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 NodeCollectionIsReadOnly(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ICollection<WMG_Node>)GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }
        /// <summary>
        /// The index is read as an Int32 from the start of the args buffer although args is typed
        /// Int64*. An index stored as a whole Int64 in the first slot is read correctly only on a
        /// little-endian machine and only while it fits in 32 bits. For a List&lt;T&gt; holding [a,
        /// b, c] and index 1, b is removed, c moves to index 1 and Count becomes 2.
        /// </summary>
        public static unsafe Int64 GlyphListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<BMGlyph>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            // Returns -1L because RemoveAt is void; neither an InvalidCastException from the cast
            // nor an exception from RemoveAt is caught here.
            return -1L;
        }
        /// <summary>
        /// Index checking is left entirely to the list implementation; the raw Int32 is passed
        /// through unchanged, so for a List&lt;T&gt; both -1 and Count throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static unsafe Int64 SymbolListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<BMSymbol>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// The cast needs this exact element type, because IList&lt;T&gt; is invariant in T: a list
        /// declared with a base or derived element type behind the handle throws
        /// InvalidCastException instead of matching.
        /// </summary>
        public static unsafe Int64 SplinePathListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<BranchingSplinePath>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// On a List&lt;T&gt;, removing index 0 shifts every remaining element down by one, so the
        /// cost grows with the list length; removing the last index shifts nothing.
        /// </summary>
        public static unsafe Int64 CountryListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<Country>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// Only the list entry goes away; this method makes no other call, so nothing here stops or
        /// releases the removed group object.
        /// </summary>
        public static unsafe Int64 AudioEventGroupListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<DarkTonic.MasterAudio.AudioEventGroup>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// Like every RemoveAt bridge in this class it resolves the handle freshly on each call, so
        /// the list affected is whatever object the handle denotes at that moment.
        /// </summary>
        public static unsafe Int64 DynamicSoundGroupListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<DarkTonic.MasterAudio.DynamicSoundGroup>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// A null object behind the handle passes the cast, since casting null always succeeds, and
        /// then RemoveAt throws NullReferenceException.
        /// </summary>
        public static unsafe Int64 GroupBusListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 PlaylistControllerListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 SoundGroupVariationListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 DiseaseTypeListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// Indices above the removed slot each drop by one, so a caller removing several items in
        /// one pass should go from the highest index down. Removing index 1 and then index 2 from
        /// [a, b, c, d] removes b and then d, not b and c.
        /// </summary>
        public static unsafe Int64 DropdownItemListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// After RemoveAt this method calls nothing else, so anything that displays these options
        /// is not refreshed by it.
        /// </summary>
        public static unsafe Int64 OptionDataListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 DynamicNewsItemListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// If the same List&lt;T&gt; is being enumerated elsewhere when this runs, that enumerator
        /// throws InvalidOperationException on its next MoveNext, because the list has changed.
        /// </summary>
        public static unsafe Int64 EventDelegateListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// The index refers to position only; two equal entries at different positions are told
        /// apart purely by where they sit.
        /// </summary>
        public static unsafe Int64 EventTriggerEntryListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 GeneListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<Gene>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 GovernmentActionListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// The element type is an interface, so the list may hold objects of any implementing type;
        /// removal works by position and never compares elements.
        /// </summary>
        public static unsafe Int64 TweenComponentListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<Holoville.HOTween.IHOTweenComponent>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 TweenPluginListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 TweenerListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<Holoville.HOTween.Tweener>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 GameStatsListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<IGame.GameStats>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 GameNewsItemListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<IGame.NewsItem>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// Only the in-memory list changes; this method makes no other call, so anything kept
        /// outside the list is left as it was.
        /// </summary>
        public static unsafe Int64 SaveMetaDataListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<ISaves.SaveMetaData>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 ScoreListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<IScores.Score>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 AudioInfoListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 PlaylistListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<DarkTonic.MasterAudio.MasterAudio.Playlist>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 MeshInstanceListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<MeshSubsetCombineUtility.MeshInstance>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 SubMeshInstanceListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<MeshSubsetCombineUtility.SubMeshInstance>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 ParameterisedStringListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<ParameterisedString>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// A List&lt;T&gt; keeps the remaining entries in their original relative order after
        /// RemoveAt, so any sorting among the other distances survives the removal.
        /// </summary>
        public static unsafe Int64 NodeDistanceListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<PathFindingDijkstra.NodeDistance>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 PopupMessageListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<PopupMessage>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 ScenarioInformationListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<ScenarioInformation>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 SplineNodeListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<SplineNode>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 SplineListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<Spline>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// With a value-type element such as bool, the removed value is simply dropped and later
        /// values are copied down one slot.
        /// </summary>
        public static unsafe Int64 BoolListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<bool>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// The Int32 from args is the position to remove, never a value to search for. For [5, 7,
        /// 9] and index 0 the list becomes [7, 9], whereas a value-based Remove(0) would change
        /// nothing.
        /// </summary>
        public static unsafe Int64 IntListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<int>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// The cast needs an object whose declared element type is exactly object; a
        /// List&lt;string&gt; behind the handle does not match and is handled by
        /// StringListRemoveAt2.
        /// </summary>
        public static unsafe Int64 ObjectListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<object>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// If the list behind the handle is a ReadOnlyCollection&lt;T&gt;, RemoveAt throws
        /// NotSupportedException, and that exception is not caught here.
        /// </summary>
        public static unsafe Int64 CustomAttributeNamedArgumentListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<System.Reflection.CustomAttributeNamedArgument>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 CustomAttributeTypedArgumentListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<System.Reflection.CustomAttributeTypedArgument>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 FloatListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<float>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 StringListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<string>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 UintListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<uint>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 SpriteDataListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UISpriteData>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// Color32 and Color are value types, so removing one discards a copy of the colour values;
        /// the two lists are separate closed types and need their own methods.
        /// </summary>
        public static unsafe Int64 Color32ListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<Color32>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 ColorListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<Color>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// For a List&lt;T&gt;, removing a Component drops only the list's reference; the component
        /// itself stays attached to its object in the scene.
        /// </summary>
        public static unsafe Int64 ComponentListRemoveAt2(Int64 instance, Int64* args)
        {
            ((IList<Component>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 RaycasterListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.EventSystems.BaseRaycaster>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 EventHandlerListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.EventSystems.IEventSystemHandler>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// RaycastResult is a value type, so the removed entry is a copy and no other reference to
        /// it is affected.
        /// </summary>
        public static unsafe Int64 RaycastResultListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.EventSystems.RaycastResult>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 PlayableListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.Experimental.Director.Playable>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// For a List&lt;T&gt;, removing a GameObject drops only the list's reference; the object
        /// is not destroyed by this call.
        /// </summary>
        public static unsafe Int64 GameObjectListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<GameObject>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 ChannelQosListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.Networking.ChannelQOS>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 ConnectionConfigListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.Networking.ConnectionConfig>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 MatchDescListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.Networking.Match.MatchDesc>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 MatchDirectConnectInfoListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.Networking.Match.MatchDirectConnectInfo>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 NetworkClientListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.Networking.NetworkClient>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// For a List&lt;T&gt;, taking a connection out of the list only drops the reference; this
        /// method makes no call that would close or disconnect it.
        /// </summary>
        public static unsafe Int64 NetworkConnectionListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.Networking.NetworkConnection>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 PlayerControllerListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.Networking.PlayerController>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 QosTypeListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UnityEngine.Networking.QosType>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 ParticleSystemListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<ParticleSystem>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 QuaternionListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<Quaternion>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 CharInfoListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UICharInfo>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 LineInfoListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UILineInfo>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// Vertices are value types, so removing one from a list of, say, six vertices leaves five,
        /// with those after the removed slot copied down one position.
        /// </summary>
        public static unsafe Int64 VertexListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<UIVertex>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 VehicleListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<Vehicle>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        public static unsafe Int64 WmgLinkListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<WMG_Link>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// Works on the same element type as NodeCollectionClear and NodeCollectionCount, but
        /// through IList&lt;T&gt;, so the object behind the handle must implement both interfaces
        /// for all three to succeed.
        /// </summary>
        public static unsafe Int64 WmgNodeListRemoveAt(Int64 instance, Int64* args)
        {
            ((IList<WMG_Node>)GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)args);
            return -1L;
        }
        /// <summary>
        /// From here on Count is read through IReadOnlyCollection&lt;T&gt; instead of
        /// ICollection&lt;T&gt;. List&lt;T&gt; and T[] implement both, but a type implementing only
        /// ICollection&lt;T&gt; fails this cast.
        /// </summary>
        public static unsafe Int64 GlyphCollectionCount(Int64 instance, Int64* args)
        {
            // An empty collection does not throw here; it yields a handle to the value 0.
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<BMGlyph>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 SymbolCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<BMSymbol>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 SplinePathCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<BranchingSplinePath>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 CountryCollectionCount(Int64 instance, Int64* args)
        {
            // For a list of five countries the caller receives a handle to 5, which must be
            // resolved through the handle table before the number can be used.
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Country>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 DynamicSoundGroupCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<DarkTonic.MasterAudio.DynamicSoundGroup>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 GroupBusCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<DarkTonic.MasterAudio.GroupBus>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 PlaylistControllerCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<DarkTonic.MasterAudio.PlaylistController>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 SoundGroupVariationCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<DarkTonic.MasterAudio.SoundGroupVariation>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 DiseaseTypeCollectionCount(Int64 instance, Int64* args)
        {
            // The count reflects the collection at the moment of the call; a later RemoveAt
            // through DiseaseTypeListRemoveAt lowers it by one for each element it removes.
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Disease.EDiseaseType>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 DropdownItemCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<UnityEngine.UI.Dropdown.DropdownItem>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 OptionDataCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<UnityEngine.UI.Dropdown.OptionData>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 DynamicNewsItemCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<DynamicNewsItem>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 EventDelegateCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<EventDelegate>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 EventTriggerEntryCollectionCount(Int64 instance, Int64* args)
        {
            // As with every Count bridge, a null object behind the handle passes the cast and then
            // throws NullReferenceException on the Count access.
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<UnityEngine.EventSystems.EventTrigger.Entry>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 GeneCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Gene>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 GovernmentActionCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<GovernmentAction>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 TweenComponentCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Holoville.HOTween.IHOTweenComponent>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 TweenPluginCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Holoville.HOTween.Plugins.Core.ABSTweenPlugin>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 TweenerCollectionCount(Int64 instance, Int64* args)
        {
            // Reading Count does not change the collection, so it can be called any number of
            // times between removals with the same result.
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Holoville.HOTween.Tweener>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 GameStatsCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<IGame.GameStats>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 GameNewsItemCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<IGame.NewsItem>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 SaveMetaDataCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<ISaves.SaveMetaData>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 ScoreCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<IScores.Score>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 AudioInfoCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<DarkTonic.MasterAudio.MasterAudio.AudioInfo>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 PlaylistCollectionCount(Int64 instance, Int64* args)
        {
            // The element type must match the object's declared element type exactly;
            // IReadOnlyCollection<T> is covariant, so an object declared with a derived reference
            // element type also passes the cast.
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<DarkTonic.MasterAudio.MasterAudio.Playlist>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 MeshInstanceCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<MeshSubsetCombineUtility.MeshInstance>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 SubMeshInstanceCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<MeshSubsetCombineUtility.SubMeshInstance>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 ParameterisedStringCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<ParameterisedString>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 NodeDistanceCollectionCount(Int64 instance, Int64* args)
        {
            // For a List<T>, Count is the number of entries held, not its allocated capacity, so a
            // list that grew to eight slots and now holds two yields a handle to 2.
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<PathFindingDijkstra.NodeDistance>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 PopupMessageCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<PopupMessage>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe Int64 ScenarioInformationCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<ScenarioInformation>)GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        /// <summary>
        /// The element type is KeyValuePair&lt;Population.Demographic, float&gt;, which a
        /// Dictionary&lt;Population.Demographic, float&gt; satisfies because it implements
        /// IReadOnlyCollection of its pairs. Count is then the number of keys, so three
        /// demographics each mapped to a float yield a handle to 3.
        /// </summary>
        public static unsafe Int64 DemographicFloatPairCollectionCount(Int64 instance, Int64* args)
        {
            return GCHandledObjects.ObjectToGCHandle((((IReadOnlyCollection<KeyValuePair<Population.Demographic, float>>)GCHandledObjects.GCHandleToObject(instance)).Count));
        }
    }
}
