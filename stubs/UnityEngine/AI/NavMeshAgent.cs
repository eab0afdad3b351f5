// Stand-in for Unity's UnityEngine.AI.NavMeshAgent: there is no navigation mesh; after
// SetDestination the agent moves its object in a straight line to the destination at speed over
// the frames (scaled time) and drops the path on arrival.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        Vector3 m_Destination;

        public float speed { get; set; } = 3.5f;
        public float stoppingDistance { get; set; }
        public bool hasPath { get; private set; }
        public Vector3 velocity { get; private set; }

        public float remainingDistance
        {
            get { return hasPath ? Vector3.Distance(transform.position, m_Destination) : 0f; }
        }

        public bool SetDestination(Vector3 target)
        {
            m_Destination = target;
            hasPath = true;
            return true;
        }

        void Update()
        {
            if (!hasPath) { velocity = Vector3.zero; return; }
            Vector3 pos = transform.position;
            float dt = Time.deltaTime;
            if (Vector3.Distance(pos, m_Destination) <= stoppingDistance) { hasPath = false; velocity = Vector3.zero; return; }
            Vector3 next = Vector3.MoveTowards(pos, m_Destination, speed * dt);
            velocity = dt > 0f ? (next - pos) / dt : Vector3.zero;
            transform.position = next;
            if (next == m_Destination) hasPath = false;
        }
    }
}
