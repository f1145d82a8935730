// Stand-in for SuperSplines' SplineSegment: the part of a spline between two adjacent nodes.
public class SplineSegment
{
    private readonly SplineNode startNode;

    public SplineSegment(SplineNode startNode)
    {
        this.startNode = startNode;
    }

    public SplineNode StartNode
    {
        get { return startNode; }
    }
}
