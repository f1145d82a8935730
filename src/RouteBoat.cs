using System;
using UnityEngine;

/// <summary>
/// RouteBoat describes a route using waypoints. use the GetPosition and GetDirection functions to get the specific location
/// and direction based off the distance travelled (fDistance) from the beginning of the route.
/// This allows objects to be moved along the waypoint route by adjusting the distance travelled.
/// </summary>
public class RouteBoat : MonoBehaviour
{
    /// <summary>
    /// the array of waypoints that defines the route: array index 0 is the beginning and the max array index is the end of the route.
    /// </summary>
    [HideInInspector]
    public GameObject[] mpWaypoints;

    public string Source = "";

    public string Destination = "";

    private float[] mpDistances;

    private float mfDistanceTotal;

    private float mfDistanceFactor;

    /// <summary>
    /// the total distance from the beginning of the route (index 0) to the end of the route (max index). 
    /// </summary>
    public float Distance
    {
        get
        {
            return this.mfDistanceTotal;
        }
    }

    public float DistanceFactor
    {
        get
        {
            return this.mfDistanceFactor;
        }
    }

    public void SetWaypoints(GameObject[] pWaypoints)
    {
        this.mpWaypoints = pWaypoints;
        // A null route cannot be followed, so its object is removed. Destroy takes effect at the
        // end of the frame, not at once.
        if (this.mpWaypoints == null)
        {
            UnityEngine.Object.Destroy(base.gameObject);
        }
    }

    /// <summary>
    /// calculates the distances between each segment of the waypoint route and the total distance of the whole route. 
    /// </summary>
    public void CalculateDistances()
    {
        // One segment per adjacent waypoint pair, so n waypoints give n-1 distances;
        // mpDistances[i] runs from waypoint i to i+1.
        int segmentCount = this.mpWaypoints.Length - 1;
        this.mpDistances = new float[segmentCount];
        this.mfDistanceTotal = 0f;
        for (int i = 0; i < segmentCount; i++)
        {
            float segmentLength = Vector3.Distance(this.mpWaypoints[i].transform.position, this.mpWaypoints[i + 1].transform.position);
            this.mpDistances[i] = segmentLength;
            this.mfDistanceTotal += segmentLength;
        }

        // Multiplying a distance by this factor gives the 0..1 spline parameter, e.g. a total of
        // 40 gives 0.025, so 10 units travelled maps to 0.25.
        this.mfDistanceFactor = 1f / this.mfDistanceTotal;
    }

    public bool HasFinishedRoute(float fDistance)
    {
        // Also true at exactly the total distance, which matches the clamp to the last waypoint in
        // GetPosition.
        return fDistance >= this.mfDistanceTotal;
    }

    public int GetCurrentSegment(float factor, bool bReverse)
    {
        // Reverse travel mirrors the 0..1 parameter, so 0.25 reversed reads the spline at 0.75.
        return this.GetCurrentSegment((!bReverse) ? factor : (1f - factor));
    }

    public int GetCurrentSegment(float factor)
    {
        // Returns the instance id of the segment's start node rather than an index, so callers can
        // compare ids to detect a segment change.
        SplineSegment splineSegment = this.mpSpline.GetSplineSegment(factor);
        return splineSegment.StartNode.GetInstanceID();
    }

    public Vector3 GetPositionFromSpline(float factor, bool bReverse)
    {
        return this.GetPositionFromSpline((!bReverse) ? factor : (1f - factor));
    }

    public Vector3 GetPositionFromSpline(float factor)
    {
        return this.mpSpline.GetPositionOnSpline(factor);
    }

    public Quaternion GetOrientationFromSpline(float factor, bool bReverse)
    {
        if (!bReverse)
        {
            return this.GetOrientationFromSpline(factor);
        }
        // The tangent is flipped so the heading faces back along the spline. Vector3.back is used
        // as the up vector.
        return Quaternion.LookRotation(-this.mpSpline.GetTangentToSpline(1f - factor), Vector3.back);
    }

    public Quaternion GetOrientationFromSpline(float factor)
    {
        return this.mpSpline.GetOrientationOnSpline(factor);
    }

    public Vector3 GetPosition(float fDistance, bool bReverse)
    {
        if (!bReverse)
        {
            return this.GetPosition(fDistance);
        }
        return this.GetPositionReverse(fDistance);
    }

