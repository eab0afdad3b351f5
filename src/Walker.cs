/*
 * Makes a NavMesh agent wander. At start, and whenever it has no path or is within 0.1 of its
 * target, it picks a random ground point and sets it as the destination; each frame it plays
 * "idle" or "walk" on the child "Constructor" Animation according to the agent's speed.
 */
using UnityEngine;

using UnityEngine.AI;
public class Walker : MonoBehaviour
{
    private NavMeshAgent _agent;
    private Transform _constructor;
    private Animation _anim;

    private void Start()
    {
        _agent = GetComponent<NavMeshAgent>();
        _constructor = transform.Find("Constructor");
        _anim = _constructor.GetComponent<Animation>();
        SetRandomDestination();
        _anim.Play("walk");
    }

    private void Update()
    {
        if (_agent.velocity.magnitude < 0.1f)
        {
            _anim.Play("idle");
        }
        else
        {
            _anim.Play("walk");
        }
        if (!_agent.hasPath || _agent.remainingDistance < 0.1f)
        {
            SetRandomDestination();
        }
    }

    private void SetRandomDestination()
    {
        // If all 64 raycasts miss, the agent keeps its previous destination.
        int attempts = 64;
        while (true)
        {
            float x = transform.position.x + Random.Range(-32f, 32f);
            float z = transform.position.z + Random.Range(-32f, 32f);
            // Keeps the target inside ±100 on x and z even near the edge.
            x = Mathf.Clamp(x, -100f, 100f);
            z = Mathf.Clamp(z, -100f, 100f);
            RaycastHit hit;
            // Casting down 20 units from y=16 only finds surfaces between y=16 and y=-4.
            if (Physics.Raycast(new Vector3(x, 16f, z), Vector3.down, out hit, 20f))
            {
                Vector3 destination = hit.point;
                _agent.SetDestination(destination);
                break;
            }
            attempts--;
            if (attempts <= 0)
                break;
        }
    }
}
