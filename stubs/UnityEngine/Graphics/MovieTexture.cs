// Stand-in for UnityEngine.MovieTexture: a movie's play state on the stand-in clock.
namespace UnityEngine
{
    public sealed class MovieTexture : Texture
    {
        private float startTime = -1f;

        public AudioClip audioClip;
        public float duration;

        public bool isPlaying
        {
            get { return startTime >= 0f && Time.time - startTime < duration; }
        }

        public void Play()
        {
            startTime = Time.time;
        }

        public void Stop()
        {
            startTime = -1f;
        }
    }
}
