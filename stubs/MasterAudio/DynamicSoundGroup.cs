// Stand-in for DarkTonic MasterAudio's dynamic sound groups: a DynamicSoundGroup's DynamicGroupVariation children become a mixer group on demand.
using System;
using UnityEngine;

namespace DarkTonic.MasterAudio
{
    public class DynamicSoundGroup : MonoBehaviour
    {
        public float groupMasterVolume = 1f;
        public string busName = "";

        public DynamicSoundGroup()
        {
        }

        public DynamicSoundGroup(UIntPtr dummy) : base(dummy)
        {
        }
    }

    public class DynamicGroupVariation : MonoBehaviour
    {
        public DynamicGroupVariation()
        {
        }

        public DynamicGroupVariation(UIntPtr dummy) : base(dummy)
        {
        }
    }

    public class DynamicSoundGroupCreator : MonoBehaviour
    {
        public DynamicSoundGroupCreator()
        {
        }

        public DynamicSoundGroupCreator(UIntPtr dummy) : base(dummy)
        {
        }
    }
}
