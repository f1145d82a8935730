// Stand-in for Graph Maker's WMG_Node: a graph element and the object that shows its label.
using System;
using UnityEngine;

public class WMG_Node : MonoBehaviour
{
    public GameObject objectToLabel;

    public WMG_Node()
    {
    }

    public WMG_Node(UIntPtr dummy) : base(dummy)
    {
    }
}
