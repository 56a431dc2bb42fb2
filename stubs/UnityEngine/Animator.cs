// Stand-in for UnityEngine (headless, written from src/'s calls): Animator as a tiny state machine driven by a data-defined controller (parameters, states with lengths, conditional transitions), legacy Animation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
	public enum AnimatorCullingMode { AlwaysAnimate = 0, BasedOnRenderers = 1, CullUpdateTransforms = 2 }

	public struct AnimatorStateInfo
	{
		internal int m_nameHash;
		internal float m_normalizedTime;
		internal float m_length;
		public int nameHash { get { return m_nameHash; } }
		public float normalizedTime { get { return m_normalizedTime; } }
		public float length { get { return m_length; } }
	}

	// Controller definition (read from a Resources JSON file by the loader, see SceneLoader).
	public class RuntimeAnimatorController : Object
	{
		internal class State
		{
			public string fullName;
			public int hash;
			public float length = 1f;
			public string lengthParam;
			public Dictionary<float, float> lengths = new Dictionary<float, float>();
		}
		internal class Condition
		{
			public int param;
			public string op;      // "if", "ifnot", ">", "<", "==", "!="
			public float value;
		}
		internal class Transition
		{
			public State from;     // null = any state
			public State to;
			public float duration;
			public float exitTime = -1f;
			public List<Condition> conditions = new List<Condition>();
		}
		internal class Layer
		{
			public string name = "Base Layer";
			public List<State> states = new List<State>();
			public State defaultState;
			public List<Transition> transitions = new List<Transition>();
		}
		internal List<Layer> m_layers = new List<Layer>();
		internal Dictionary<int, float> m_floats = new Dictionary<int, float>();
		internal Dictionary<int, bool> m_bools = new Dictionary<int, bool>();
	}

	public class Animator : Behaviour
	{
		static List<Animator> s_all = new List<Animator>();

		class LayerState
		{
			public RuntimeAnimatorController.State cur, next;
			public float curTime, nextTime, trTime, trDuration;
		}

		RuntimeAnimatorController m_controller;
		[NonSerialized] List<LayerState> m_layers = new List<LayerState>();
		[NonSerialized] Dictionary<int, float> m_floats = new Dictionary<int, float>();
		[NonSerialized] Dictionary<int, bool> m_bools = new Dictionary<int, bool>();

		public float speed { get; set; } = 1f;
		/// <summary>
		/// Only stored: UpdateAll advances every enabled Animator on an active object whatever this
		/// mode says, unlike Unity, where BasedOnRenderers and CullUpdateTransforms cut or stop
		/// updates for animators whose renderers are not visible.
		/// </summary>
		public AnimatorCullingMode cullingMode { get; set; }
		public int layerCount { get { return m_controller == null ? 0 : m_controller.m_layers.Count; } }
		public RuntimeAnimatorController runtimeAnimatorController
		{
			get { return m_controller; }
			set { m_controller = value; Rebind(); }
		}

		internal static void Register(Animator a) { s_all.Add(a); if (a.m_layers.Count == 0) a.Rebind(); }
		internal static void UpdateAll(float dt)
		{
			s_all.RemoveAll(a => a.m_destroyed);
			foreach (Animator a in s_all.ToArray())
				if (a.m_enabled && a.gameObject.activeInHierarchy) a.Advance(dt * a.speed);
		}

		internal void Rebind()
		{
			m_layers.Clear();
			m_floats.Clear();
			m_bools.Clear();
			if (m_controller == null) return;
			foreach (KeyValuePair<int, float> kv in m_controller.m_floats) m_floats[kv.Key] = kv.Value;
			foreach (KeyValuePair<int, bool> kv in m_controller.m_bools) m_bools[kv.Key] = kv.Value;
			foreach (RuntimeAnimatorController.Layer l in m_controller.m_layers)
			{
				LayerState s = new LayerState();
				s.cur = l.defaultState;
				m_layers.Add(s);
			}
		}

		float Length(RuntimeAnimatorController.State s)
		{
			if (s == null) return 1f;
			float v;
			if (s.lengthParam != null && s.lengths.TryGetValue(GetFloat(s.lengthParam), out v)) return Math.Max(0.0001f, v);
			return Math.Max(0.0001f, s.length);
		}
		bool Check(RuntimeAnimatorController.Condition c)
		{
			float f;
			switch (c.op)
			{
				case "if": return m_bools.ContainsKey(c.param) && m_bools[c.param];
				case "ifnot": return !(m_bools.ContainsKey(c.param) && m_bools[c.param]);
				case ">": return m_floats.TryGetValue(c.param, out f) && f > c.value;
				case "<": return m_floats.TryGetValue(c.param, out f) && f < c.value;
				case "==": return m_floats.TryGetValue(c.param, out f) && f == c.value;
				case "!=": return !m_floats.TryGetValue(c.param, out f) || f != c.value;
			}
			return false;
		}
		void Advance(float d)
		{
			if (m_controller == null) return;
			for (int i = 0; i < m_layers.Count && i < m_controller.m_layers.Count; i++)
			{
				LayerState ls = m_layers[i];
				if (ls.next != null)
				{
					ls.trTime += d;
					ls.curTime += d;
					ls.nextTime += d;
					if (ls.trTime >= ls.trDuration) Finish(ls);
					continue;
				}
				ls.curTime += d;
				foreach (RuntimeAnimatorController.Transition t in m_controller.m_layers[i].transitions)
				{
					if (t.from != null && t.from != ls.cur) continue;
					if (t.from == null && t.to == ls.cur) continue;
					if (t.exitTime >= 0f && ls.curTime / Length(ls.cur) < t.exitTime) continue;
					if (t.conditions.Count == 0 && t.exitTime < 0f) continue;
					bool ok = true;
					foreach (RuntimeAnimatorController.Condition c in t.conditions) if (!Check(c)) { ok = false; break; }
					if (!ok) continue;
					ls.next = t.to;
					ls.nextTime = 0f;
					ls.trTime = 0f;
					ls.trDuration = t.duration * Length(ls.cur);
					if (ls.trDuration <= 0f) Finish(ls);
					break;
				}
			}
		}
		static void Finish(LayerState ls)
		{
			ls.cur = ls.next;
			ls.curTime = ls.nextTime;
			ls.next = null;
		}
		AnimatorStateInfo Info(RuntimeAnimatorController.State s, float time)
		{
			AnimatorStateInfo i = new AnimatorStateInfo();
			if (s == null) return i;
			i.m_nameHash = s.hash;
			i.m_length = Length(s);
			i.m_normalizedTime = time / i.m_length;
			return i;
		}
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			if (layerIndex < 0 || layerIndex >= m_layers.Count) return new AnimatorStateInfo();
			return Info(m_layers[layerIndex].cur, m_layers[layerIndex].curTime);
		}
		public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex)
		{
			if (layerIndex < 0 || layerIndex >= m_layers.Count) return new AnimatorStateInfo();
			return Info(m_layers[layerIndex].next, m_layers[layerIndex].nextTime);
		}
		public bool IsInTransition(int layerIndex) { return layerIndex >= 0 && layerIndex < m_layers.Count && m_layers[layerIndex].next != null; }

		public void SetFloat(string name, float value) { m_floats[StringToHash(name)] = value; }
		public void SetFloat(int id, float value) { m_floats[id] = value; }
		public float GetFloat(string name) { return GetFloat(StringToHash(name)); }
		public float GetFloat(int id) { float f; return m_floats.TryGetValue(id, out f) ? f : 0f; }
		public void SetBool(int id, bool value) { m_bools[id] = value; }
		public bool GetBool(int id) { bool b; return m_bools.TryGetValue(id, out b) && b; }

		static uint[] s_crc;
		// Unity's hash: CRC-32 of the UTF-8 bytes.
		public static int StringToHash(string name)
		{
			if (s_crc == null)
			{
				uint[] t = new uint[256];
				for (uint n = 0; n < 256; n++)
				{
					uint c = n;
					for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
					t[n] = c;
				}
				s_crc = t;
			}
			uint crc = 0xFFFFFFFFu;
			foreach (byte b in Encoding.UTF8.GetBytes(name ?? "")) crc = s_crc[(crc ^ b) & 0xFF] ^ (crc >> 8);
			return (int)(crc ^ 0xFFFFFFFFu);
		}
	}

	public class AnimationClip : Object
	{
		public float length { get; set; } = 1f;
	}

	public class AnimationState
	{
		public string name { get; set; }
		public AnimationClip clip { get; set; }
		float m_time;
		public float speed { get; set; } = 1f;
		public float length { get { return clip == null ? 1f : clip.length; } }
		public float normalizedTime { get { return m_time / length; } set { m_time = value * length; } }
	}

	// Legacy animation: a list of inert states that keep their values.
	public class Animation : Behaviour, IEnumerable
	{
		public List<AnimationClip> m_clips = new List<AnimationClip>();
		[NonSerialized] List<AnimationState> m_states;

		public IEnumerator GetEnumerator()
		{
			if (m_states == null)
			{
				m_states = new List<AnimationState>();
				foreach (AnimationClip c in m_clips)
					if (c != null) m_states.Add(new AnimationState { name = c.name, clip = c });
			}
			return m_states.GetEnumerator();
		}
	}
}
