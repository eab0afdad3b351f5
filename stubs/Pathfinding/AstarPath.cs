// Stand-in for A* Pathfinding Project's AstarPath component (global namespace) and its AstarData.
// There is no scanned scene: the graphs hold the nodes put in them, and where no graph has a node
// the world is open ground, so the nearest walkable point is the point itself.
using System;
using System.Collections;
using System.Collections.Generic;
using Pathfinding;
using UnityEngine;

public class AstarPath : MonoBehaviour {
	public static AstarPath active;

	public AstarData astarData = new AstarData();
	public bool showSearchTree;
	public Path debugPath;

	readonly Queue<GraphUpdateObject> graphUpdateQueue = new Queue<GraphUpdateObject>();

	void Awake () {
		active = this;
	}

	void OnDestroy () {
		if (active == this) active = null;
	}

	/// <summary>Queues the update; it is applied on the next Update, as A* batches them.</summary>
	public void UpdateGraphs (GraphUpdateObject ob) {
		graphUpdateQueue.Enqueue(ob);
	}

	void Update () {
		while (graphUpdateQueue.Count > 0) {
			GraphUpdateObject ob = graphUpdateQueue.Dequeue();
			foreach (NavGraph graph in astarData.graphs) {
				graph.GetNodes(node => {
					if (Inside(ob.bounds, (Vector3)node.position)) ob.Apply(node);
					return true;
				});
			}
		}
	}

	static bool Inside (Bounds b, Vector3 p) {
		Vector3 d = p - b.center;
		return Mathf.Abs(d.x) <= b.extents.x && Mathf.Abs(d.y) <= b.extents.y && Mathf.Abs(d.z) <= b.extents.z;
	}

	public NNInfo GetNearest (Vector3 position) {
		GraphNode best = null;
		float bestDist = float.PositiveInfinity;
		foreach (NavGraph graph in astarData.graphs) {
			graph.GetNodes(node => {
				float d = Vector3.Distance((Vector3)node.position, position);
				if (d < bestDist) {
					bestDist = d;
					best = node;
				}
				return true;
			});
		}
		if (best == null) best = new GraphNode { position = (Int3)position };
		return new NNInfo { node = best };
	}
}

namespace Pathfinding {
	public class AstarData {
		public NavGraph[] graphs = new NavGraph[0];

		public IEnumerable FindGraphsOfType (Type type) {
			foreach (NavGraph graph in graphs) {
				if (graph != null && graph.GetType() == type) yield return graph;
			}
		}
	}
}
