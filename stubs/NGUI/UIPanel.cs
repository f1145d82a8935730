// Stand-in for NGUI's UIPanel: a group of widgets with its own alpha and clip area.
using System;
using UnityEngine;

public class UIPanel : UIRect
{
    public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
    float mAlpha = 1f;
    Vector4 mClipRange;
    Vector2 mClipOffset;

    public UIPanel() { }
    public UIPanel(UIntPtr dummy) : base(dummy) { }

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    /// <summary>
    /// The clip area: centre (x, y) and size (z, w) in the panel's space.
    /// </summary>
    public Vector4 clipRange
    {
        get { return mClipRange; }
        set { mClipRange = value; }
    }

    /// <summary>
    /// How far the clip area is shifted from clipRange (a scroll view moves it against its content).
    /// </summary>
    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { mClipOffset = value; }
    }

    /// <summary>
    /// Sets the clip area from a position and a size, rounded to whole pixels and even sizes of at
    /// least 2.
    /// </summary>
    public void SetRect(float x, float y, float width, float height)
    {
        int w = Mathf.Max(2, (Mathf.FloorToInt(width + 0.5f) >> 1) << 1);
        int h = Mathf.Max(2, (Mathf.FloorToInt(height + 0.5f) >> 1) << 1);
        mClipRange = new Vector4(Mathf.Floor(x + 0.5f), Mathf.Floor(y + 0.5f), w, h);
    }

    /// <summary>
    /// Whether the widget's rectangle overlaps the clip area (always, unless the panel clips).
    /// </summary>
    public bool IsVisible(UIWidget w)
    {
        if (clipping == UIDrawCall.Clipping.None || clipping == UIDrawCall.Clipping.ConstrainButDontClip) return true;
        Vector2 half = w.localSize * 0.5f;
        Vector3 a = transform.InverseTransformPoint(w.transform.TransformPoint(new Vector3(-half.x, -half.y, 0f)));
        Vector3 b = transform.InverseTransformPoint(w.transform.TransformPoint(new Vector3(half.x, half.y, 0f)));
        float x = mClipRange.x + mClipOffset.x, y = mClipRange.y + mClipOffset.y;
        return Mathf.Max(a.x, b.x) > x - mClipRange.z * 0.5f && Mathf.Min(a.x, b.x) < x + mClipRange.z * 0.5f
            && Mathf.Max(a.y, b.y) > y - mClipRange.w * 0.5f && Mathf.Min(a.y, b.y) < y + mClipRange.w * 0.5f;
    }
}
