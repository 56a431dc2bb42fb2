// Stand-in for UnityEngine (headless, written from src/'s calls): colliders with simple shapes (sphere/box/capsule/character controller), Physics queries with layer masks, triggers, CharacterController movement, LayerMask, Rigidbody.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct RaycastHit
	{
		internal Collider m_collider;
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public Collider collider { get { return m_collider; } }
		/// <summary>
		/// Always the collider's own transform in this stub; Unity returns the attached Rigidbody's
		/// transform when there is one, and the collider's otherwise.
		/// </summary>
		public Transform transform { get { return m_collider == null ? null : m_collider.transform; } }
	}

	public struct LayerMask
	{
		int m_mask;
		public int value { get { return m_mask; } set { m_mask = value; } }
		public static implicit operator int(LayerMask m) { return m.m_mask; }
		public static implicit operator LayerMask(int i) { LayerMask m = new LayerMask(); m.m_mask = i; return m; }
		public static int NameToLayer(string layerName)
		{
			string[] t = Headless.layers;
			for (int i = 0; i < t.Length && i < 32; i++)
				if (!string.IsNullOrEmpty(t[i]) && t[i] == layerName) return i;
			return -1;
		}
		public static string LayerToName(int layer) { string[] t = Headless.layers; return layer >= 0 && layer < t.Length ? (t[layer] ?? "") : ""; }
		public static int GetMask(params string[] names)
		{
			int m = 0;
			foreach (string n in names) { int l = NameToLayer(n); if (l >= 0) m |= 1 << l; }
			return m;
		}
	}

	public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }
	// Only marks a collider as a moving body for trigger messages.
	public class Rigidbody : Component
	{
	}

	public class Collider : Component
	{
		bool m_enabled = true;
		public bool enabled { get { return m_enabled; } set { m_enabled = value; } }
		public bool isTrigger { get; set; }
		public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
		public Bounds bounds { get { Vector3 mn, mx; WorldAabb(out mn, out mx); Bounds b = new Bounds(); b.SetMinMax(mn, mx); return b; } }
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			float t;
			Vector3 n;
			if (!RayShape(ray.origin, ray.direction, maxDistance, out t, out n)) return false;
			hitInfo.m_collider = this;
			hitInfo.distance = t;
			hitInfo.point = ray.origin + ray.direction * t;
			hitInfo.normal = n;
			return true;
		}

		internal bool Queryable { get { return !m_destroyed && m_enabled && m_gameObject.activeInHierarchy; } }
		internal static float MaxAbs(Vector3 s) { return Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z))); }

		// Round shapes are a segment swept by a radius (sphere: both ends equal).
		internal virtual bool Round(out Vector3 a, out Vector3 b, out float r) { a = b = transform.position; r = 0f; return false; }
		internal virtual void WorldAabb(out Vector3 mn, out Vector3 mx)
		{
			Vector3 a, b;
			float r;
			Round(out a, out b, out r);
			Vector3 e = new Vector3(r, r, r);
			mn = Vector3.Min(a, b) - e;
			mx = Vector3.Max(a, b) + e;
		}
		internal virtual Vector3 ClosestPoint(Vector3 p)
		{
			Vector3 a, b;
			float r;
			if (!Round(out a, out b, out r)) return p;
			Vector3 c = Physics.ClosestOnSegment(a, b, p);
			Vector3 d = p - c;
			return d.magnitude <= r ? p : c + d.normalized * r;
		}
		internal virtual bool RayShape(Vector3 o, Vector3 dir, float maxDist, out float t, out Vector3 normal)
		{
			t = 0f;
			normal = Vector3.zero;
			Vector3 a, b;
			float r;
			if (!Round(out a, out b, out r)) return false;
			if ((Physics.ClosestOnSegment(a, b, o) - o).magnitude <= r) return false;
			float far = Math.Min(maxDist, 1E+06f);
			// closest approach of the ray to the segment, by ternary search on a convex function
			float lo = 0f, hi = far;
			for (int i = 0; i < 60; i++)
			{
				float m1 = lo + (hi - lo) / 3f, m2 = hi - (hi - lo) / 3f;
				if (SegDist(a, b, o + dir * m1) < SegDist(a, b, o + dir * m2)) hi = m2;
				else lo = m1;
			}
			float tc = (lo + hi) * 0.5f;
			if (SegDist(a, b, o + dir * tc) > r) return false;
			lo = 0f; hi = tc;
			for (int i = 0; i < 40; i++)
			{
				float m = (lo + hi) * 0.5f;
				if (SegDist(a, b, o + dir * m) > r) lo = m;
				else hi = m;
			}
			t = hi;
			if (t > maxDist) return false;
			Vector3 p = o + dir * t;
			normal = (p - Physics.ClosestOnSegment(a, b, p)).normalized;
			return true;
		}
		static float SegDist(Vector3 a, Vector3 b, Vector3 p) { return (Physics.ClosestOnSegment(a, b, p) - p).magnitude; }
	}

	public class SphereCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		internal override bool Round(out Vector3 a, out Vector3 b, out float r)
		{
			a = b = transform.TransformPoint(center);
			r = radius * MaxAbs(transform.lossyScale);
			return true;
		}
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public int direction { get; set; } = 1;
		internal override bool Round(out Vector3 a, out Vector3 b, out float r)
		{
			Vector3 axis = direction == 0 ? Vector3.right : (direction == 2 ? Vector3.forward : Vector3.up);
			float half = Math.Max(0f, height * 0.5f - radius);
			a = transform.TransformPoint(center - axis * half);
			b = transform.TransformPoint(center + axis * half);
			// The radius scales by the largest of all three lossy scale axes here. Unity uses only
			// the larger of the two axes across the capsule's direction. For example, a capsule
			// scaled (1, 3, 1) along y gets a radius of 1.5 here and 0.5 in Unity.
			r = radius * MaxAbs(transform.lossyScale);
			return true;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		void Box(out Vector3 c, out Quaternion q, out Vector3 h)
		{
			c = transform.TransformPoint(center);
			q = transform.rotation;
			Vector3 s = transform.lossyScale;
			h = new Vector3(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y), Math.Abs(size.z * s.z)) * 0.5f;
		}
		internal override void WorldAabb(out Vector3 mn, out Vector3 mx)
		{
			Vector3 c, h;
			Quaternion q;
			Box(out c, out q, out h);
			Vector3 ax = q * new Vector3(h.x, 0f, 0f), ay = q * new Vector3(0f, h.y, 0f), az = q * new Vector3(0f, 0f, h.z);
			Vector3 e = new Vector3(Math.Abs(ax.x) + Math.Abs(ay.x) + Math.Abs(az.x), Math.Abs(ax.y) + Math.Abs(ay.y) + Math.Abs(az.y), Math.Abs(ax.z) + Math.Abs(ay.z) + Math.Abs(az.z));
			mn = c - e;
			mx = c + e;
		}
		internal override Vector3 ClosestPoint(Vector3 p)
		{
			Vector3 c, h;
			Quaternion q;
			Box(out c, out q, out h);
			Vector3 l = Quaternion.Inverse(q) * (p - c);
			l = Vector3.Max(-h, Vector3.Min(h, l));
			return c + q * l;
		}
		internal override bool RayShape(Vector3 o, Vector3 dir, float maxDist, out float t, out Vector3 normal)
		{
			Vector3 c, h;
			Quaternion q;
			Box(out c, out q, out h);
			Quaternion iq = Quaternion.Inverse(q);
			Vector3 lo = iq * (o - c), ld = iq * dir;
			normal = Vector3.zero;
			if (!Physics.RayBox(lo, ld, -h, h, out t) || t > maxDist || t <= 0f) return false;
			Vector3 p = lo + ld * t;
			Vector3 n = Vector3.zero;
			float best = float.MaxValue;
			for (int i = 0; i < 3; i++)
			{
				float d = Math.Abs(Math.Abs(p[i]) - h[i]);
				if (d < best) { best = d; n = Vector3.zero; n[i] = Math.Sign(p[i]); }
			}
			normal = q * n;
			return true;
		}
	}

	public class CharacterController : Collider
	{
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public Vector3 center { get; set; }
		public float stepOffset { get; set; } = 0.3f;
		public float skinWidth { get; set; } = 0.08f;
		public bool isGrounded { get; private set; }
		public Vector3 velocity { get; private set; }

		internal override bool Round(out Vector3 a, out Vector3 b, out float r)
		{
			Vector3 s = transform.lossyScale;
			float sc = MaxAbs(s);
			float half = Math.Max(0f, height * 0.5f - radius);
			Vector3 c = transform.TransformPoint(center);
			a = c - Vector3.up * half * Math.Abs(s.y);
			b = c + Vector3.up * half * Math.Abs(s.y);
			r = radius * sc;
			return true;
		}

		// Moves by motion; snaps onto ground (a collider below, or Headless.groundHeight) and reports isGrounded. No side blocking.
		public CollisionFlags Move(Vector3 motion)
		{
			Transform tr = transform;
			Vector3 start = tr.position;
			Vector3 p = start + motion;
			float footOffset = (center.y - height * 0.5f) * Math.Abs(tr.lossyScale.y);
			float footY = p.y + footOffset;
			float probe = stepOffset + radius;
			float? ground = null;
			bool wasEnabled = enabled;
			RaycastHit hit;
			enabled = false;
			if (Physics.RaycastSolid(new Vector3(p.x, footY + probe, p.z), Vector3.down, out hit, probe + skinWidth + 0.05f, ~0))
				ground = hit.point.y;
			enabled = wasEnabled;
			if (ground == null && Headless.groundHeight.HasValue && footY <= Headless.groundHeight.Value + skinWidth + 0.001f)
				ground = Headless.groundHeight.Value;
			CollisionFlags flags = CollisionFlags.None;
			if (ground.HasValue && (motion.y <= 0f || footY < ground.Value))
			{
				p.y = ground.Value - footOffset;
				flags |= CollisionFlags.Below;
			}
			tr.position = p;
			isGrounded = (flags & CollisionFlags.Below) != 0;
			float dt = Time.deltaTime;
			velocity = dt > 0f ? (p - start) / dt : Vector3.zero;
			// The result is only ever None or Below in this stub, while Unity's Move also reports
			// Sides and Above.
			return flags;
		}
	}

	public static class Physics
	{
		const int AllLayers = -1;
		public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);
		static List<Collider> s_colliders = new List<Collider>();
		static HashSet<long> s_ignorePairs = new HashSet<long>();
		static bool[,] s_ignoreLayers = new bool[32, 32];
		static HashSet<long> s_touching = new HashSet<long>();
		static Dictionary<long, KeyValuePair<Collider, Collider>> s_touchingPairs = new Dictionary<long, KeyValuePair<Collider, Collider>>();

		internal static void Register(Collider c) { s_colliders.Add(c); }
		static List<Collider> Live(int mask)
		{
			s_colliders.RemoveAll(c => c.m_destroyed);
			List<Collider> l = new List<Collider>();
			foreach (Collider c in s_colliders)
				if (c.Queryable && (mask & (1 << c.gameObject.layer)) != 0) l.Add(c);
			return l;
		}
		static long Key(Collider a, Collider b)
		{
			long x = a.GetInstanceID(), y = b.GetInstanceID();
			return x < y ? (x << 32) | (uint)y : (y << 32) | (uint)x;
		}

		internal static Vector3 ClosestOnSegment(Vector3 a, Vector3 b, Vector3 p)
		{
			Vector3 ab = b - a;
			float d = Vector3.Dot(ab, ab);
			if (d < 1E-12f) return a;
			return a + ab * Mathf.Clamp01(Vector3.Dot(p - a, ab) / d);
		}
		internal static bool RayBox(Vector3 o, Vector3 d, Vector3 mn, Vector3 mx, out float t)
		{
			float tmin = 0f, tmax = float.MaxValue;
			t = 0f;
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(d[i]) < 1E-12f)
				{
					if (o[i] < mn[i] || o[i] > mx[i]) return false;
					continue;
				}
				float t1 = (mn[i] - o[i]) / d[i], t2 = (mx[i] - o[i]) / d[i];
				if (t1 > t2) { float x = t1; t1 = t2; t2 = x; }
				tmin = Math.Max(tmin, t1);
				tmax = Math.Min(tmax, t2);
				if (tmin > tmax) return false;
			}
			t = tmin;
			return true;
		}

		static List<RaycastHit> Cast(Vector3 o, Vector3 dir, float maxDist, int mask, bool solidOnly)
		{
			List<RaycastHit> hits = new List<RaycastHit>();
			dir = dir.normalized;
			if (dir.sqrMagnitude < 0.5f) return hits;
			foreach (Collider c in Live(mask))
			{
				if (solidOnly && c.isTrigger) continue;
				RaycastHit h;
				if (c.Raycast(new Ray(o, dir), out h, maxDist)) hits.Add(h);
			}
			hits.Sort((x, y) => x.distance.CompareTo(y.distance));
			return hits;
		}
		internal static bool RaycastSolid(Vector3 o, Vector3 dir, out RaycastHit hit, float maxDist, int mask)
		{
			List<RaycastHit> l = Cast(o, dir, maxDist, mask, true);
			hit = l.Count > 0 ? l[0] : new RaycastHit();
			return l.Count > 0;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			List<RaycastHit> l = Cast(ray.origin, ray.direction, distance, layerMask, false);
			hitInfo = l.Count > 0 ? l[0] : new RaycastHit();
			return l.Count > 0;
		}
		/// <summary>
		/// In this stub the hits come back sorted nearest first, whereas Unity does not promise any
		/// order for RaycastAll results.
		/// </summary>
		public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask) { return Cast(ray.origin, ray.direction, distance, layerMask, false).ToArray(); }
		public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
		{
			List<Collider> l = new List<Collider>();
			foreach (Collider c in Live(layerMask))
				if ((c.ClosestPoint(position) - position).magnitude <= radius) l.Add(c);
			return l.ToArray();
		}

		public static void IgnoreCollision(Collider a, Collider b, bool ignore)
		{
			if (a == null || b == null) return;
			if (ignore) s_ignorePairs.Add(Key(a, b));
			else s_ignorePairs.Remove(Key(a, b));
		}
		public static void IgnoreLayerCollision(int a, int b, bool ignore)
		{
			if (a < 0 || a > 31 || b < 0 || b > 31) return;
			s_ignoreLayers[a, b] = ignore;
			s_ignoreLayers[b, a] = ignore;
		}
		static bool Overlap(Collider a, Collider b)
		{
			Vector3 a0, a1, b0, b1;
			float ra, rb;
			bool roundA = a.Round(out a0, out a1, out ra), roundB = b.Round(out b0, out b1, out rb);
			if (!roundA && roundB) return Overlap(b, a);
			if (roundA)
			{
				Vector3 p = (a0 + a1) * 0.5f;
				for (int i = 0; i < 6; i++) p = ClosestOnSegment(a0, a1, b.ClosestPoint(p));
				return (b.ClosestPoint(p) - p).magnitude <= ra;
			}
			Vector3 amn, amx, bmn, bmx;
			a.WorldAabb(out amn, out amx);
			b.WorldAabb(out bmn, out bmx);
			// Two non-round shapes count as overlapping here when their world-axis bounding boxes
			// overlap. Rotated boxes can therefore report an overlap that Unity's exact test would
			// not.
			return amn.x <= bmx.x && amx.x >= bmn.x && amn.y <= bmx.y && amx.y >= bmn.y && amn.z <= bmx.z && amx.z >= bmn.z;
		}
		static bool HasBody(Collider c) { return c is CharacterController || c.attachedRigidbody != null; }

		// Trigger messages (OnTriggerEnter/Stay/Exit) for overlapping pairs where one side is a trigger and one side has a Rigidbody or CharacterController.
		internal static void UpdateTriggers()
		{
			List<Collider> all = Live(AllLayers);
			HashSet<long> now = new HashSet<long>();
			Dictionary<long, KeyValuePair<Collider, Collider>> pairs = new Dictionary<long, KeyValuePair<Collider, Collider>>();
			foreach (Collider t in all)
			{
				if (!t.isTrigger) continue;
				foreach (Collider o in all)
				{
					if (ReferenceEquals(o, t) || ReferenceEquals(o.gameObject, t.gameObject)) continue;
					if (o.isTrigger && o.GetInstanceID() < t.GetInstanceID()) continue;
					if (!HasBody(t) && !HasBody(o)) continue;
					long k = Key(t, o);
					if (now.Contains(k) || s_ignorePairs.Contains(k) || s_ignoreLayers[t.gameObject.layer, o.gameObject.layer]) continue;
					if (!Overlap(t, o)) continue;
					now.Add(k);
					pairs[k] = new KeyValuePair<Collider, Collider>(t, o);
				}
			}
			foreach (KeyValuePair<long, KeyValuePair<Collider, Collider>> kv in pairs)
			{
				string msg = s_touching.Contains(kv.Key) ? "OnTriggerStay" : "OnTriggerEnter";
				Collider a = kv.Value.Key, b = kv.Value.Value;
				if (a.Queryable && b.Queryable) a.gameObject.SendMessage(msg, b, SendMessageOptions.DontRequireReceiver);
				if (a.Queryable && b.Queryable) b.gameObject.SendMessage(msg, a, SendMessageOptions.DontRequireReceiver);
			}
			foreach (KeyValuePair<long, KeyValuePair<Collider, Collider>> kv in s_touchingPairs)
			{
				if (now.Contains(kv.Key)) continue;
				Collider a = kv.Value.Key, b = kv.Value.Value;
				if (!Object.IsNull(a) && !Object.IsNull(b))
				{
					a.gameObject.SendMessage("OnTriggerExit", b, SendMessageOptions.DontRequireReceiver);
					b.gameObject.SendMessage("OnTriggerExit", a, SendMessageOptions.DontRequireReceiver);
				}
			}
			s_touching = now;
			s_touchingPairs = pairs;
		}
	}
}
