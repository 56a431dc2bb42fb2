// Stand-in for UnityEngine (headless, written from src/'s calls): Transform — parent/child hierarchy, local and world position/rotation/scale.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		internal Transform m_parent;
		internal List<Transform> m_children = new List<Transform>();
		Vector3 m_localPosition = Vector3.zero;
		Quaternion m_localRotation = Quaternion.identity;
		Vector3 m_localScale = Vector3.one;

		internal Transform() { }

		public Vector3 localPosition { get { return m_localPosition; } set { m_localPosition = value; } }
		public Quaternion localRotation { get { return m_localRotation; } set { m_localRotation = Quaternion.Norm(value); } }
		public Vector3 localScale { get { return m_localScale; } set { m_localScale = value; } }

		public Vector3 position
		{
			get { return m_parent == null ? m_localPosition : m_parent.TransformPoint(m_localPosition); }
			set { m_localPosition = m_parent == null ? value : m_parent.InverseTransformPoint(value); }
		}
		public Quaternion rotation
		{
			get { return m_parent == null ? m_localRotation : m_parent.rotation * m_localRotation; }
			set { m_localRotation = Quaternion.Norm(m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value); }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		/// <summary>
		/// Scales are multiplied component by component and rotation is ignored. Unity's lossyScale
		/// takes parent rotation into account, so the two agree only when no rotated parent is
		/// scaled non-uniformly.
		/// </summary>
		public Vector3 lossyScale { get { return m_parent == null ? m_localScale : Vector3.Scale(m_parent.lossyScale, m_localScale); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
		public Vector3 right { get { return rotation * Vector3.right; } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		public Transform parent
		{
			get { return m_parent; }
			set { SetParent(value, true); }
		}
		internal void SetParent(Transform p, bool worldPositionStays)
		{
			if (ReferenceEquals(p, m_parent)) return;
			for (Transform t = p; t != null; t = t.m_parent)
				if (ReferenceEquals(t, this)) return;
			Vector3 wp = position;
			Quaternion wr = rotation;
			Vector3 ws = lossyScale;
			if (m_parent != null) m_parent.m_children.Remove(this);
			else Engine.RemoveRoot(m_gameObject);
			m_parent = p;
			if (p != null) p.m_children.Add(this);
			else if (!m_gameObject.m_asset) Engine.AddRoot(m_gameObject);
			if (worldPositionStays)
			{
				position = wp;
				rotation = wr;
				Vector3 ps = p == null ? Vector3.one : p.lossyScale;
				m_localScale = new Vector3(Div(ws.x, ps.x), Div(ws.y, ps.y), Div(ws.z, ps.z));
			}
			if (p != null && p.m_gameObject.m_asset != m_gameObject.m_asset && !p.m_gameObject.m_asset)
				foreach (Transform t in AllTransforms()) t.m_gameObject.m_asset = false;
			Engine.Refresh(m_gameObject);
		}
		static float Div(float a, float b) { return Math.Abs(b) < 1E-12f ? a : a / b; }

		public Transform root { get { Transform t = this; while (t.m_parent != null) t = t.m_parent; return t; } }
		public int childCount { get { return m_children.Count; } }
		public Transform GetChild(int index) { return m_children[index]; }
		public IEnumerator GetEnumerator() { return new List<Transform>(m_children).GetEnumerator(); }

		// Path lookup among children ("a/b/c"), one name per level.
		public Transform Find(string name)
		{
			if (name == null) return null;
			Transform cur = this;
			foreach (string part in name.Split('/'))
			{
				if (part.Length == 0) continue;
				Transform next = null;
				foreach (Transform c in cur.m_children)
					if (!c.m_destroyed && c.m_gameObject.name == part) { next = c; break; }
				if (next == null) return null;
				cur = next;
			}
			return cur;
		}
		public Transform FindChild(string name) { return Find(name); }

		// This transform and all descendants, depth-first, parents first.
		internal List<Transform> AllTransforms()
		{
			List<Transform> l = new List<Transform>();
			Collect(l);
			return l;
		}
		void Collect(List<Transform> l)
		{
			l.Add(this);
			for (int i = 0; i < m_children.Count; i++) m_children[i].Collect(l);
		}

		/// <summary>
		/// Scale is applied per axis before this transform's world rotation. Under a rotated,
		/// non-uniformly scaled parent the point therefore differs from Unity's result.
		/// </summary>
		public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 s = lossyScale;
			Vector3 l = Quaternion.Inverse(rotation) * (p - position);
			return new Vector3(Div(l.x, s.x), Div(l.y, s.y), Div(l.z, s.z));
		}
		public Vector3 TransformDirection(Vector3 d) { return rotation * d; }
		public void Rotate(Vector3 axis, float angle) { localRotation = m_localRotation * Quaternion.AngleAxis(angle, axis); }
		public void LookAt(Transform target)
		{
			if (target == null) return;
			Vector3 d = target.position - position;
			if (d.sqrMagnitude > 1E-12f) rotation = Quaternion.LookRotation(d, Vector3.up);
		}
	}
}
