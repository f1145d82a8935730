/*
 * Checks the aim line drawn by SplineLineApproximater: each test builds a fresh object carrying a
 * LineRenderer, a three-node Spline and the approximater, runs one frame, then calls StartCurve or
 * StartLine and reads back the renderer's vertices, texture scale and colour.
 */
using UnityEngine;
using Xunit;

public class AimLineTests
{
    /// <summary>
    /// EngineHost.Reset runs before anything is built, and the three nodes are parented to the
    /// renderer's object and added to splineNodesArray in order; the LineRenderer comes back
    /// through line for the assertions.
    /// </summary>
    static SplineLineApproximater BuildAimLine(out LineRenderer line)
    {
        EngineHost.Reset();
        GameObject go = new GameObject("SplineRenderer");
        line = go.AddComponent<LineRenderer>();
        line.material = new Material(Shader.Find("Arrow"));
        Spline spline = go.AddComponent<Spline>();
        for (int i = 0; i < 3; i++)
        {
            GameObject node = new GameObject("Node" + i);
            node.transform.parent = go.transform;
            spline.splineNodesArray.Add(node.AddComponent<SplineNode>());
        }
        SplineLineApproximater aim = go.AddComponent<SplineLineApproximater>();
        EngineHost.Frame();
        return aim;
    }

    [Fact]
    public void CurveRunsFromStartToTargetArchedTowardsTheCamera()
    {
        LineRenderer line;
        SplineLineApproximater aim = BuildAimLine(out line);
        Vector3 from = new Vector3(-20, 0, 0);
        Vector3 to = new Vector3(20, 0, 0);

        aim.SetLineType(EHudMode.Neurax);
        aim.StartCurve(from, to, Color.red);

        Assert.True(aim.gameObject.activeSelf);
        // A spline a little over 40 long gives one vertex per unit.
        Assert.InRange(line.positionCount, 41, 44);
        Assert.True(Vector3.Distance(from, line.GetPosition(0)) < 0.01f);
        Assert.True(Vector3.Distance(to, line.GetPosition(line.positionCount - 1)) < 0.01f);
        // The arch bends towards negative z, so lift keeps the largest -z over every vertex.
        float lift = 0;
        for (int i = 0; i < line.positionCount; i++)
        {
            lift = Mathf.Max(lift, -line.GetPosition(i).z);
        }
        // The middle node is raised by a tenth of the distance, capped at the arc height of 2.
        Assert.InRange(lift, 1.95f, 2.0001f);
        // Texture scale x equals the 40-unit distance between from and to.
        Assert.Equal(40, line.material.mainTextureScale.x);
        Assert.Equal(Color.red, line.startColor);
    }

    [Fact]
    public void StraightLineStaysOnTheSegment()
    {
        LineRenderer line;
        SplineLineApproximater aim = BuildAimLine(out line);
        // The expected texture scale x here is this arrowSize of 3, not the segment length of 10.
        aim.arrowSize = 3;

        aim.StartLine(new Vector3(0, 0, -1), new Vector3(0, 10, -1), Color.white);

        Assert.Equal(10, line.positionCount);
        for (int i = 0; i < line.positionCount; i++)
        {
            Vector3 p = line.GetPosition(i);
            Assert.True(Mathf.Abs(p.x) < 0.001f && Mathf.Abs(p.z + 1) < 0.001f);
            Assert.InRange(p.y, -0.001f, 10.001f);
        }
        Assert.Equal(3, line.material.mainTextureScale.x);
    }
}
