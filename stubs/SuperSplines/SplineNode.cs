// Stand-in for SuperSplines' SplineNode: a control point, placed by its transform.
using UnityEngine;

public class SplineNode : MonoBehaviour
{
}
