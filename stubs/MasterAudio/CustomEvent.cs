// Stand-in for DarkTonic MasterAudio's custom events: CustomEvent, ICustomEventReceiver and the receivers' event groups.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

namespace DarkTonic.MasterAudio
{
    public interface ICustomEventReceiver
    {
        void CheckForIllegalCustomEvents();
        void ReceiveEvent(string customEventName, Vector3 originPoint);
        bool SubscribesToEvent(string customEventName);
        void RegisterReceiver();
        void UnregisterReceiver();
        IList<AudioEventGroup> GetAllEvents();
    }

    [Serializable]
    public class CustomEvent : IUnitySerializable
    {
        public string EventName;
        public MasterAudio.CustomEventReceiveMode eventReceiveMode = MasterAudio.CustomEventReceiveMode.Always;
        public float distanceThreshold = 1f;

        public CustomEvent(string eventName)
        {
            // Only EventName is set here; MasterAudio's constructor also fills ProspectiveName, a
            // field this stub lacks.
            EventName = eventName;
        }

        public CustomEvent(IUnitySerializable self)
        {
        }

        public CustomEvent(UIntPtr dummy)
        {
        }

        public virtual void Unity_Serialize(int depth)
        {
            SerializedStateWriter.Instance.WriteString(EventName);
            SerializedStateWriter.Instance.WriteInt32((int)eventReceiveMode);
            SerializedStateWriter.Instance.WriteSingle(distanceThreshold);
        }

        public virtual void Unity_Deserialize(int depth)
        {
            EventName = SerializedStateReader.Instance.ReadString() as string;
            eventReceiveMode = (MasterAudio.CustomEventReceiveMode)SerializedStateReader.Instance.ReadInt32();
            distanceThreshold = SerializedStateReader.Instance.ReadSingle();
        }

        public virtual void Unity_RemapPPtrs(int depth)
        {
        }
    }

    public class AudioEvent
    {
        public AudioEvent(UIntPtr dummy)
        {
        }
    }

    public class AudioEventGroup
    {
        public AudioEventGroup(UIntPtr dummy)
        {
        }
    }
}
