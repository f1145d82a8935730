// Stand-in for Graph Maker's WMG_Pie_Graph: slices sized by their values, each with a percentage label.
using System;
using System.Collections.Generic;
using UnityEngine;

public class WMG_Pie_Graph : MonoBehaviour
{
    public List<float> sliceValues = new List<float>();
    public List<Color> sliceColors = new List<Color>();
    public int maxNumberSlices;
    public int numberDecimalsInPercents;
    public List<GameObject> slices = new List<GameObject>();

    public WMG_Pie_Graph()
    {
    }

    public WMG_Pie_Graph(UIntPtr dummy) : base(dummy)
    {
    }

    /// <summary>
    /// Keeps one slice per value, up to maxNumberSlices, and labels each with its share of the total.
    /// </summary>
    public void refreshGraph()
    {
        int count = Mathf.Min(maxNumberSlices, sliceValues.Count);
        float total = 0;
        for (int i = 0; i < count; i++)
        {
            total += sliceValues[i];
        }

        while (slices.Count > count)
        {
            Destroy(slices[slices.Count - 1]);
            slices.RemoveAt(slices.Count - 1);
        }
        while (slices.Count < count)
        {
            GameObject slice = new GameObject("Slice" + slices.Count);
            slice.transform.parent = transform;
            GameObject label = new GameObject("Label");
            label.transform.parent = slice.transform;
            label.AddComponent<UILabel>();
            slice.AddComponent<WMG_Node>().objectToLabel = label;
            slices.Add(slice);
        }

        for (int i = 0; i < count; i++)
        {
            float percent = total > 0 ? sliceValues[i] / total * 100f : 0f;
            UILabel label = slices[i].GetComponent<WMG_Node>().objectToLabel.GetComponent<UILabel>();
            label.text = Math.Round(percent, numberDecimalsInPercents) + "%";
        }
    }
}
