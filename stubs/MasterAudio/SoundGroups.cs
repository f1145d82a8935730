// Stand-in for DarkTonic MasterAudio's sound groups: MasterAudioGroup and its SoundGroupVariation children, each playing through an AudioSource.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DarkTonic.MasterAudio
{
    public class MasterAudioGroup : MonoBehaviour
    {
        public float groupMasterVolume = 1f;
        public string busName = "";
        public bool isMuted;
        public bool logSound;

        public MasterAudioGroup()
        {
        }

        public MasterAudioGroup(UIntPtr dummy) : base(dummy)
        {
        }

        public List<SoundGroupVariation> groupVariations
        {
            get
            {
                List<SoundGroupVariation> variations = new List<SoundGroupVariation>();
                for (int i = 0; i < transform.childCount; i++)
                {
                    SoundGroupVariation variation = transform.GetChild(i).GetComponent<SoundGroupVariation>();
                    if (variation != null)
                    {
                        variations.Add(variation);
                    }
                }
                return variations;
            }
        }
    }

    public class SoundGroupVariation : MonoBehaviour
    {
        public float originalVolume = 1f;
        public float originalPitch = 1f;
        public Transform SourceTrans;

        private AudioSource varAudio;
        private float volumePercentage = 1f;
        private float fadeOutTime;
        private float fadeMultiplier = 1f;

        public SoundGroupVariation()
        {
        }

        public SoundGroupVariation(UIntPtr dummy) : base(dummy)
        {
        }

        public AudioSource VarAudio
        {
            get
            {
                if (varAudio == null)
                {
                    varAudio = GetComponent<AudioSource>();
                }
                return varAudio;
            }
        }

        public MasterAudioGroup ParentGroup
        {
            get { return transform.parent == null ? null : transform.parent.GetComponent<MasterAudioGroup>(); }
        }

        public bool IsPlaying
        {
            get { return VarAudio != null && VarAudio.isPlaying; }
        }

        public float Length
        {
            get { return VarAudio == null || VarAudio.clip == null ? 0f : VarAudio.clip.length / Mathf.Max(VarAudio.pitch, .01f); }
        }

        public void Play(float volume, Transform sourceTrans)
        {
            volumePercentage = volume;
            SourceTrans = sourceTrans;
            fadeOutTime = 0f;
            fadeMultiplier = 1f;
            VarAudio.pitch = originalPitch;
            RefreshVolume();
            VarAudio.Play();
        }

        public void RefreshVolume()
        {
            VarAudio.volume = originalVolume * volumePercentage * fadeMultiplier * MasterAudio.GetMixedGroupVolume(ParentGroup);
        }

        public void FadeOutNow(float fadeTime)
        {
            if (fadeTime <= 0f)
            {
                Stop();
                return;
            }
            fadeOutTime = fadeTime;
        }

        public void Stop()
        {
            fadeOutTime = 0f;
            if (VarAudio != null)
            {
                VarAudio.Stop();
            }
        }

        private void Update()
        {
            if (fadeOutTime <= 0f || !IsPlaying)
            {
                return;
            }
            fadeMultiplier = Mathf.Max(0f, fadeMultiplier - Time.deltaTime / fadeOutTime);
            RefreshVolume();
            if (fadeMultiplier <= 0f)
            {
                Stop();
            }
        }
    }
}
