/*
 * Wraps a movie texture and its sound. Initialise shows the movie on this renderer's material and
 * hands its audio to the audio source. Play and Stop then drive picture and sound together.
 */
using UnityEngine;

[RequireComponent (typeof(AudioSource))]
public class MoviePlayer : MonoBehaviour {
    public AudioSource audioSource;
    public MovieTexture movieTexture;

    public void Initialise()
    {
        GetComponent<Renderer>().material.mainTexture = movieTexture;
        audioSource.clip = movieTexture.audioClip;
    }

    public void Play()
    {
        movieTexture.Play();
        audioSource.Play();
    }

    public void Stop()
    {
        movieTexture.Stop();
        audioSource.Stop();
    }

    public bool IsPlaying()
    {
        // Playing state and duration come from the texture alone, not the audio source.
        return movieTexture.isPlaying;
    }

    public float GetDuration()
    {
        return movieTexture.duration;
    }
}
