// Stand-in for UnityEngine.AudioClip and AudioSource: no audio device, the source keeps what it plays.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public float length { get; set; }
    }

    public sealed class AudioSource : Behaviour
    {
        float startedAt;
        bool playing;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }

        // A clip that does not loop stops at its end.
        public bool isPlaying
        {
            get { return playing && (loop || clip.length <= 0f || (Time.time - startedAt) * pitch < clip.length); }
        }

        public void Play()
        {
            playing = clip != null;
            startedAt = Time.time;
        }

        public void Stop()
        {
            playing = false;
        }
    }
}
