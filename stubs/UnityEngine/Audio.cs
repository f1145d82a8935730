// Stand-in for UnityEngine.AudioClip and AudioSource: no audio device, the source keeps what it plays.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public float length { get; set; }
        public int samples { get; set; }
        public int channels { get; set; } = 2;
        public int frequency { get; set; } = 44100;
    }

    public sealed class AudioSource : Behaviour
    {
        float startedAt;
        float pausedAt = -1f;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float priority { get; set; } = 128f;

        // The clips played with PlayOneShot, in order.
        public readonly List<AudioClip> oneShots = new List<AudioClip>();

        bool playing;

        // A clip that does not loop stops at its end.
        public bool isPlaying
        {
            get { return playing && (loop || clip == null || clip.length <= 0f || (Time.time - startedAt) * pitch < clip.length); }
            private set { playing = value; }
        }

        public float time
        {
            get
            {
                if (!playing && pausedAt < 0f)
                {
                    return 0f;
                }
                float t = (pausedAt >= 0f ? pausedAt : Time.time - startedAt) * pitch;
                return clip == null || clip.length <= 0f ? t : loop ? t % clip.length : Mathf.Min(t, clip.length);
            }
            set
            {
                startedAt = Time.time - value / (pitch == 0f ? 1f : pitch);
            }
        }

        public void Play()
        {
            isPlaying = clip != null;
            startedAt = Time.time;
            pausedAt = -1f;
        }

        public void Play(ulong delay)
        {
            Play();
        }

        public void Stop()
        {
            isPlaying = false;
            pausedAt = -1f;
        }

        public void Pause()
        {
            if (isPlaying)
            {
                pausedAt = Time.time - startedAt;
                isPlaying = false;
            }
        }

        public void UnPause()
        {
            if (pausedAt >= 0f)
            {
                startedAt = Time.time - pausedAt;
                pausedAt = -1f;
                isPlaying = true;
            }
        }

        public void PlayOneShot(AudioClip clip)
        {
            oneShots.Add(clip);
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            oneShots.Add(clip);
        }
    }
}
