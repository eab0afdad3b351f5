// Stand-in for A* Pathfinding Project's Seeker component (global namespace, as in A* 3.x); src only
// requires it on an object (RequireComponent).
using UnityEngine;

public class Seeker : MonoBehaviour {
}
