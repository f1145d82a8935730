// Stand-in for Graph Maker's WMG_Series: one line of an axis graph, its values and colour.
using System;
using System.Collections.Generic;
using UnityEngine;

public class WMG_Series : MonoBehaviour
{
    public List<Vector2> pointValues = new List<Vector2>();
    public Color lineColor = Color.white;
    // Where the graph last placed each value, as fractions of its axes.
    public List<Vector2> pointPositions = new List<Vector2>();
    public bool pointValuesChanged;

    public WMG_Series()
    {
    }

    public WMG_Series(UIntPtr dummy) : base(dummy)
    {
    }

    public void setPointValuesChanged(bool val)
    {
        pointValuesChanged = val;
    }
}
