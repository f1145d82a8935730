// Stand-in for NGUI's UIGrid and UITable: children laid out in cells on Reposition.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : UIWidgetContainer
{
    public enum Arrangement
    {
        Horizontal,
        Vertical,
    }

    public enum Sorting
    {
        None,
        Alphabetic,
        Custom,
    }

    public Arrangement arrangement = Arrangement.Horizontal;
    public Sorting sorting = Sorting.None;
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool hideInactive = true;
    public Comparison<Transform> onCustomSort;

    /// <summary>
    /// Setting it lays the grid out again on its next Update.
    /// </summary>
    public bool repositionNow
    {
        set
        {
            if (value) enabled = true;
        }
    }

    void Start()
    {
        Reposition();
        enabled = false;
    }

    void Update()
    {
        Reposition();
        enabled = false;
    }

    /// <summary>
    /// The children to lay out (active ones only when hideInactive), sorted as sorting says.
    /// </summary>
    public List<Transform> GetChildList()
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform t = transform.GetChild(i);
            if (!hideInactive || t.gameObject.activeSelf) list.Add(t);
        }
        if (sorting == Sorting.Alphabetic) list.Sort((a, b) => string.Compare(a.name, b.name));
        else if (sorting == Sorting.Custom && onCustomSort != null) list.Sort(onCustomSort);
        return list;
    }

    public void AddChild(Transform trans, bool sort)
    {
        if (trans == null) return;
        trans.parent = transform;
        ResetPosition(GetChildList());
    }

    public void Reposition()
    {
        ResetPosition(GetChildList());
    }

    /// <summary>
    /// Cells run from the top left, maxPerLine to a line (0: one line); each child keeps its z.
    /// </summary>
    void ResetPosition(List<Transform> list)
    {
        int x = 0;
        int y = 0;
        foreach (Transform t in list)
        {
            float z = t.localPosition.z;
            t.localPosition = arrangement == Arrangement.Horizontal
                ? new Vector3(cellWidth * x, -cellHeight * y, z)
                : new Vector3(cellWidth * y, -cellHeight * x, z);
            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                ++y;
            }
        }
    }
}

public class UITable : UIWidgetContainer
{
    public int columns;
    public Vector2 padding = Vector2.zero;
    public bool hideInactive = true;

    public UITable() { }
    public UITable(UIntPtr dummy) : base(dummy) { }

    public bool repositionNow
    {
        set
        {
            if (value) enabled = true;
        }
    }

    void Start()
    {
        Reposition();
        enabled = false;
    }

    void LateUpdate()
    {
        Reposition();
        enabled = false;
    }

    /// <summary>
    /// Children stand left to right, columns to a row (0: one row), each in a cell as large as
    /// its widget plus padding on every side; rows run downwards.
    /// </summary>
    public void Reposition()
    {
        float x = 0f;
        float y = 0f;
        float rowHeight = 0f;
        int col = 0;
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform t = transform.GetChild(i);
            if (hideInactive && !t.gameObject.activeSelf) continue;
            UIWidget w = t.GetComponent<UIWidget>();
            Vector2 size = w != null ? w.localSize : Vector2.zero;
            t.localPosition = new Vector3(x + padding.x + size.x * 0.5f, y - padding.y - size.y * 0.5f, t.localPosition.z);
            x += size.x + padding.x * 2f;
            rowHeight = Mathf.Max(rowHeight, size.y + padding.y * 2f);
            if (columns > 0 && ++col >= columns)
            {
                col = 0;
                x = 0f;
                y -= rowHeight;
                rowHeight = 0f;
            }
        }
    }
}
