// Stand-in for A* Pathfinding Project's NodeLink2 component (Pathfinding namespace): a link from
// its own transform to the end transform. The obfuscated methods are the obfuscated build's
// copies of the StartTransform/EndTransform getters, as src/Pathfinding/RichSpecial.cs uses them.
using UnityEngine;

namespace Pathfinding {
	public class NodeLink2 : MonoBehaviour {
		public Transform end;

		GraphNode startNode;

		public Transform StartTransform { get { return transform; } }
		public Transform EndTransform { get { return end; } }
		/// <summary>The graph node at the link's start, found when the link starts.</summary>
		public GraphNode StartNode { get { return startNode; } }

		void Start () {
			if (AstarPath.active != null) startNode = AstarPath.active.GetNearest(transform.position).node;
		}

		public Transform __BB_OBFUSCATOR_2 () { return StartTransform; }
		public Transform __BB_OBFUSCATOR_11 () { return StartTransform; }
		public Transform __BB_OBFUSCATOR_7 () { return EndTransform; }
		public Transform __BB_OBFUSCATOR_17 () { return EndTransform; }
	}
}
