// Stand-in for Unity's UnityEngine.CharacterController: no physics (no gravity, no collisions);
// SimpleMove moves the object along the ground plane at the given speed for this frame's scaled
// time, and velocity is the speed of the last move.
namespace UnityEngine
{
    public class CharacterController : Collider
    {
        public Vector3 velocity { get; private set; }

        // answers whether the controller is grounded: with no gravity it stays where it stands
        public bool SimpleMove(Vector3 speed)
        {
            Vector3 v = new Vector3(speed.x, 0f, speed.z);
            transform.position += v * Time.deltaTime;
            velocity = v;
            return true;
        }
    }
}
