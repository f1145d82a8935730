// Stand-in for Graph Maker's WMG_Axis_Graph: axis ranges and labels, and its series' points placed within them.
using System;
using System.Collections.Generic;
using UnityEngine;

public class WMG_Axis_Graph : MonoBehaviour
{
    private float yAxisMax;
    private bool allChanged;

    public float xAxisMinValue;
    public float xAxisMaxValue;
    public float yAxisMinValue;
    public int yAxisNumTicks = 5;
    public List<string> yAxisLabels = new List<string>();
    public List<GameObject> lineSeries = new List<GameObject>();

    public WMG_Axis_Graph()
    {
    }

    public WMG_Axis_Graph(UIntPtr dummy) : base(dummy)
    {
    }

    /// <summary>
    /// Setting the top of the y axis relabels its ticks, evenly from yAxisMinValue.
    /// </summary>
    public float yAxisMaxValue
    {
        get { return yAxisMax; }
        set
        {
            yAxisMax = value;
            yAxisLabels.Clear();
            for (int i = 0; i < yAxisNumTicks; i++)
            {
                float tick = yAxisMinValue + i * (yAxisMax - yAxisMinValue) / (yAxisNumTicks - 1);
                yAxisLabels.Add(Mathf.Round(tick).ToString());
            }
        }
    }

    /// <summary>
    /// True marks every part of the graph changed, so the next refresh redoes all series.
    /// </summary>
    public void setCacheFlags(bool val)
    {
        allChanged = val;
    }

    /// <summary>
    /// Places the points of each changed series at their fraction of the axis ranges.
    /// </summary>
    public void refreshGraph()
    {
        foreach (GameObject go in lineSeries)
        {
            WMG_Series series = go.GetComponent<WMG_Series>();
            if (!allChanged && !series.pointValuesChanged)
            {
                continue;
            }
            series.pointPositions.Clear();
            foreach (Vector2 v in series.pointValues)
            {
                series.pointPositions.Add(new Vector2(Fraction(v.x, xAxisMinValue, xAxisMaxValue), Fraction(v.y, yAxisMinValue, yAxisMax)));
            }
            series.setPointValuesChanged(false);
        }
        allChanged = false;
    }

    private static float Fraction(float value, float min, float max)
    {
        return max > min ? (value - min) / (max - min) : 0f;
    }
}
