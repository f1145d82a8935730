/*
 * Exposes count reads, StringBuilder operations and WaitHandle waits as static entry points that
 * all share the signature (long instance, long* args) returning long. Each method passes instance
 * to GCHandledObjects.GCHandleToObject, casts the result to one fixed type, calls one member and
 * hands any result back through GCHandledObjects.ObjectToGCHandle. Arguments come from the args
 * slots by position. Integers and flags are read straight from a slot, strings from a UTF-16
 * pointer via Marshal.PtrToStringUni, decimal and TimeSpan through an address held in a slot, and
 * arrays via GCHandleToPinnedArrayObject. Methods whose member returns nothing return -1 instead.
 */
namespace UnityEngine.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using UnityEngine;
    using UnityEngine.EventSystems;
    using UnityEngine.Experimental.Director;
    using UnityEngine.Networking;
    using UnityEngine.Networking.Match;
    using UnityEngine.Rendering;
    using UnityEngine.UI;
    using Vectrosity;
    using WinRTBridge;

    public static partial class CollectionBridge
    {
        /// <summary>
        /// Casts to the IReadOnlyCollection interface, so any dictionary or list of these pairs
        /// passes the cast; an object of another type throws InvalidCastException, and a null
        /// object makes the Count read throw NullReferenceException. The int count is returned
        /// through ObjectToGCHandle like every other result in this class.
        /// </summary>
        public static unsafe long DemographicDictionaryCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<Population.Demographic, string>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// The same pattern as DemographicDictionaryCount; only the key and value types of the pair
        /// change, and the cast must match them exactly because KeyValuePair is a struct.
        /// </summary>
        public static unsafe long SplineParameterMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<Spline, NodeParameters>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long GameStatsListMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<int, List<IGame.GameStats>>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long IntStringMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<int, string>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long StringAbilityMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<string, ActiveAbility>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long StringEs2HeaderMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<string, ES2Header>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long StringIntMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<string, int>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long StringLongMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<string, long>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long StringArrayMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<string, string[]>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long StringStringMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<string, string>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long StringGameObjectMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<string, GameObject>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long StringBroadcastResultMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<string, NetworkBroadcastResult>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long HashGameObjectMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<NetworkHash128, GameObject>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long HashSpawnDelegateMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<NetworkHash128, SpawnDelegate>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long HashUnSpawnDelegateMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<NetworkHash128, UnSpawnDelegate>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long InstanceIdIdentityMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<NetworkInstanceId, NetworkIdentity>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long SceneIdIdentityMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<NetworkSceneId, NetworkIdentity>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long Vector3PairFlagMapCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<KeyValuePair<Vector3Pair, bool>>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// Element type int is a value type, so interface covariance does not apply: only
        /// collections whose element type is exactly int pass this cast.
        /// </summary>
        public static unsafe long IntCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<int>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// IReadOnlyCollection&lt;T&gt; is covariant in T, so a collection of any reference type,
        /// for example a List&lt;string&gt;, passes this cast; a List&lt;int&gt; does not, because
        /// covariance never covers value types.
        /// </summary>
        public static unsafe long ObjectCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<object>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long FloatCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<float>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long StringCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<string>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long UISpriteDataCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<UISpriteData>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// Color32 is a struct, so the element type must match exactly; a collection of Color fails
        /// here and belongs to ColorCollectionCount.
        /// </summary>
        public static unsafe long Color32CollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Color32>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long ColorCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Color>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// Because of covariance, a List&lt;Transform&gt; or a List&lt;RectTransform&gt; also
        /// passes this cast, since both derive from Component.
        /// </summary>
        public static unsafe long ComponentCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Component>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long RaycasterCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<BaseRaycaster>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long EventHandlerCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<IEventSystemHandler>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// RaycastResult is a struct, so only collections typed exactly as RaycastResult are
        /// accepted.
        /// </summary>
        public static unsafe long RaycastResultCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<RaycastResult>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long PlayableCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Playable>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long GameObjectCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<GameObject>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long ChannelQosCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<ChannelQOS>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long ConnectionConfigCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<ConnectionConfig>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long MatchDescCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<MatchDesc>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long MatchDirectConnectCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<MatchDirectConnectInfo>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long NetworkClientCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<NetworkClient>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// Casts to the interface, so a List&lt;NetworkConnection&gt; and a
        /// ReadOnlyCollection&lt;NetworkConnection&gt; are both accepted here.
        /// </summary>
        public static unsafe long NetworkConnectionCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<NetworkConnection>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long PlayerControllerCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<PlayerController>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long QosTypeCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<QosType>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long ParticleSystemCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<ParticleSystem>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long RectTransformCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<RectTransform>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long ReflectionProbeBlendCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<ReflectionProbeBlendInfo>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long TransformCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Transform>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long GraphicCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Graphic>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long RectMaskCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<RectMask2D>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long SelectableCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Selectable>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long CharInfoCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<UICharInfo>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long LineInfoCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<UILineInfo>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long VertexCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<UIVertex>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long Vector2CollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Vector2>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long Vector3CollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Vector3>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long Vector4CollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Vector4>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long VehicleCollectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<Vehicle>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long LinkCollectionCount2(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<WMG_Link>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        public static unsafe long NodeCollectionCount2(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((IReadOnlyCollection<WMG_Node>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// Casts to the concrete ReadOnlyCollection&lt;NetworkConnection&gt; class rather than the
        /// interface, so a plain List&lt;NetworkConnection&gt; throws InvalidCastException here
        /// while NetworkConnectionCollectionCount accepts it.
        /// </summary>
        public static unsafe long ReadOnlyConnectionCount(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((ReadOnlyCollection<NetworkConnection>) GCHandledObjects.GCHandleToObject(instance)).Count);
        }

        /// <summary>
        /// Only the low byte of slot 0 is read as the flag: 1 and -1 give true, but 256 truncates
        /// to 0 and gives false.
        /// </summary>
        public static unsafe long AppendBool(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Append(((sbyte) args[0]) != 0));
        }

        /// <summary>
        /// A decimal is sixteen bytes and cannot sit in one slot, so slot 0 holds its address and
        /// the value is read through it; that memory must stay valid for the call.
        /// </summary>
        public static unsafe long AppendDecimal(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Append(*((decimal*) ((IntPtr) args[0]))));
        }

        /// <summary>
        /// Reinterprets the raw bits of slot 0 as a double rather than converting an integer, so a
        /// slot holding 1 reads as about 4.9e-324, not 1.0.
        /// </summary>
        public static unsafe long AppendDouble(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Append(*((double*) args)));
        }

        /// <summary>
        /// The cast keeps only the low 32 bits of slot 0, so 0x100000005 appends "5".
        /// </summary>
        public static unsafe long AppendInt(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Append((int) args[0]));
        }

        /// <summary>
        /// The slot is already a long and is passed as it is, so negative values keep their sign.
        /// </summary>
        public static unsafe long AppendLong(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Append(args[0]));
        }

        /// <summary>
        /// Slot 0 is resolved through GCHandleToObject like the instance, and Append(object)
        /// appends the object's ToString text; a null object appends nothing.
        /// </summary>
        public static unsafe long AppendObject(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Append(GCHandledObjects.GCHandleToObject(args[0])));
        }

        /// <summary>
        /// Reads the first four bytes of slot 0 as a float bit pattern; no integer-to-float
        /// conversion takes place.
        /// </summary>
        public static unsafe long AppendFloat(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Append(*((float*) args)));
        }

        /// <summary>
        /// Slot 0 points to a null-terminated UTF-16 string; a zero pointer gives a null string,
        /// and appending null adds nothing.
        /// </summary>
        public static unsafe long AppendString(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Append(Marshal.PtrToStringUni((IntPtr) args[0])));
        }

        /// <summary>
        /// Slot 1 is the start index and slot 2 the count within that string, so "abcdef" with 2
        /// and 3 appends "cde"; a range past the end throws ArgumentOutOfRangeException.
        /// </summary>
        public static unsafe long AppendStringRange(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Append(Marshal.PtrToStringUni((IntPtr) args[0]), (int) args[1], (int) args[2]));
        }

        /// <summary>
        /// Slot 0 is the format pointer and slot 1 resolves to the object[] of values; "{0}-{1}"
        /// with ["a","b"] appends "a-b", and a placeholder index past the array throws
        /// FormatException.
        /// </summary>
        public static unsafe long AppendFormatArgs(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).AppendFormat(Marshal.PtrToStringUni((IntPtr) args[0]), (object[]) GCHandledObjects.GCHandleToPinnedArrayObject(args[1])));
        }

        /// <summary>
        /// Slot order follows AppendFormat(IFormatProvider, string, object[]): provider in slot 0,
        /// format pointer in slot 1, value array in slot 2. A null provider falls back to the
        /// current culture.
        /// </summary>
        public static unsafe long AppendFormatProvider(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).AppendFormat((IFormatProvider) GCHandledObjects.GCHandleToObject(args[0]), Marshal.PtrToStringUni((IntPtr) args[1]), (object[]) GCHandledObjects.GCHandleToPinnedArrayObject(args[2])));
        }

        /// <summary>
        /// Appends only Environment.NewLine and returns the same builder.
        /// </summary>
        public static unsafe long AppendEmptyLine(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).AppendLine());
        }

        /// <summary>
        /// Appends the text from the pointer in slot 0, followed by Environment.NewLine.
        /// </summary>
        public static unsafe long AppendLineText(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).AppendLine(Marshal.PtrToStringUni((IntPtr) args[0])));
        }

        /// <summary>
        /// Sets the length to zero and returns the same builder, which is handed back through
        /// ObjectToGCHandle.
        /// </summary>
        public static unsafe long ClearBuilder(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Clear());
        }

        /// <summary>
        /// Returns the resulting capacity, which is at least the value in slot 0; a negative
        /// request throws ArgumentOutOfRangeException.
        /// </summary>
        public static unsafe long EnsureCapacity2(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).EnsureCapacity((int) args[0]));
        }

        /// <summary>
        /// Calls the StringBuilder overload of Equals, not reference equality; a null argument
        /// yields false rather than an exception.
        /// </summary>
        public static unsafe long IsSameContent(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Equals((StringBuilder) GCHandledObjects.GCHandleToObject(args[0])));
        }

        /// <summary>
        /// Capacity is the allocated size, which can exceed Length; both are returned as ints
        /// through ObjectToGCHandle.
        /// </summary>
        public static unsafe long GetCapacity(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Capacity);
        }

        public static unsafe long GetLength2(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Length);
        }

        /// <summary>
        /// MaxCapacity is fixed when the builder is constructed.
        /// </summary>
        public static unsafe long GetMaxCapacity(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).MaxCapacity);
        }

        /// <summary>
        /// Slot 0 is the insert index, which must lie between 0 and Length; slot 1 supplies the
        /// flag by its low byte, as in AppendBool.
        /// </summary>
        public static unsafe long InsertBool(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Insert((int) args[0], ((sbyte) args[1]) != 0));
        }

        /// <summary>
        /// Slot 0 is the index and slot 1 holds the address of the sixteen-byte decimal.
        /// </summary>
        public static unsafe long InsertDecimal(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Insert((int) args[0], *((decimal*) ((IntPtr) args[1]))));
        }

        /// <summary>
        /// args + 1 points at slot 1, so the double's bits come from the second slot, whereas
        /// AppendDouble reads the first.
        /// </summary>
        public static unsafe long InsertDouble(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Insert((int) args[0], *((double*) (args + 1))));
        }

        /// <summary>
        /// Both slots are truncated to their low 32 bits: slot 0 is the index and slot 1 the value.
        /// </summary>
        public static unsafe long InsertInt(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Insert((int) args[0], (int) args[1]));
        }

        public static unsafe long InsertLong(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Insert((int) args[0], args[1]));
        }

        /// <summary>
        /// Slot 1 is resolved like the instance, and the object's ToString text is inserted at the
        /// index in slot 0.
        /// </summary>
        public static unsafe long InsertObject(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Insert((int) args[0], GCHandledObjects.GCHandleToObject(args[1])));
        }

        /// <summary>
        /// Reads the float's bits from the start of slot 1, because slot 0 holds the index.
        /// </summary>
        public static unsafe long InsertFloat(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Insert((int) args[0], *((float*) (args + 1))));
        }

        public static unsafe long InsertString2(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Insert((int) args[0], Marshal.PtrToStringUni((IntPtr) args[1])));
        }

        /// <summary>
        /// Slot 2 is a repeat count, not a length: index 0 with "ab" and 3 inserts "ababab" at the
        /// front.
        /// </summary>
        public static unsafe long InsertStringRange(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Insert((int) args[0], Marshal.PtrToStringUni((IntPtr) args[1]), (int) args[2]));
        }

        /// <summary>
        /// Slot 0 is the start and slot 1 the number of characters removed, so "hello" with 1 and 3
        /// becomes "ho".
        /// </summary>
        public static unsafe long RemoveRange2(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Remove((int) args[0], (int) args[1]));
        }

        /// <summary>
        /// Slot 0 points to the old text and slot 1 to the new. An empty old string throws
        /// ArgumentException, a null old string throws ArgumentNullException, and a null new string
        /// removes the matches.
        /// </summary>
        public static unsafe long ReplaceString(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Replace(Marshal.PtrToStringUni((IntPtr) args[0]), Marshal.PtrToStringUni((IntPtr) args[1])));
        }

        /// <summary>
        /// Replacement is limited to the span that starts at slot 2 and runs for slot 3 characters,
        /// so "aaaa" with "a" to "b", 1 and 2 becomes "abba".
        /// </summary>
        public static unsafe long ReplaceStringRange(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Replace(Marshal.PtrToStringUni((IntPtr) args[0]), Marshal.PtrToStringUni((IntPtr) args[1]), (int) args[2], (int) args[3]));
        }

        /// <summary>
        /// Setting Capacity below the current Length throws ArgumentOutOfRangeException.
        /// </summary>
        public static unsafe long SetCapacity(long instance, long* args)
        {
            ((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Capacity = (int) args[0];
            // The setter has no value to hand back, so the fixed value -1 is returned, as in
            // SetLength2 and DisposeWaitHandle.
            return -1L;
        }

        /// <summary>
        /// A shorter length truncates, so "hello" set to 2 becomes "he"; a longer length pads with
        /// '\0' characters.
        /// </summary>
        public static unsafe long SetLength2(long instance, long* args)
        {
            ((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).Length = (int) args[0];
            return -1L;
        }

        public static unsafe long ToText(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).ToString());
        }

        /// <summary>
        /// Slot 0 is the start and slot 1 the length, so "hello" with 1 and 3 yields "ell".
        /// </summary>
        public static unsafe long ToTextRange(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(((StringBuilder) GCHandledObjects.GCHandleToObject(instance)).ToString((int) args[0], (int) args[1]));
        }

        /// <summary>
        /// Releases the handle's resources; further waits on this handle throw
        /// ObjectDisposedException.
        /// </summary>
        public static unsafe long DisposeWaitHandle(long instance, long* args)
        {
            ((WaitHandle) GCHandledObjects.GCHandleToObject(instance)).Dispose();
            return -1L;
        }

        /// <summary>
        /// A static wait, so the instance is not resolved. Slot 0 resolves to the handle array, and
        /// the call blocks until every handle is signalled, then returns true. A duplicate handle
        /// throws DuplicateWaitObjectException, and more than 64 handles throw
        /// NotSupportedException.
        /// </summary>
        public static unsafe long WaitAllHandles(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(WaitHandle.WaitAll((WaitHandle[]) GCHandledObjects.GCHandleToPinnedArrayObject(args[0])));
        }

        /// <summary>
        /// Slot 1 is the timeout in milliseconds: -1 waits forever, 0 only tests the handles, and a
        /// timeout yields false.
        /// </summary>
        public static unsafe long WaitAllHandlesTimeout(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(WaitHandle.WaitAll((WaitHandle[]) GCHandledObjects.GCHandleToPinnedArrayObject(args[0]), (int) args[1]));
        }

        /// <summary>
        /// Slot 1 holds the address of a TimeSpan, which is read through the pointer; the span
        /// converted to milliseconds must be -1 or between 0 and Int32.MaxValue.
        /// </summary>
        public static unsafe long WaitAllHandlesTimeSpan(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(WaitHandle.WaitAll((WaitHandle[]) GCHandledObjects.GCHandleToPinnedArrayObject(args[0]), *((TimeSpan*) ((IntPtr) args[1]))));
        }

        /// <summary>
        /// Returns the index of the signalled handle in the array; when several are signalled, the
        /// lowest index is returned.
        /// </summary>
        public static unsafe long WaitAnyHandles(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(WaitHandle.WaitAny((WaitHandle[]) GCHandledObjects.GCHandleToPinnedArrayObject(args[0])));
        }

        /// <summary>
        /// Slot 1 is the millisecond timeout; when it expires, WaitHandle.WaitTimeout (258) is
        /// returned instead of an array index.
        /// </summary>
        public static unsafe long WaitAnyHandlesTimeout(long instance, long* args)
        {
            return GCHandledObjects.ObjectToGCHandle(WaitHandle.WaitAny((WaitHandle[]) GCHandledObjects.GCHandleToPinnedArrayObject(args[0]), (int) args[1]));
        }
    }
}
