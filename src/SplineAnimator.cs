/*
 * Moves and turns the attached object along a spline each frame. Elapsed time, scaled by speed,
 * builds up in passedTime and is shifted by offSet. The wrap mode then maps it into the 0 to 1
 * range, and that one parameter picks both the position and the rotation from the spline. The
 * remaining members write and read the spline reference and the four settings in a fixed order and
 * replace the spline reference during remapping. Static entry points reach an instance and its
 * fields through GC handles and raw argument pointers.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[AddComponentMenu("SuperSplines/Animation/Regular Animator")]
public class SplineAnimator : MonoBehaviour, IUnitySerializable {
	
	public Spline spline;
	public WrapMode wrapMode = WrapMode.Clamp;
	public float speed = 1;
	public float offSet;
	/// <summary>
	/// Holds the speed-scaled time and is never wrapped itself, so it keeps growing; only the value
	/// passed to the spline is wrapped.
	/// </summary>
	public float passedTime;
	
	void Update() {
		// With speed 0.5 and a frame of 0.02 seconds, this adds 0.01.
		passedTime += UnityEngine.Time.deltaTime * speed;
		// With passedTime 1.25 and offSet 0, Loop gives 0.25 and Clamp gives 1.
		float val = WrapValue(passedTime + offSet, 0, 1, wrapMode);
		
		transform.position = spline.GetPositionOnSpline(val);
		transform.rotation = spline.GetOrientationOnSpline(val);
		
	}

	float WrapValue (float v, float start, float end, WrapMode wMode) {
		switch (wMode) {
		case WrapMode.Clamp:
		case WrapMode.ClampForever:
				return Mathf.Clamp (v, start, end);
		case WrapMode.Default:
		case WrapMode.Loop:
				// Repeat maps into the range from start up to end; with start 0 and end 1, an
				// input of -0.25 gives 0.75.
				return Mathf.Repeat (v, end - start) + start;
		case WrapMode.PingPong:
				// PingPong reflects at the ends, so 1.25 gives 0.75.
				return Mathf.PingPong (v, end - start) + start;
		default:
				// Any other mode, such as Once, returns v unchanged, so the parameter can fall
				// outside 0 to 1.
				return v;
		}
	}

    public SplineAnimator() { }

    public override void Unity_Serialize(int depth)
    {
        // The spline is written only when depth is at most 7, and Unity_Deserialize applies the
        // same test so the reader stays aligned with the writer.
        if (depth <= 7)
            global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(spline);
        // The fields must be written in the same order that Unity_Deserialize reads them.
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32((int)wrapMode);
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(speed);
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(offSet);
        global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(passedTime);
    }

    public override void Unity_Deserialize(int depth)
    {
        if (depth <= 7)
            spline = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as global::Spline;
        wrapMode = (global::UnityEngine.WrapMode)global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32();
        speed = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        offSet = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
        passedTime = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
    }

    public override void Unity_RemapPPtrs(int depth)
    {
        // The cast to object compares the raw reference and bypasses any overloaded equality
        // operator on Spline.
        if ((object)spline != null)
            spline = global::UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(spline) as global::Spline;
    }

    protected internal SplineAnimator(UIntPtr dummy) : base(dummy) { }

    public static long GetSplineHandle(object instance)
    {
        return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::SplineAnimator)instance).spline);
    }

    public static void SetSplineHandle(object instance, long value)
    {
        ((global::SplineAnimator)instance).spline = (global::Spline)global::WinRTBridge.GCHandledObjects.GCHandleToObject(value);
    }

    public static float GetSpeed(object instance)
    {
        return ((global::SplineAnimator)instance).speed;
    }

    public static void SetSpeed(object instance, float value)
    {
        ((global::SplineAnimator)instance).speed = value;
    }

    public static float GetOffSet(object instance)
    {
        return ((global::SplineAnimator)instance).offSet;
    }

    public static void SetOffSet(object instance, float value)
    {
        ((global::SplineAnimator)instance).offSet = value;
    }

    public static float GetPassedTime(object instance)
    {
        return ((global::SplineAnimator)instance).passedTime;
    }

    public static void SetPassedTime(object instance, float value)
    {
        ((global::SplineAnimator)instance).passedTime = value;
    }

    public static unsafe long InvokeDeserialize(long instance, long* args)
    {
        ((global::SplineAnimator)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize((int)*(int*)args);
        // Returns -1 because the call produces no value; the first argument slot is read as the
        // int depth.
        return -1;
    }

    public static unsafe long InvokeRemapPPtrs(long instance, long* args)
    {
        ((global::SplineAnimator)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs((int)*(int*)args);
        return -1;
    }

    public static unsafe long InvokeSerialize(long instance, long* args)
    {
        ((global::SplineAnimator)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize((int)*(int*)args);
        return -1;
    }

    public static unsafe long InvokeUpdate(long instance, long* args)
    {
        ((global::SplineAnimator)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update();
        return -1;
    }

    public static unsafe long InvokeWrapValue(long instance, long* args)
    {
        // Reads three floats from slots 0 to 2 and the wrap mode as an int from slot 3, then
        // returns the float result boxed behind a GC handle.
        return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((global::SplineAnimator)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).WrapValue((float)*(float*)args, (float)*(float*)(args + 1), (float)*(float*)(args + 2), (global::UnityEngine.WrapMode)(*(int*)(args + 3))));
    }

}
