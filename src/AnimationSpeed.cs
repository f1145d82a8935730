/*
 * Gives each animation state on this object's Animation component its own random playback speed
 * between a minimum and a maximum. It does this once at Start and again whenever ChangeSpeed
 * supplies new bounds. The two bounds are the only persisted state.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

public class AnimationSpeed : MonoBehaviour, IUnitySerializable
{
    public float minAnimationSpeed = 0.5f;
    public float maxAnimationSpeed = 2.0f;

    private void Start()
    {
        SetSpeed();
    }

    public void ChangeSpeed(float min, float max)
    {
        minAnimationSpeed = min;
        maxAnimationSpeed = max;
        SetSpeed();
    }

    private void SetSpeed()
    {
        // Each state draws separately, so with the defaults 0.5 and 2.0 one clip may play at 0.7
        // and another at 1.8; the float Range includes both ends.
        foreach (AnimationState state in GetComponent<Animation>())
        {
            state.speed = UnityEngine.Random.Range(minAnimationSpeed, maxAnimationSpeed);
        }
    }

    //########################################
    // SERIALIZATION - DO NOT MODIFY
    //########################################

    public override void Unity_Serialize(int depth)
    {
        // Written as two floats, min first; the reader must take them in the same order.
        SerializedStateWriter.Instance.WriteSingle(this.minAnimationSpeed);
        SerializedStateWriter.Instance.WriteSingle(this.maxAnimationSpeed);
    }

    public override void Unity_Deserialize(int depth)
    {
        this.minAnimationSpeed = SerializedStateReader.Instance.ReadSingle();
        this.maxAnimationSpeed = SerializedStateReader.Instance.ReadSingle();
    }

    public override void Unity_RemapPPtrs(int depth)
    {
    }
}
