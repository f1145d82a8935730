// Stand-in for the DarkTonic MasterAudio types that only the bridge's activators create: plain holders with their (UIntPtr) constructor.
using System;
using UnityEngine;

namespace DarkTonic.MasterAudio
{
    /// <summary>
    /// Holds no members here, while MasterAudio's ButtonClicker plays Sound Groups on UI button
    /// events.
    /// </summary>
    public class ButtonClicker : MonoBehaviour
    {
        public ButtonClicker(UIntPtr dummy) : base(dummy)
        {
        }
    }

    public class DelayBetweenSongs : MonoBehaviour
    {
        public DelayBetweenSongs(UIntPtr dummy) : base(dummy)
        {
        }
    }

    public class EventSounds : MonoBehaviour
    {
        public EventSounds(UIntPtr dummy) : base(dummy)
        {
        }
    }

    public class FootstepSounds : MonoBehaviour
    {
        public FootstepSounds(UIntPtr dummy) : base(dummy)
        {
        }
    }

    public class FootstepGroup
    {
        public FootstepGroup(UIntPtr dummy)
        {
        }
    }

    public class SoundGroupVariationUpdater : MonoBehaviour
    {
        public SoundGroupVariationUpdater(UIntPtr dummy) : base(dummy)
        {
        }
    }

    public class SoundGroupOrganizer : MonoBehaviour
    {
        public SoundGroupOrganizer()
        {
        }

        public SoundGroupOrganizer(UIntPtr dummy) : base(dummy)
        {
        }
    }
}
