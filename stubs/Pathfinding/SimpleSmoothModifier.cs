// Stand-in for A* Pathfinding Project's SimpleSmoothModifier component (Pathfinding namespace). A
// straight-line path has no corners to smooth, so only its enabled state exists.
using UnityEngine;

namespace Pathfinding {
	public class SimpleSmoothModifier : MonoBehaviour {
	}
}