    /// <summary>
    /// returns a position along the waypoint route at the given distance from the beginning of the route. 
    /// </summary>
    /// <param name="fDistance">float: distance travelled from the beginning of the route</param>
    /// <returns></returns>
    private Vector3 GetPosition(float fDistance)
    {
        if (fDistance <= 0f)
        {
            return this.mpWaypoints[0].transform.position;
        }
        if (fDistance >= this.mfDistanceTotal)
        {
            return this.mpWaypoints[this.mpWaypoints.Length - 1].transform.position;
        }
        float segmentEnd = 0f;
        float segmentStart = 0f;
        int segmentCount = this.mpDistances.Length;
        for (int i = 0; i < segmentCount; i++)
        {
            segmentEnd += this.mpDistances[i];
            if (fDistance < segmentEnd)
            {
                // segmentStart is the distance at the start of segment i and segmentEnd at its end,
                // so t is the fraction covered within it. For segments 3 and 5 and fDistance 4,
                // segment 1 is hit with t = (4-3)/(8-3) = 0.2.
                float t = (fDistance - segmentStart) / (segmentEnd - segmentStart);
                return Vector3.Lerp(this.mpWaypoints[i].transform.position, this.mpWaypoints[i + 1].transform.position, t);
            }
            segmentStart += this.mpDistances[i];
        }
        return Vector3.zero;
    }

    private Vector3 GetPositionReverse(float fDistance)
    {
        if (fDistance <= 0f)
        {
            return this.mpWaypoints[this.mpWaypoints.Length - 1].transform.position;
        }
        if (fDistance >= this.mfDistanceTotal)
        {
            return this.mpWaypoints[0].transform.position;
        }
        float segmentEnd = 0f;
        float segmentStart = 0f;
        int segmentCount = this.mpDistances.Length;
        // Reverse travel walks segments from the last one back, so fDistance is measured from the
        // final waypoint.
        for (int i = segmentCount - 1; i >= 0; i--)
        {
            segmentEnd += this.mpDistances[i];
            if (fDistance < segmentEnd)
            {
                float t = (fDistance - segmentStart) / (segmentEnd - segmentStart);
                // Lerp runs from the later waypoint to the earlier one, which matches the
                // direction of travel.
                return Vector3.Lerp(this.mpWaypoints[i + 1].transform.position, this.mpWaypoints[i].transform.position, t);
            }
            segmentStart += this.mpDistances[i];
        }
        return Vector3.zero;
    }

    /// <summary>
    /// Returns the current movement direction along the waypoint route at the given distance from the beginning of the route.
    /// </summary>
    /// <param name="fDistance">float: distance travelled from the beginning of the route</param>
    /// <param name="bReverse">bool: whether the route is travelled from its end</param>
    /// <returns></returns>
    public Vector3 GetDirection(float fDistance, bool bReverse)
    {
        if (!bReverse)
        {
            return this.GetDirection(fDistance);
        }
        return this.GetDirectionReverse(fDistance);
    }

    private Vector3 GetDirection(float fDistance)
    {
        if (fDistance <= 0f)
        {
            return Vector3.Normalize(this.mpWaypoints[1].transform.position - this.mpWaypoints[0].transform.position);
        }
        if (fDistance >= this.mfDistanceTotal)
        {
            int waypointCount = this.mpWaypoints.Length;
            return Vector3.Normalize(this.mpWaypoints[waypointCount - 1].transform.position - this.mpWaypoints[waypointCount - 2].transform.position);
        }
        float segmentEnd = 0f;
        int segmentCount = this.mpDistances.Length;
        for (int i = 0; i < segmentCount; i++)
        {
            segmentEnd += this.mpDistances[i];
            if (fDistance < segmentEnd)
            {
                return Vector3.Normalize(this.mpWaypoints[i + 1].transform.position - this.mpWaypoints[i].transform.position);
            }
        }
        return Vector3.zero;
    }

    private Vector3 GetDirectionReverse(float fDistance)
    {
        if (fDistance <= 0f)
        {
            int waypointCount = this.mpWaypoints.Length;
            return Vector3.Normalize(this.mpWaypoints[waypointCount - 2].transform.position - this.mpWaypoints[waypointCount - 1].transform.position);
        }
        if (fDistance >= this.mfDistanceTotal)
        {
            return Vector3.Normalize(this.mpWaypoints[0].transform.position - this.mpWaypoints[1].transform.position);
        }
        float segmentEnd = 0f;
        int segmentCount = this.mpDistances.Length;
        for (int i = segmentCount - 1; i >= 0; i--)
        {
            segmentEnd += this.mpDistances[i];
            if (fDistance < segmentEnd)
            {
                return Vector3.Normalize(this.mpWaypoints[i].transform.position - this.mpWaypoints[i + 1].transform.position);
            }
        }
        return Vector3.zero;
    }

    // Use this for initialization
    private void Start()
    {
        // Routes without both endpoints are disabled before they are registered or measured.
        if (string.IsNullOrEmpty(this.Source) || string.IsNullOrEmpty(this.Destination))
        {
            base.gameObject.SetActive(false);
        }
        else
        {
            // Distances must be ready before the route is registered, because other code may query
            // Distance right away.
            this.CalculateDistances();
            CInterfaceManager.Instance.AddRoute(this.Source, this.Destination, this);
            // The spline methods depend on this component; calling them before Start has run has
            // no spline to read.
            this.mpSpline = base.GetComponent<Spline>();
        }
    }

    private void OnDrawGizmos()
    {
    }

    private Spline mpSpline;
}
