// Stand-in for NGUI's UIScrollView, UIDragScrollView, UICenterOnChild and SpringPanel: content under a clipping panel, dragged, moved to its start or back within the clip area, or sprung to centre its nearest child.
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

    public delegate void OnDragNotification();

    public OnDragNotification onDragFinished;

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

    /// <summary>
    /// The end of a press on the content keeps it within bounds and tells onDragFinished.
    /// </summary>
    public void Press(bool pressed)
    {
        currentMomentum = Vector3.zero;
        if (pressed) return;
        RestrictWithinBounds(false);
        if (onDragFinished != null) onDragFinished();
    }

    /// <summary>
    /// Moves the content by the current touch's drag, along the axes the movement allows (a custom
    /// movement scales the drag).
    /// </summary>
    public void Drag()
    {
        Vector2 delta = UICamera.currentTouch.delta;
        if (movement == Movement.Custom) delta = new Vector2(delta.x * customMovement.x, delta.y * customMovement.y);
        MoveRelative(new Vector3(canMoveHorizontally ? delta.x : 0f, canMoveVertically ? delta.y : 0f, 0f));
    }

    /// <summary>
    /// The centre of the clip area in world space.
    /// </summary>
    public Vector3 ClipCentre()
    {
        Vector4 clip = ClipArea(GetComponent<UIPanel>());
        return transform.TransformPoint(new Vector3(clip.x, clip.y, 0f));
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
    public void MoveRelative(Vector3 relative)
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

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;

    void Start()
    {
        if (scrollView == null) scrollView = GetComponentInParent<UIScrollView>();
    }

    void OnPress(bool pressed)
    {
        if (scrollView != null && NGUITools.GetActive(this)) scrollView.Press(pressed);
    }

    void OnDrag(Vector2 delta)
    {
        if (scrollView != null && NGUITools.GetActive(this)) scrollView.Drag();
    }
}

/// <summary>
/// Once a drag of its scroll view ends, springs the child nearest the clip area's centre there.
/// </summary>
public class UICenterOnChild : MonoBehaviour
{
    public float springStrength = 8f;

    void OnEnable()
    {
        UIScrollView scrollView = GetComponentInParent<UIScrollView>();
        if (scrollView != null) scrollView.onDragFinished = Recenter;
    }

    public void Recenter()
    {
        UIScrollView scrollView = GetComponentInParent<UIScrollView>();
        Vector3 centre = scrollView.ClipCentre();
        Transform closest = null;
        foreach (Transform child in transform)
        {
            if (child.gameObject.activeInHierarchy && (closest == null || (child.position - centre).sqrMagnitude < (closest.position - centre).sqrMagnitude))
            {
                closest = child;
            }
        }
        if (closest == null) return;
        Transform panel = scrollView.transform;
        Vector3 offset = panel.InverseTransformPoint(closest.position) - panel.InverseTransformPoint(centre);
        offset.z = 0f;
        SpringPanel.Begin(panel.gameObject, panel.localPosition - offset, springStrength);
    }
}

/// <summary>
/// Springs a scroll view's content to a position, the clip area staying where it is on screen.
/// </summary>
public class SpringPanel : MonoBehaviour
{
    public Vector3 target;
    public float strength = 10f;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.enabled = true;
        return sp;
    }

    void Update()
    {
        Vector3 before = transform.localPosition;
        Vector3 after = Vector3.Lerp(before, target, NGUIMath.SpringLerp(strength, RealTime.deltaTime));
        if ((after - target).sqrMagnitude < 0.01f)
        {
            after = target;
            enabled = false;
        }
        GetComponent<UIScrollView>().MoveRelative(after - before);
    }
}
