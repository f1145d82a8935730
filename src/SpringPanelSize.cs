/*
 * Springs a UIPanel's clipRange toward a target Vector4 each frame using NGUI's SpringLerp and
 * RealTime delta. Begin reuses or adds the component and resets the target, strength, callback and
 * threshold. Once the remaining distance is within the threshold, Update snaps to the target,
 * disables itself and fires onFinished.
 */
using UnityEngine;

/// <summary>
///  Spring-like motion -- determines the velocity based on the position of the target and the strength.
/// </summary>

[RequireComponent(typeof(UIPanel))]
public class SpringPanelSize : MonoBehaviour
{
    static public SpringPanelSize Begin( GameObject go, Vector4 clip, float strength )
    {
        SpringPanelSize comp = go.GetComponent<SpringPanelSize>();
        if ( comp == null ) comp = go.AddComponent<SpringPanelSize>();
        comp.target = clip;
        comp.strength = strength;
        comp.onFinished = null;
        // Zero marks the threshold as unset, so the next Update recomputes it from the new
        // distance.
        comp.mThreshold = 0f;

        if ( !comp.enabled )
        {
            comp.enabled = true;
        }
        return comp;
    }
    public Vector4 target = Vector4.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    UIPanel mPanel;
    float mThreshold = 0;

    void Start () { mPanel = GetComponent<UIPanel>(); }

    void Update()
    {
        float delta = RealTime.deltaTime;

        var clip1 = mPanel.clipRange;
        if ( mThreshold == 0f )
        {
            // The threshold is 0.5% of the starting distance: 200 units gives 1. The floor keeps
            // it above zero, so a zero start distance finishes at once.
            mThreshold = (target - clip1).magnitude * 0.005f;
            mThreshold = Mathf.Max( mThreshold, 0.00001f );
        }

        bool trigger = false;
        Vector4 res = Vector4.Lerp( mPanel.clipRange, target, NGUIMath.SpringLerp( strength, delta ) );

        if ( mThreshold >= Vector4.Magnitude( res - target ) )
        {
            res = target;
            enabled = false;
            trigger = true;
        }
        mPanel.clipRange = res;

        // The callback runs after the final clipRange is applied and the component is disabled.
        if ( trigger && onFinished != null ) onFinished();
    }

    public delegate void OnFinished();
}
