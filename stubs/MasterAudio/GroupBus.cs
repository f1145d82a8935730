// Stand-in for DarkTonic MasterAudio's GroupBus (a named volume for its groups) and the bus and group fades.
using System;
using UnityEngine;
using UnityEngine.Serialization;

namespace DarkTonic.MasterAudio
{
    [Serializable]
    public class GroupBus : IUnitySerializable
    {
        /// <summary>
        /// Holds only a name, volume and mute flag here; MasterAudio's GroupBus also carries
        /// further settings such as voiceLimit.
        /// </summary>
        public string busName = "";
        public float volume = 1f;
        public bool isMuted;

        public GroupBus()
        {
        }

        public GroupBus(UIntPtr dummy)
        {
        }

        public virtual void Unity_Serialize(int depth)
        {
            SerializedStateWriter.Instance.WriteString(busName);
            SerializedStateWriter.Instance.WriteSingle(volume);
            SerializedStateWriter.Instance.WriteBoolean(isMuted);
            SerializedStateWriter.Instance.Align();
        }

        public virtual void Unity_Deserialize(int depth)
        {
            busName = SerializedStateReader.Instance.ReadString() as string;
            volume = SerializedStateReader.Instance.ReadSingle();
            isMuted = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();
        }

        public virtual void Unity_RemapPPtrs(int depth)
        {
        }
    }

    /// <summary>
    /// A volume fade on the stand-in clock, from StartVolume to TargetVolume over FadeTime.
    /// </summary>
    public class VolumeFade
    {
        public float StartVolume;
        public float TargetVolume;
        public float FadeTime;
        public float Elapsed;
        public bool IsActive = true;
        public Action completionAction;

        public float Advance(float deltaTime)
        {
            Elapsed += deltaTime;
            if (Elapsed >= FadeTime)
            {
                IsActive = false;
                return TargetVolume;
            }
            return Mathf.Lerp(StartVolume, TargetVolume, Elapsed / FadeTime);
        }
    }

    public class BusFadeInfo : VolumeFade
    {
        public GroupBus ActingBus;

        public BusFadeInfo()
        {
        }

        public BusFadeInfo(UIntPtr dummy)
        {
        }
    }

    public class GroupFadeInfo : VolumeFade
    {
        public MasterAudioGroup ActingGroup;

        public GroupFadeInfo()
        {
        }

        public GroupFadeInfo(UIntPtr dummy)
        {
        }
    }
}
