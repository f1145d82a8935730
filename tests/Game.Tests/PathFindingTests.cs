/*
 * Checks PathFindingDijkstra on five nodes, where node 4 is never connected. Graph links 0-1, 1-2
 * and 2-3 at cost 1 and 0-2 at cost 5, so from 0 the route through 1 costs 3 and the route through
 * the direct edge costs 6. GetShortestPathFrom reads the last ComputeFromAllToTarget run.
 */
using System.Collections.Generic;
using Xunit;

public class PathFindingTests
{
    static PathFindingDijkstra Graph()
    {
        PathFindingDijkstra paths = new PathFindingDijkstra(5);
        paths.Clear();
        paths.ConnectNodes(0, 1, 1f);
        paths.ConnectNodes(1, 2, 1f);
        paths.ConnectNodes(0, 2, 5f);
        paths.ConnectNodes(2, 3, 1f);
        return paths;
    }

    [Fact]
    public void TheShortestPathRunsToTheTargetWithEachNodesDistance()
    {
        PathFindingDijkstra paths = Graph();

        paths.ComputeFromAllToTarget(3, 0f);
        List<PathFindingDijkstra.NodeDistance> path = paths.GetShortestPathFrom(0);

        Assert.Equal(new[] { 0, 1, 2, 3 }, path.ConvertAll(n => n.node));
        Assert.Equal(new[] { 3f, 2f, 1f, 0f }, path.ConvertAll(n => n.distance));
    }

    [Fact]
    public void ALimitOrAClearedGraphLeavesNoPath()
    {
        PathFindingDijkstra paths = Graph();

        // With a limit of 1.5, node 0 at distance 3 gets null, and node 2 at distance 1 keeps its
        // path.
        paths.ComputeFromAllToTarget(3, 1.5f);
        Assert.Null(paths.GetShortestPathFrom(0));
        Assert.Equal(new[] { 2, 3 }, paths.GetShortestPathFrom(2).ConvertAll(n => n.node));

        paths.Clear();
        paths.ComputeFromAllToTarget(3, 0f);
        Assert.Null(paths.GetShortestPathFrom(2));
    }
}
