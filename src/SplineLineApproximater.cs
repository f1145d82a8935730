/*
 * Draws a line or shallow arc between two points by placing the three nodes of a Spline on this
 * object, sampling it into the LineRenderer and tiling the arrow texture to the distance. Start
 * caches both components and hides the object. StartCurve or StartLine positions the nodes and
 * then calls SetupLine, which shows the object again. SetLineType only changes arcHeight, so it
 * affects the next StartCurve call.
 */
using UnityEngine;

public class SplineLineApproximater : MonoBehaviour {
    public float nodeDistance = 1;
    public float arrowSize = 1;
    public float arcHeight = 2;

    LineRenderer lineRenderer;
    Spline spline;
	// Use this for initialization
	void Start () {
        lineRenderer = GetComponent<LineRenderer>();
        spline = GetComponent<Spline>();
        gameObject.SetActive(false);
	}

    public void StartCurve(Vector3 from, Vector3 to, Color lineColor)
    {
        float dist = Vector3.Distance(from, to);
        spline.SegmentNodes[0].transform.position = from;
        spline.SegmentNodes[2].transform.position = to;
        // The middle node is pushed along negative z by a tenth of the distance, kept between 0.2
        // and arcHeight: for a distance of 10, the offset is 1 with arcHeight 2 and 0.25 with
        // arcHeight 0.25.
        spline.SegmentNodes[1].transform.position = (from + to) * 0.5f + Vector3.back * Mathf.Clamp(dist * 0.1f, 0.2f, arcHeight);
        SetupLine(dist, lineColor);
    }
    public void StartLine(Vector3 from, Vector3 to, Color lineColor)
    {
        float dist = Vector3.Distance(from, to);
        spline.SegmentNodes[0].transform.position = from;
        spline.SegmentNodes[2].transform.position = to;
        spline.SegmentNodes[1].transform.position = (from + to) * 0.5f;
        SetupLine(dist, lineColor);
    }

    private void SetupLine(float dist, Color lineColor)
    {
        // Samples roughly every nodeDistance along the spline, with at least 2 and at most 100
        // points: a length of 7.3 with nodeDistance 1 gives 8 points, and add becomes 1/7. The
        // minimum of 2 keeps the division below away from zero.
        var node_count = Mathf.CeilToInt(Mathf.Clamp(spline.Length / nodeDistance, 2, 100));
        float add = 1f / (node_count - 1);
        float cur = 0.0f;

        lineRenderer.SetColors(lineColor, lineColor);
        lineRenderer.SetVertexCount(node_count);

        // cur is accumulated rather than computed from i, so the last sample lands near 1 up to
        // float rounding.
        for (int i = 0; i < node_count; i++)
        {
            lineRenderer.SetPosition(i, spline.GetPositionOnSpline(cur));
            cur += add;
        }
        var mat = lineRenderer.material;
        var scale = mat.mainTextureScale;
        // The texture repeats a whole number of arrows, truncated: a distance of 5.7 with
        // arrowSize 1 gives 5, and any distance shorter than arrowSize gives 0.
        scale.x =  (int)(dist / arrowSize);
        mat.mainTextureScale = scale;
        gameObject.SetActive(true);
    }

    public void SetLineType(EHudMode mode)
    {
        switch (mode)
        {
            case EHudMode.Neurax:
                arcHeight = 2;
                break;
            case EHudMode.SendHorde:
            case EHudMode.SendApeHorde:
            case EHudMode.SendApeColony:
                arcHeight = .25f;
                break;
            default:
                break;
        }
    }
}
