// Stand-in for the Unity 4 engine (not Unity): rigidbodies, colliders and the few physics queries
// the scripts make. It simulates nothing by itself: the host delivers triggers and collisions by
// sending the messages, and gives each collider its world box.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool isKinematic;
        public bool useGravity = true;
        public float mass = 1;

        /// <summary>Changes the velocity by force / mass over one physics step.</summary>
        public void AddForce(Vector3 force) { velocity = velocity + force / mass * Time.fixedDeltaTime; }
        public void AddForceAtPosition(Vector3 force, Vector3 position) { AddForce(force); }
        public void MoveRotation(Quaternion rot) { transform.rotation = rot; }
    }

    public class Collider : Component
    {
        Bounds? box;

        /// <summary>The world box the host gives it; a point at its position by default.</summary>
        public Bounds bounds
        {
            get { return box ?? new Bounds(transform.position, Vector3.zero); }
            set { box = value; }
        }
    }

    public struct WheelHit
    {
        public Vector3 point;
        public float sidewaysSlip;
    }

    public class WheelCollider : Collider
    {
        public float radius = 0.5f;
        public float suspensionDistance = 0.1f;
        public Vector3 center;
        public float steerAngle;
        public float rpm;
        /// <summary>Set by the host.</summary>
        public float sidewaysSlip;

        /// <summary>Casts down from its centre over suspension plus radius.</summary>
        public bool GetGroundHit(out WheelHit hit)
        {
            hit = default(WheelHit);
            RaycastHit ray;
            if (!Physics.Raycast(transform.TransformPoint(center), -transform.up, out ray, suspensionDistance + radius))
                return false;
            hit.point = ray.point;
            hit.sidewaysSlip = sidewaysSlip;
            return true;
        }
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public float distance;
        public Collider collider;
    }

    public struct ContactPoint
    {
        public Vector3 point;
        public Vector3 normal;
        public ContactPoint(Vector3 point, Vector3 normal) { this.point = point; this.normal = normal; }
    }

    /// <summary>What the host hands to OnCollisionEnter.</summary>
    public class Collision
    {
        public GameObject gameObject;
        public ContactPoint[] contacts;
        public Collision(GameObject other, params ContactPoint[] contacts) { gameObject = other; this.contacts = contacts; }
    }

    public static class Physics
    {
        static IEnumerable<Collider> Colliders()
        {
            return Engine.Live().SelectMany(g => g.components.OfType<Collider>()).Where(c => !c.destroyed);
        }

        /// <summary>The active colliders whose box comes within the radius.</summary>
        public static Collider[] OverlapSphere(Vector3 position, float radius)
        {
            return Colliders().Where(c =>
            {
                Bounds b = c.bounds;
                Vector3 min = b.min, max = b.max;
                Vector3 nearest = new Vector3(Mathf.Clamp(position.x, min.x, max.x),
                    Mathf.Clamp(position.y, min.y, max.y), Mathf.Clamp(position.z, min.z, max.z));
                return (nearest - position).magnitude <= radius;
            }).ToArray();
        }

        /// <summary>Hits the nearest collider box that the ray crosses within its length; a box the
        /// ray starts in is not hit, as in the engine.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
        {
            hitInfo = default(RaycastHit);
            Vector3 dir = direction.normalized;
            float best = float.PositiveInfinity;
            foreach (Collider c in Colliders())
            {
                float t;
                if (Enter(c.bounds, origin, dir, out t) && t <= distance && t < best)
                {
                    best = t;
                    hitInfo.point = origin + dir * t;
                    hitInfo.distance = t;
                    hitInfo.collider = c;
                }
            }
            return hitInfo.collider != null;
        }

        static bool Enter(Bounds b, Vector3 o, Vector3 d, out float t)
        {
            float[] mins = { b.min.x, b.min.y, b.min.z }, maxs = { b.max.x, b.max.y, b.max.z };
            float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z };
            float near = float.NegativeInfinity, far = float.PositiveInfinity;
            for (int i = 0; i < 3; i++)
            {
                if (System.Math.Abs(ds[i]) < 1e-9f)
                {
                    if (os[i] < mins[i] || os[i] > maxs[i]) { t = 0; return false; }
                    continue;
                }
                float t1 = (mins[i] - os[i]) / ds[i], t2 = (maxs[i] - os[i]) / ds[i];
                near = System.Math.Max(near, System.Math.Min(t1, t2));
                far = System.Math.Min(far, System.Math.Max(t1, t2));
            }
            t = near;
            return near <= far && near > 0;
        }
    }
}
