// Stand-in for the Unity engine's 2-D physics: box and circle colliders, rigidbody velocity, ray and
// overlap queries with layer masks, and trigger messages; not the real engine.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct LayerMask
    {
        internal const int IgnoreRaycast = 2;
        static readonly Dictionary<string, int> layers = new Dictionary<string, int>
        {
            { "Default", 0 }, { "Ignore Raycast", IgnoreRaycast }, { "UI", 5 }, { "Zombie", 8 },
        };

        internal int value;
        public static implicit operator int(LayerMask mask) => mask.value;
        public static implicit operator LayerMask(int value) => new LayerMask { value = value };
        /// <summary>
        /// Built-in Unity layers that are missing from this table, such as TransparentFX and Water,
        /// give -1 here, unlike Unity. GetMask likewise leaves them out of the mask.
        /// </summary>
        public static int NameToLayer(string layerName) => layers.TryGetValue(layerName, out int layer) ? layer : -1;

        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (var n in layerNames)
                if (layers.TryGetValue(n, out int layer)) mask |= 1 << layer;
            return mask;
        }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Vector2 point { get; internal set; }
        public float distance { get; internal set; }
        public Transform transform => collider != null ? collider.transform : null;
    }

    public abstract class Collider2D : Behaviour
    {
        [SerializeField] bool trigger;

        public bool isTrigger { get => trigger; set => trigger = value; }
        internal Vector2 Center => transform.position;
        internal Vector3 Scale => transform.lossyScale;
        internal abstract Vector2 HalfExtents { get; }
        /// <summary>Empty while the collider is off, as the engine reports it.</summary>
        public Bounds bounds
        {
            get
            {
                if (!Live) return default;
                Vector2 h = HalfExtents, c = Center;
                return new Bounds(new Vector3(c.x, c.y, transform.position.z), new Vector3(h.x * 2, h.y * 2, 0));
            }
        }

        internal abstract bool Contains(Vector2 p);
        internal abstract float Distance(Vector2 p);
        public bool OverlapPoint(Vector2 point) => Contains(point);
        internal bool Live => enabled && !destroyed && gameObject.activeInHierarchy;

        internal bool Overlaps(Collider2D other)
        {
            if (this is CircleCollider2D a && other is CircleCollider2D b)
                return (a.Center - b.Center).magnitude <= a.WorldRadius + b.WorldRadius;
            if (other is CircleCollider2D circle) return Distance(circle.Center) <= circle.WorldRadius;
            if (this is CircleCollider2D self) return other.Distance(self.Center) <= self.WorldRadius;
            Vector2 d = Center - other.Center, h = HalfExtents + other.HalfExtents;
            return Math.Abs(d.x) <= h.x && Math.Abs(d.y) <= h.y;
        }

        /// <summary>Distance along the ray to this collider; 0 when the origin is inside, null when missed.</summary>
        internal abstract float? Cast(Vector2 origin, Vector2 direction, float maxDistance);
    }

    public sealed class BoxCollider2D : Collider2D
    {
        [SerializeField] public Vector2 size = new Vector2(1, 1);
        /// <summary>
        /// Half extents come from size and scale alone. The box never turns with the transform's
        /// rotation and has no offset from its position, unlike Unity's BoxCollider2D, which
        /// rotates with the object and can be offset.
        /// </summary>
        internal override Vector2 HalfExtents => new Vector2(Math.Abs(size.x * Scale.x) / 2, Math.Abs(size.y * Scale.y) / 2);

        internal override bool Contains(Vector2 p)
        {
            Vector2 d = p - Center, h = HalfExtents;
            return Math.Abs(d.x) <= h.x && Math.Abs(d.y) <= h.y;
        }

        internal override float Distance(Vector2 p)
        {
            Vector2 d = p - Center, h = HalfExtents;
            float dx = Math.Max(Math.Abs(d.x) - h.x, 0), dy = Math.Max(Math.Abs(d.y) - h.y, 0);
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }

        internal override float? Cast(Vector2 origin, Vector2 dir, float maxDistance)
        {
            if (Contains(origin)) return 0;
            Vector2 c = Center, h = HalfExtents;
            double tMin = 0, tMax = maxDistance;
            for (int axis = 0; axis < 2; axis++)
            {
                double o = axis == 0 ? origin.x : origin.y, d = axis == 0 ? dir.x : dir.y;
                double lo = (axis == 0 ? c.x - h.x : c.y - h.y), hi = (axis == 0 ? c.x + h.x : c.y + h.y);
                if (Math.Abs(d) < 1e-9) { if (o < lo || o > hi) return null; continue; }
                double t1 = (lo - o) / d, t2 = (hi - o) / d;
                tMin = Math.Max(tMin, Math.Min(t1, t2));
                tMax = Math.Min(tMax, Math.Max(t1, t2));
                if (tMin > tMax) return null;
            }
            return (float)tMin;
        }
    }

    public sealed class CircleCollider2D : Collider2D
    {
        [SerializeField] public float radius = 0.5f;
        internal float WorldRadius => radius * Math.Max(Math.Abs(Scale.x), Math.Abs(Scale.y));
        internal override Vector2 HalfExtents => new Vector2(WorldRadius, WorldRadius);
        internal override bool Contains(Vector2 p) => (p - Center).magnitude <= WorldRadius;
        internal override float Distance(Vector2 p) => Math.Max((p - Center).magnitude - WorldRadius, 0);

        internal override float? Cast(Vector2 origin, Vector2 dir, float maxDistance)
        {
            if (Contains(origin)) return 0;
            Vector2 m = origin - Center;
            double b = m.x * dir.x + m.y * dir.y, c = m.x * m.x + m.y * m.y - WorldRadius * WorldRadius;
            double disc = b * b - c;
            if (c > 0 && b > 0 || disc < 0) return null;
            double t = -b - Math.Sqrt(disc);
            return t <= maxDistance ? (float)Math.Max(t, 0) : (float?)null;
        }
    }

    public sealed class Rigidbody2D : Component
    {
        [NonSerialized] public Vector2 velocity;
        /// <summary>
        /// The rotation is set at once. Unity's Rigidbody2D.MoveRotation applies it during the next
        /// physics step.
        /// </summary>
        public void MoveRotation(float angle) => transform.rotation = Quaternion.Euler(0, 0, angle);
    }

    public static class Physics2D
    {
        internal const int AllLayers = -1, DefaultRaycastLayers = ~(1 << LayerMask.IgnoreRaycast);
        static HashSet<(Collider2D, Collider2D)> contacts = new HashSet<(Collider2D, Collider2D)>();

        static IEnumerable<Collider2D> Colliders(int layerMask) =>
            Engine.FindAll<Collider2D>().Where(c => c.enabled && (layerMask & (1 << c.gameObject.layer)) != 0);

        internal static IEnumerable<Collider2D> CollidersAt(Vector2 point, int layerMask) => Colliders(layerMask).Where(c => c.Contains(point));

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask) =>
            RaycastAll(origin, direction, distance, layerMask).FirstOrDefault();

        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            Vector2 dir = direction.normalized;
            var hits = new List<RaycastHit2D>();
            foreach (var c in Colliders(layerMask))
            {
                float? d = c.Cast(origin, dir, distance);
                if (d.HasValue) hits.Add(new RaycastHit2D { collider = c, distance = d.Value, point = origin + dir * d.Value });
            }
            return hits.OrderBy(h => h.distance).ToArray();
        }

        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius, int layerMask) =>
            Colliders(layerMask).Where(c => c.Distance(point) <= radius).ToArray();

        /// <summary>
        /// The angle is ignored, and each collider is tested by its axis-aligned half extents, so a
        /// circle counts as its bounding square. Unity rotates the box and tests the real shapes.
        /// </summary>
        public static Collider2D[] OverlapBoxAll(Vector2 point, Vector2 size, float angle)
        {
            Vector2 h = new Vector2(Math.Abs(size.x) / 2, Math.Abs(size.y) / 2);
            return Colliders(DefaultRaycastLayers).Where(c =>
            {
                Vector2 d = c.Center - point, e = c.HalfExtents;
                return Math.Abs(d.x) <= h.x + e.x && Math.Abs(d.y) <= h.y + e.y;
            }).ToArray();
        }

        /// <summary>One fixed step: bodies move by their velocity, then trigger pairs get their messages.</summary>
        internal static void Simulate(float dt)
        {
            foreach (var body in Engine.FindAll<Rigidbody2D>().ToList())
                if (body.velocity.x != 0 || body.velocity.y != 0) body.transform.position += (Vector3)(body.velocity * dt);

            var live = Colliders(AllLayers).ToList();
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                {
                    Collider2D a = live[i], b = live[j];
                    if (!a.isTrigger && !b.isTrigger || a.gameObject == b.gameObject) continue;
                    if (a.GetComponentInParent<Rigidbody2D>() == null && b.GetComponentInParent<Rigidbody2D>() == null) continue;
                    if (a.Overlaps(b)) now.Add(a.id < b.id ? (a, b) : (b, a));
                }
            var before = contacts;
            contacts = now;
            foreach (var pair in now) Notify(pair, before.Contains(pair) ? "OnTriggerStay2D" : "OnTriggerEnter2D");
            foreach (var pair in before)
                if (!now.Contains(pair) && !pair.Item1.destroyed && !pair.Item2.destroyed) Notify(pair, "OnTriggerExit2D");
        }

        static void Notify((Collider2D a, Collider2D b) pair, string message)
        {
            if (!pair.a.destroyed && !pair.b.destroyed) Engine.SendToObject(pair.a.gameObject, message, pair.b);
            if (!pair.a.destroyed && !pair.b.destroyed) Engine.SendToObject(pair.b.gameObject, message, pair.a);
        }
    }
}
