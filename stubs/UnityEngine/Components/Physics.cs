// Stand-in for Unity's UnityEngine.Physics and RaycastHit: a ray hits the nearest enabled Collider
// on an active object whose world bounds it crosses (a ray that starts inside a collider does not
// hit it, as in Unity), within maxDistance and the layer mask. The colliders' places are taken once
// a frame (Collider.Placed). No physics simulation.
using System;

namespace UnityEngine
{
    public struct RaycastHit
    {
        internal Collider m_Collider;
        internal Vector3 m_Point;
        internal Vector3 m_Normal;
        internal float m_Distance;

        public Vector3 point { get { return m_Point; } set { m_Point = value; } }
        public Vector3 normal { get { return m_Normal; } set { m_Normal = value; } }
        public float distance { get { return m_Distance; } set { m_Distance = value; } }
        public Collider collider { get { return m_Collider; } }
        public Transform transform { get { return m_Collider != null ? m_Collider.transform : null; } }
        // Unity gives (0, 0) for colliders that are not mesh colliders
        public Vector2 textureCoord { get { return Vector2.zero; } }
    }

    public static class Physics
    {
        public const int DefaultRaycastLayers = ~(1 << 2);

        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            RaycastHit hit;
            return Raycast(new Ray(origin, direction), out hit, maxDistance, layerMask);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask);
        }

        public static bool Raycast(Ray ray, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            RaycastHit hit;
            return Raycast(ray, out hit, maxDistance, layerMask);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            hitInfo = new RaycastHit();
            if (ray.direction.sqrMagnitude == 0f) return false;
            bool found = false;
            foreach (Collider c in Collider.Placed())
            {
                if (!c.enabled) continue;
                if ((layerMask & (1 << c.gameObject.layer)) == 0 || !c.MayHit(ray, maxDistance)) continue;
                float d; int axis; bool inside;
                if (!c.m_PlacedBounds.Slab(ray, out d, out axis, out inside) || inside || d > maxDistance) continue;
                if (found && d >= hitInfo.m_Distance) continue;
                found = true;
                hitInfo.m_Collider = c;
                hitInfo.m_Distance = d;
                hitInfo.m_Point = ray.GetPoint(d);
                Vector3 n = Vector3.zero;
                n[axis] = ray.direction[axis] > 0f ? -1f : 1f;
                hitInfo.m_Normal = n;
            }
            return found;
        }
    }
}
