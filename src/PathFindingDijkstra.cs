/*
 * Finds shortest routes over an undirected weighted graph of integer nodes, where each node keeps
 * a list of neighbours with edge lengths. Clear must run first because it allocates those lists.
 * ConnectNodes then adds or shortens edges on both ends. ComputeFromAllToTarget fills distance and
 * predecessor arrays outward from one target, and GetShortestPathFrom walks those predecessors
 * back to that target. An edge whose distance is negative counts as absent.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PathFindingDijkstra
{
	public class NodeDistance
	{
		public int node;
		public float distance;

		public NodeDistance(int node, float distance)
		{
			this.node = node;
			this.distance = distance;
		}
	}

	private List<NodeDistance>[] graph;
	private int maxNodes;
	private int targetNode = -1;
	private float[] computeDistances;
	private int[] computePrev;

	public int status;

	public PathFindingDijkstra(int nodes)
	{
		maxNodes = nodes;
    }

	/// <summary>
	/// On reuse this keeps every edge but sets its length to -1, which the search skips. Connecting
	/// the same pair again later revives the edge with the new length.
	/// </summary>
	public void Clear()
	{
		if (graph == null)
		{
			graph = new List<NodeDistance>[maxNodes];
		}
		else
		{
			for (int i = 0; i < graph.Length; ++i)
			{
				if (graph[i] != null)
				{
					for (int  j = 0; j < graph[i].Count; ++j)
					{
						graph[i][j].distance = -1.0f;
					}
				}
			}
		}
	}

	public void ConnectNodes(int node1, int node2, float distance)
	{
		if (node1 >= maxNodes || node1 < 0)
		{
			Debug.LogError ("Node1: " + node1 + " out of range [0," + maxNodes + "]");
			return;
		}
		if (node2 >= maxNodes || node2 < 0)
		{
			Debug.LogError ("Node2: " + node2 + " out of range [0," + maxNodes + "]");
			return;
		}

		if (graph[node1] == null)
		{
			graph[node1] = new List<NodeDistance>();
		}
		
		if (graph[node2] == null)
		{
			graph[node2] = new List<NodeDistance>();
		}

		// Check not connected already
		for (int i = 0; i < graph[node1].Count; ++i)
		{
			if (graph[node1][i].node == node2)
			{
				// A disabled (-1) edge is always overwritten, while a live one only shrinks. The
				// mirror entry in node2's list is updated to the same length.
				if (graph[node1][i].distance < 0.0f || distance < graph[node1][i].distance)
				{
					graph[node1][i].distance = distance;
					graph[node2].Find (a => a.node == node1).distance = distance;
				}
				return;
			}
		}

		// Not already connected
		graph [node1].Add(new NodeDistance(node2, distance));
		graph [node2].Add(new NodeDistance(node1, distance));
	}

	/// <summary>
	/// A search with a plain FIFO queue that re-queues a node each time its distance improves, so
	/// the distances are shortest once the queue drains. A positive limit caps reach: with limit 10
	/// and edges 0–1 of 6 and 1–2 of 5 from target 0, node 1 gets 6 and node 2 stays -1. A limit of
	/// 0 or below means no cap.
	/// </summary>
	public void ComputeFromAllToTarget(int nodeNumber, float limit)
	{
		targetNode = nodeNumber;

		if (computeDistances == null)
		{
			computeDistances = new float[maxNodes];
		}
		if (computePrev == null)
		{
			computePrev = new int[maxNodes];
		}
		for (int i = 0; i < maxNodes; ++i)
		{
			computeDistances[i] = -1;
			computePrev[i] = -1;
		}

		// BFS
        Queue<NodeDistance> q = new Queue<NodeDistance> ();

		computeDistances [targetNode] = 0;
		q.Enqueue (new NodeDistance (targetNode, computeDistances [targetNode]));

		while (q.Count > 0)
		{
			NodeDistance nd = q.Dequeue();
			if (graph[nd.node] == null)
			{
				Country c = World.Instance.countries[nd.node];
				string n = "NULL";
				if (c != null)
				{
					n = c.id;
				}
				Debug.LogError("Graph is null at node: " + nd.node + "  = " + n + " are we initialised?");
				continue;
			}
	        for (int i = 0; i < graph[nd.node].Count; ++i)
	        {
				NodeDistance neighbour = graph[nd.node][i];
				if (neighbour.distance < 0.0f)
					continue;

				float alt = computeDistances[nd.node] + neighbour.distance;
				if (computeDistances[neighbour.node] < 0 || alt < computeDistances[neighbour.node])
				{
					if (alt > limit && limit > 0.0f)
					{
						// Can't reach
					}
					else
					{
						// Reachable
						computeDistances[neighbour.node] = alt;
						computePrev[neighbour.node] = nd.node;
						q.Enqueue(new NodeDistance(neighbour.node, alt));
					}
				}
	        }
		}
    }

	/// <summary>
	/// Needs ComputeFromAllToTarget to have run. It returns the nodes from 'from' to the target,
	/// each with its distance to the target, and 'from' equal to the target gives one entry. It
	/// returns null if a predecessor is -1, or if a 102nd step would be needed.
	/// </summary>
	public List<NodeDistance> GetShortestPathFrom(int from)
	{
		List<NodeDistance> path = new List<NodeDistance>();
		path.Add(new NodeDistance(from, computeDistances[from]));
        int node = from;

		int count = 0;
		while (node != targetNode)
		{
			node = computePrev[node];
			if (node == -1)
			{
				// Can't reach target
				return null;
			}

			if (count++ > 100)
			{
				Debug.LogError("Somehow took 100 paces on path");
				return null;
			}

			path.Add(new NodeDistance(node, computeDistances[node]));
		}
		return path;
	}
}
