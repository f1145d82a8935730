// Stand-in for SuperSplines' branching-spline types, which the engine bridge names only as collection items.
public class BranchingSplinePath
{
}

public class NodeParameters
{
}
