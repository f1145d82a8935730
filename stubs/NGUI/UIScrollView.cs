// Stand-in for NGUI's UIScrollView: content under a clipping panel, moved to its start or back within the clip area (no dragging).
using System;
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public enum Movement
    {
        Horizontal,
        Vertical,
        Unrestricted,
        Custom,
    }

    public Movement movement = Movement.Horizontal;
    public Vector2 customMovement = new Vector2(1f, 0f);
    public float momentumAmount = 35f;
    public Vector3 currentMomentum = Vector3.zero;

    public UIScrollView() { }
    public UIScrollView(UIntPtr dummy) : base(dummy) { }

    bool canMoveHorizontally
    {
        get { return movement == Movement.Horizontal || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.x != 0f); }
    }

    bool canMoveVertically
    {
        get { return movement == Movement.Vertical || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.y != 0f); }
    }

    /// <summary>
    /// Scrolls so that the content's top left corner meets the clip area's.
    /// </summary>
    public void ResetPosition()
    {
        UIPanel panel = GetComponent<UIPanel>();
        Vector2 min, max;
        if (panel == null || !NGUITools.GetActive(this) || !ContentBounds(out min, out max)) return;
        Vector4 clip = ClipArea(panel);
        Vector2 target = new Vector2(min.x + clip.z * 0.5f, max.y - clip.w * 0.5f);
        MoveRelative(new Vector3(canMoveHorizontally ? clip.x - target.x : 0f, canMoveVertically ? clip.y - target.y : 0f, 0f));
        currentMomentum = Vector3.zero;
    }

    /// <summary>
    /// Moves the content back so that it covers the clip area (or lies within it when smaller);
    /// returns whether it had to move.
    /// </summary>
    public bool RestrictWithinBounds(bool instant)
    {
        UIPanel panel = GetComponent<UIPanel>();
        Vector2 min, max;
        if (panel == null || !ContentBounds(out min, out max)) return false;
        Vector4 clip = ClipArea(panel);
        Vector2 areaMin = new Vector2(clip.x - clip.z * 0.5f, clip.y - clip.w * 0.5f);
        Vector2 areaMax = new Vector2(clip.x + clip.z * 0.5f, clip.y + clip.w * 0.5f);
        Vector3 offset = new Vector3(canMoveHorizontally ? Constrain(min.x, max.x, areaMin.x, areaMax.x) : 0f,
            canMoveVertically ? Constrain(min.y, max.y, areaMin.y, areaMax.y) : 0f, 0f);
        if (offset.sqrMagnitude <= 0.1f) return false;
        MoveRelative(offset);
        currentMomentum = Vector3.zero;
        return true;
    }

    static Vector4 ClipArea(UIPanel panel)
    {
        Vector4 clip = panel.clipRange;
        return new Vector4(clip.x + panel.clipOffset.x, clip.y + panel.clipOffset.y, clip.z, clip.w);
    }

    /// <summary>
    /// The offset that brings [min, max] over [areaMin, areaMax] along one axis.
    /// </summary>
    static float Constrain(float min, float max, float areaMin, float areaMax)
    {
        float extra = (max - min) - (areaMax - areaMin);
        if (extra > 0f)
        {
            areaMin -= extra;
            areaMax += extra;
        }
        float offset = 0f;
        if (min < areaMin) offset += areaMin - min;
        if (max > areaMax) offset -= max - areaMax;
        return offset;
    }

    /// <summary>
    /// Moves the content; the clip area stays where it is on screen.
    /// </summary>
    void MoveRelative(Vector3 relative)
    {
        UIPanel panel = GetComponent<UIPanel>();
        transform.localPosition += relative;
        panel.clipOffset = new Vector2(panel.clipOffset.x - relative.x, panel.clipOffset.y - relative.y);
    }

    /// <summary>
    /// The rectangle, in this object's space, around its active widgets (centred on their
    /// positions); false when there are none.
    /// </summary>
    bool ContentBounds(out Vector2 min, out Vector2 max)
    {
        min = new Vector2(float.MaxValue, float.MaxValue);
        max = new Vector2(float.MinValue, float.MinValue);
        bool any = false;
        foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
        {
            Vector2 half = w.localSize * 0.5f;
            foreach (Vector3 corner in new[] { new Vector3(-half.x, -half.y, 0f), new Vector3(half.x, half.y, 0f) })
            {
                Vector3 p = transform.InverseTransformPoint(w.transform.TransformPoint(corner));
                min = Vector2.Min(min, p);
                max = Vector2.Max(max, p);
            }
            any = true;
        }
        return any;
    }
}
