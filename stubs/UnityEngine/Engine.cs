// Stand-in for UnityEngine (headless, written from src/'s calls): the runtime behind the object model — lifecycle (Awake/OnEnable/Start/OnDisable/OnDestroy), frame loop, coroutines, Invoke, deferred Destroy, SendMessage by reflection, Instantiate deep copy, type lookup by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	internal static class Engine
	{
		static List<GameObject> s_roots = new List<GameObject>();
		static List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
		static List<MonoBehaviour> s_pendingStart = new List<MonoBehaviour>();
		static List<Coroutine> s_coroutines = new List<Coroutine>();
		static List<InvokeEntry> s_invokes = new List<InvokeEntry>();
		static List<KeyValuePair<Object, float>> s_destroyQueue = new List<KeyValuePair<Object, float>>();
		static bool s_inEndOfFrame;
		internal static string s_pendingLevel;
		internal static AsyncOperation s_pendingLevelOp;

		class InvokeEntry
		{
			public MonoBehaviour owner;
			public string method;
			public float time;
			public float rate;
			public bool dead;
		}

		// ---- scene roots ----
		internal static void AddRoot(GameObject go) { if (!s_roots.Contains(go)) s_roots.Add(go); }
		internal static void RemoveRoot(GameObject go) { s_roots.Remove(go); }
		internal static List<GameObject> Roots()
		{
			List<GameObject> l = new List<GameObject>();
			foreach (GameObject g in s_roots) if (!g.m_destroyed) l.Add(g);
			return l;
		}
		internal static List<Object> FindLive(Type type)
		{
			List<Object> l = new List<Object>();
			foreach (GameObject root in Roots())
				foreach (Transform t in root.transform.AllTransforms())
				{
					GameObject g = t.m_gameObject;
					if (!g.activeInHierarchy) continue;
					if (type.IsInstanceOfType(g)) l.Add(g);
					foreach (Component c in g.m_components)
						if (!c.m_destroyed && type.IsInstanceOfType(c)) l.Add(c);
				}
			return l;
		}
		internal static GameObject FindGameObject(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			if (name.IndexOf('/') >= 0)
			{
				string path = name.TrimStart('/');
				int slash = path.IndexOf('/');
				string rootName = slash < 0 ? path : path.Substring(0, slash);
				foreach (GameObject root in Roots())
				{
					if (root.name != rootName) continue;
					Transform t = slash < 0 ? root.transform : root.transform.Find(path.Substring(slash + 1));
					if (t != null && t.m_gameObject.activeInHierarchy) return t.m_gameObject;
				}
				return null;
			}
			foreach (GameObject root in Roots())
				foreach (Transform t in root.transform.AllTransforms())
					if (t.m_gameObject.name == name && t.m_gameObject.activeInHierarchy) return t.m_gameObject;
			return null;
		}
		internal static T[] Cast<T>(Component[] a)
		{
			T[] r = new T[a.Length];
			for (int i = 0; i < a.Length; i++) r[i] = (T)(object)a[i];
			return r;
		}

		// ---- lifecycle ----
		internal static Component AddComponent(GameObject go, Type type)
		{
			if (Object.IsNull(go) || type == null) return null;
			if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
			{
				Debug.LogError("AddComponent: '" + type + "' is not a concrete Component type");
				return null;
			}
			if (type == typeof(Transform)) return go.transform;
			foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (Type req in new Type[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
				{
					if (req == null || req == type || go.GetComponent(req) != null) continue;
					Type make = req;
					if (make == typeof(Collider)) make = typeof(BoxCollider);
					else if (make == typeof(Renderer)) make = typeof(MeshRenderer);
					if (!make.IsAbstract) AddComponent(go, make);
				}
			Component c = (Component)Activator.CreateInstance(type, true);
			c.m_gameObject = go;
			go.m_components.Add(c);
			if (go.m_live) Activate(c);
			return c;
		}

		// Bring every object under go in line with its activeInHierarchy (Awake/OnEnable or OnDisable).
		internal static void Refresh(GameObject go)
		{
			if (Object.IsNull(go)) return;
			foreach (Transform t in go.transform.AllTransforms())
			{
				GameObject g = t.m_gameObject;
				if (g.m_destroyed) continue;
				bool live = g.activeInHierarchy;
				if (live == g.m_live) continue;
				g.m_live = live;
				foreach (Component c in new List<Component>(g.m_components))
				{
					if (c.m_destroyed) continue;
					if (live) Activate(c);
					else Deactivate(c, true);
					if (g.m_live != live) break;
				}
			}
		}
		internal static void RefreshComponent(Behaviour b)
		{
			if (!b.m_gameObject.m_live) return;
			if (b.m_enabled) Activate(b);
			else Deactivate(b, false);
		}
		static void Activate(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null)
			{
				if (!c.m_awoken)
				{
					if (c is Collider) Physics.Register((Collider)c);
					else if (c is Animator) Animator.Register((Animator)c);
				}
				c.m_awoken = true;
				return;
			}
			if (!mb.m_awoken)
			{
				mb.m_awoken = true;
				s_behaviours.Add(mb);
				Messenger.CallLifecycle(mb, "Awake");
				if (mb.m_destroyed || !mb.m_gameObject.m_live) return;
			}
			if (mb.m_enabled && !mb.m_onEnabled)
			{
				mb.m_onEnabled = true;
				if (!mb.m_started && !mb.m_pendingStart)
				{
					mb.m_pendingStart = true;
					s_pendingStart.Add(mb);
				}
				Messenger.CallLifecycle(mb, "OnEnable");
			}
		}
		static void Deactivate(Component c, bool gameObjectOff)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null) return;
			if (gameObjectOff) StopCoroutines(mb, null, null);
			if (mb.m_onEnabled)
			{
				mb.m_onEnabled = false;
				Messenger.CallLifecycle(mb, "OnDisable");
			}
		}
		internal static void RunPendingStarts()
		{
			while (s_pendingStart.Count > 0)
			{
				List<MonoBehaviour> l = new List<MonoBehaviour>(s_pendingStart);
				s_pendingStart.Clear();
				foreach (MonoBehaviour mb in l)
				{
					mb.m_pendingStart = false;
					if (mb.m_destroyed || mb.m_started || !mb.m_onEnabled) continue;
					mb.m_started = true;
					IEnumerator e = Messenger.CallLifecycle(mb, "Start") as IEnumerator;
					if (e != null) StartCoroutine(mb, e, null);
				}
			}
		}

		// ---- destroy ----
		internal static void Destroy(Object obj, float delay)
		{
			if (Object.IsNull(obj)) return;
			if (delay <= 0f)
			{
				if (obj.m_destroyQueued) return;
				obj.m_destroyQueued = true;
				s_destroyQueue.Add(new KeyValuePair<Object, float>(obj, -1f));
			}
			else s_destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
		}
		internal static void DestroyNow(Object obj)
		{
			if (Object.IsNull(obj)) return;
			if (obj is GameObject) DestroyGameObject((GameObject)obj);
			else if (obj is Transform) Debug.LogError("Can't destroy Transform component of '" + obj.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead.");
			else if (obj is Component) DestroyComponent((Component)obj);
			else
			{
				if (obj is ScriptableObject)
				{
					Messenger.CallLifecycle(obj, "OnDisable");
					Messenger.CallLifecycle(obj, "OnDestroy");
				}
				obj.m_destroyed = true;
			}
		}
		static void DestroyGameObject(GameObject go)
		{
			Transform tr = go.transform;
			if (tr.m_parent != null) tr.m_parent.m_children.Remove(tr);
			else RemoveRoot(go);
			List<Transform> all = tr.AllTransforms();
			foreach (Transform t in all)
			{
				GameObject g = t.m_gameObject;
				if (!g.m_live) continue;
				g.m_live = false;
				foreach (Component c in new List<Component>(g.m_components))
					if (!c.m_destroyed) Deactivate(c, true);
			}
			foreach (Transform t in all)
				foreach (Component c in new List<Component>(t.m_gameObject.m_components))
					if (c is MonoBehaviour && c.m_awoken && !c.m_destroyed) Messenger.CallLifecycle(c, "OnDestroy");
			foreach (Transform t in all)
			{
				t.m_gameObject.m_destroyed = true;
				foreach (Component c in t.m_gameObject.m_components)
				{
					c.m_destroyed = true;
					if (c is MonoBehaviour) Forget((MonoBehaviour)c);
				}
			}
			tr.m_parent = null;
		}
		static void DestroyComponent(Component c)
		{
			Deactivate(c, true);
			if (c is MonoBehaviour && c.m_awoken) Messenger.CallLifecycle(c, "OnDestroy");
			c.m_gameObject.m_components.Remove(c);
			c.m_destroyed = true;
			if (c is MonoBehaviour) Forget((MonoBehaviour)c);
		}
		static void Forget(MonoBehaviour mb)
		{
			StopCoroutines(mb, null, null);
			CancelInvoke(mb, null);
		}
		internal static void ProcessDestroyQueue(bool all)
		{
			if (s_destroyQueue.Count == 0) return;
			List<KeyValuePair<Object, float>> keep = new List<KeyValuePair<Object, float>>();
			List<KeyValuePair<Object, float>> now = new List<KeyValuePair<Object, float>>(s_destroyQueue);
			s_destroyQueue.Clear();
			foreach (KeyValuePair<Object, float> kv in now)
			{
				if (all || kv.Value < 0f || kv.Value <= Time.time) DestroyNow(kv.Key);
				else keep.Add(kv);
			}
			s_destroyQueue.AddRange(keep);
		}

		// ---- coroutines ----
		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine, string name)
		{
			if (routine == null) return null;
			if (Object.IsNull(mb) || !mb.m_gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + (ReferenceEquals(mb, null) ? "null" : mb.name) + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine();
			co.m_owner = mb;
			co.m_routine = routine;
			co.m_methodName = name;
			s_coroutines.Add(co);
			Advance(co);
			return co;
		}
		static void Advance(Coroutine co)
		{
			bool more;
			try
			{
				more = co.m_routine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				more = false;
			}
			if (!more || co.m_done)
			{
				co.m_done = true;
				return;
			}
			object y = co.m_routine.Current;
			co.m_wait = y;
			co.m_waitFrame = Time.frameCount;
			co.m_waitInEof = s_inEndOfFrame;
			if (y is WaitForSeconds) co.m_waitUntil = Time.time + ((WaitForSeconds)y).m_seconds;
		}
		static bool Ready(Coroutine co, bool eofPhase)
		{
			object w = co.m_wait;
			if (w is WaitForEndOfFrame) return eofPhase && (co.m_waitFrame < Time.frameCount || !co.m_waitInEof);
			if (eofPhase || co.m_waitFrame >= Time.frameCount) return false;
			if (w is WaitForSeconds) return Time.time >= co.m_waitUntil;
			if (w is WWW) return ((WWW)w).isDone;
			if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
			if (w is Coroutine) return ((Coroutine)w).m_done;
			return true;
		}
		internal static void RunCoroutines(bool eofPhase)
		{
			s_inEndOfFrame = eofPhase;
			foreach (Coroutine co in new List<Coroutine>(s_coroutines))
			{
				if (co.m_done) continue;
				if (Object.IsNull(co.m_owner) || !co.m_owner.m_gameObject.activeInHierarchy) { co.m_done = true; continue; }
				if (Ready(co, eofPhase)) Advance(co);
			}
			s_inEndOfFrame = false;
			s_coroutines.RemoveAll(c => c.m_done);
		}
		internal static void StopCoroutines(MonoBehaviour mb, string name, IEnumerator routine)
		{
			foreach (Coroutine co in s_coroutines)
			{
				if (!ReferenceEquals(co.m_owner, mb)) continue;
				if (name != null && co.m_methodName != name) continue;
				if (routine != null && !ReferenceEquals(co.m_routine, routine)) continue;
				co.m_done = true;
			}
		}

		// ---- Invoke ----
		internal static void AddInvoke(MonoBehaviour mb, string method, float time, float rate)
		{
			InvokeEntry e = new InvokeEntry();
			e.owner = mb;
			e.method = method;
			e.time = Time.time + time;
			e.rate = rate;
			s_invokes.Add(e);
		}
		internal static void CancelInvoke(MonoBehaviour mb, string method)
		{
			foreach (InvokeEntry e in s_invokes)
				if (ReferenceEquals(e.owner, mb) && (method == null || e.method == method)) e.dead = true;
		}
		internal static bool IsInvoking(MonoBehaviour mb, string method)
		{
			foreach (InvokeEntry e in s_invokes)
				if (!e.dead && ReferenceEquals(e.owner, mb) && (method == null || e.method == method)) return true;
			return false;
		}
		internal static void RunInvokes()
		{
			foreach (InvokeEntry e in new List<InvokeEntry>(s_invokes))
			{
				if (e.dead) continue;
				if (Object.IsNull(e.owner)) { e.dead = true; continue; }
				if (Time.time < e.time) continue;
				if (e.rate > 0f) e.time += e.rate;
				else e.dead = true;
				MethodInfo m = Messenger.FindMethod(e.owner.GetType(), e.method, false);
				if (m == null) Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.method + " couldn't be called.");
				else Messenger.Call(m, e.owner, m.GetParameters().Length == 0 ? null : new object[] { null });
			}
			s_invokes.RemoveAll(x => x.dead);
		}

		// ---- frame loop ----
		internal static void CallAll(string message)
		{
			foreach (MonoBehaviour mb in new List<MonoBehaviour>(s_behaviours))
				if (mb.m_onEnabled && mb.m_started && !mb.m_destroyed) Messenger.CallLifecycle(mb, message);
		}
		// OnGUI on each live script; what its GUI.Label calls drew, by its object.
		internal static List<KeyValuePair<GameObject, string>> DrawGUI()
		{
			List<KeyValuePair<GameObject, string>> drawn = new List<KeyValuePair<GameObject, string>>();
			foreach (MonoBehaviour mb in new List<MonoBehaviour>(s_behaviours))
			{
				if (mb.m_destroyed || !mb.m_gameObject.activeInHierarchy || !mb.enabled) continue;
				MethodInfo m = Messenger.FindMethod(mb.GetType(), "OnGUI", false);
				if (m == null) continue;
				GUI.s_labels.Clear();
				Messenger.Call(m, mb, null);
				foreach (string text in GUI.s_labels) drawn.Add(new KeyValuePair<GameObject, string>(mb.m_gameObject, text));
			}
			return drawn;
		}
		internal static void SendAll(string message, object arg)
		{
			foreach (MonoBehaviour mb in new List<MonoBehaviour>(s_behaviours))
			{
				if (mb.m_destroyed || !mb.m_gameObject.activeInHierarchy) continue;
				MethodInfo m = Messenger.FindMethod(mb.GetType(), message, arg != null);
				if (m != null) Messenger.Call(m, mb, m.GetParameters().Length == 1 ? new object[] { arg } : null);
			}
		}
		internal static void Step(float dt)
		{
			Time.BeginFrame(dt);
			RunPendingStarts();
			while (Time.NextFixedStep())
			{
				CallAll("FixedUpdate");
				Physics.UpdateTriggers();
				RunPendingStarts();
			}
			Time.EndFixed();
			CallAll("Update");
			RunInvokes();
			Animator.UpdateAll(Time.deltaTime);
			RunCoroutines(false);
			RunPendingStarts();
			CallAll("LateUpdate");
			RunCoroutines(true);
			ProcessDestroyQueue(false);
			if (s_pendingLevel != null)
			{
				string lvl = s_pendingLevel;
				AsyncOperation op = s_pendingLevelOp;
				s_pendingLevel = null;
				s_pendingLevelOp = null;
				LoadLevelNow(lvl);
				if (op != null) op.Complete();
			}
			s_behaviours.RemoveAll(b => b.m_destroyed);
		}
		internal static void LoadLevelNow(string name)
		{
			foreach (GameObject root in Roots())
				if (!root.m_dontDestroy) DestroyNow(root);
			ProcessDestroyQueue(true);
			int index = SceneLoader.LevelIndex(name);
			Application.s_loadedLevelName = name;
			Application.s_loadedLevel = index;
			SceneLoader.LoadScene(name);
			SendAll("OnLevelWasLoaded", index);
		}
	}

	internal static class Messenger
	{
		static Dictionary<(Type, string), MethodInfo[]> s_cache = new Dictionary<(Type, string), MethodInfo[]>();

		// [0] = no-argument overload, [1] = one-argument overload; searched over the type and its bases, any visibility.
		static MethodInfo[] Lookup(Type type, string name)
		{
			(Type, string) key = (type, name);
			MethodInfo[] r;
			if (s_cache.TryGetValue(key, out r)) return r;
			r = new MethodInfo[2];
			for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != name || m.IsGenericMethodDefinition) continue;
					int n = m.GetParameters().Length;
					if (n < 2 && r[n] == null) r[n] = m;
				}
			s_cache[key] = r;
			return r;
		}
		internal static MethodInfo FindMethod(Type type, string name, bool withArg)
		{
			MethodInfo[] r = Lookup(type, name);
			return withArg ? (r[1] ?? r[0]) : (r[0] ?? r[1]);
		}
		internal static object Call(MethodInfo m, object target, object[] args)
		{
			try
			{
				if (args != null && args.Length == 1)
				{
					Type pt = m.GetParameters()[0].ParameterType;
					if (args[0] == null && pt.IsValueType) args[0] = Activator.CreateInstance(pt);
					else if (args[0] != null && !pt.IsInstanceOfType(args[0]) && args[0] is IConvertible && typeof(IConvertible).IsAssignableFrom(pt))
						args[0] = Convert.ChangeType(args[0], pt);
				}
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
			}
			catch (ArgumentException e)
			{
				Debug.LogError("Failed to call function " + m.Name + " of class " + m.DeclaringType.Name + ": " + e.Message);
			}
			return null;
		}
		internal static object CallLifecycle(Object target, string name)
		{
			MethodInfo m = Lookup(target.GetType(), name)[0];
			return m == null ? null : Call(m, target, null);
		}
		static bool SendTo(GameObject go, string name, object value, bool hasValue)
		{
			bool found = false;
			foreach (Component c in new List<Component>(go.m_components))
			{
				if (c.m_destroyed || !(c is MonoBehaviour)) continue;
				MethodInfo m = FindMethod(c.GetType(), name, hasValue);
				if (m == null) continue;
				found = true;
				object r = Call(m, c, m.GetParameters().Length == 1 ? new object[] { value } : null);
				if (r is IEnumerator) Engine.StartCoroutine((MonoBehaviour)c, (IEnumerator)r, name);
			}
			return found;
		}
		static void NoReceiver(GameObject go, string name, SendMessageOptions options, bool found)
		{
			if (!found && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + name + " has no receiver! (" + go.name + ")");
		}
		internal static void Send(GameObject go, string name, object value, bool hasValue, SendMessageOptions options)
		{
			if (Object.IsNull(go) || !go.activeInHierarchy) return;
			NoReceiver(go, name, options, SendTo(go, name, value, hasValue));
		}
		internal static void Upwards(GameObject go, string name, object value, bool hasValue, SendMessageOptions options)
		{
			if (Object.IsNull(go) || !go.activeInHierarchy) return;
			bool found = false;
			for (Transform t = go.transform; t != null; t = t.m_parent)
				if (!t.m_destroyed) found |= SendTo(t.m_gameObject, name, value, hasValue);
			NoReceiver(go, name, options, found);
		}
		internal static void Broadcast(GameObject go, string name, object value, bool hasValue, SendMessageOptions options)
		{
			if (Object.IsNull(go) || !go.activeInHierarchy) return;
			bool found = false;
			foreach (Transform t in go.transform.AllTransforms())
				if (!t.m_destroyed && t.m_gameObject.activeInHierarchy) found |= SendTo(t.m_gameObject, name, value, hasValue);
			NoReceiver(go, name, options, found);
		}
	}

	// Instantiate: deep copy of a hierarchy with its components and their serialized fields; references into the copied hierarchy are re-pointed to the clones.
	internal static class Cloner
	{
		internal static Object Instantiate(Object original, Vector3? pos, Quaternion? rot)
		{
			if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			GameObject srcGo = original is GameObject ? (GameObject)original : (original is Component ? ((Component)original).gameObject : null);
			if (srcGo == null)
			{
				Object copy = (Object)CreateInstance(original.GetType());
				map[original] = copy;
				CopyFields(original, copy, original.GetType(), map);
				copy.name = original.name + "(Clone)";
				return copy;
			}
			GameObject clone = CloneTree(srcGo, map);
			clone.name = srcGo.name + "(Clone)";
			Transform ct = clone.transform;
			ct.localPosition = pos ?? srcGo.transform.position;
			ct.localRotation = rot ?? srcGo.transform.rotation;
			GoLive(clone);
			return (Object)map[original];
		}
		// Copy of a hierarchy as an inactive template (not live, no messages).
		internal static GameObject CloneTree(GameObject src) { return CloneTree(src, new Dictionary<object, object>(ReferenceEqualityComparer.Instance)); }
		static GameObject CloneTree(GameObject src, Dictionary<object, object> map)
		{
			GameObject clone = CloneHierarchy(src, null, map);
			foreach (KeyValuePair<object, object> kv in new List<KeyValuePair<object, object>>(map))
				if (kv.Key is Component && !(kv.Key is Transform)) CopyFields(kv.Key, kv.Value, kv.Key.GetType(), map);
			return clone;
		}
		internal static void GoLive(GameObject root)
		{
			foreach (Transform t in root.transform.AllTransforms()) t.m_gameObject.m_asset = false;
			if (root.transform.m_parent == null) Engine.AddRoot(root);
			Engine.Refresh(root);
		}
		static GameObject CloneHierarchy(GameObject src, GameObject parent, Dictionary<object, object> map)
		{
			GameObject g = new GameObject(src.name, true);
			g.m_activeSelf = src.m_activeSelf;
			g.layer = src.layer;
			g.tag = src.tag;
			map[src] = g;
			map[src.transform] = g.transform;
			g.transform.localPosition = src.transform.localPosition;
			g.transform.localRotation = src.transform.localRotation;
			g.transform.localScale = src.transform.localScale;
			if (parent != null)
			{
				g.transform.m_parent = parent.transform;
				parent.transform.m_children.Add(g.transform);
			}
			foreach (Component comp in src.m_components)
			{
				if (comp is Transform || comp.m_destroyed) continue;
				Component c = (Component)CreateInstance(comp.GetType());
				c.m_gameObject = g;
				if (c is Behaviour) ((Behaviour)c).m_enabled = ((Behaviour)comp).m_enabled;
				g.m_components.Add(c);
				map[comp] = c;
			}
			foreach (Transform child in src.transform.m_children)
				if (!child.m_destroyed) CloneHierarchy(child.m_gameObject, g, map);
			return g;
		}
		internal static object CreateInstance(Type t)
		{
			try
			{
				return Activator.CreateInstance(t, true);
			}
			catch (MissingMethodException)
			{
				return RuntimeHelpers.GetUninitializedObject(t);
			}
		}

		static readonly Assembly s_unityAsm = typeof(Object).Assembly;

		// Unity's rule: public or [SerializeField], not [NonSerialized], not static/readonly, of a serializable type.
		// Types of this stand-in copy all their own fields (their state lives in private fields).
		internal static bool IsSerialized(FieldInfo f)
		{
			if (f.IsStatic || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
			if (f.DeclaringType.Assembly == s_unityAsm) return true;
			if (f.IsInitOnly) return false;
			if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) return false;
			return IsSerializableType(f.FieldType);
		}
		internal static bool IsSerializableType(Type t)
		{
			if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)) return true;
			if (typeof(Object).IsAssignableFrom(t)) return true;
			if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType());
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializableType(t.GetGenericArguments()[0]);
			if (t.Assembly == s_unityAsm) return t.IsValueType || t.IsDefined(typeof(SerializableAttribute), false);
			if (typeof(Delegate).IsAssignableFrom(t) || t.IsAbstract || t.IsInterface || t.IsGenericType) return false;
			return t.IsDefined(typeof(SerializableAttribute), false);
		}
		static void CopyFields(object src, object dst, Type type, Dictionary<object, object> map)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (IsSerialized(f)) f.SetValue(dst, CloneValue(f.GetValue(src), map));
		}
		static object CloneValue(object v, Dictionary<object, object> map)
		{
			if (v == null) return null;
			Type t = v.GetType();
			if (t.IsPrimitive || t.IsEnum || v is string || v is decimal) return v;
			object mapped;
			if (v is Object) return map.TryGetValue(v, out mapped) ? mapped : v;
			if (t.IsValueType) return v;
			// The map keeps shared references shared and keeps null as null for plain serializable
			// objects. Unity's own serialization instead gives each field its own copy and fills
			// null fields of such classes with new default instances.
			if (map.TryGetValue(v, out mapped)) return mapped;
			if (t.IsArray)
			{
				Array a = (Array)v;
				Array r = Array.CreateInstance(t.GetElementType(), a.Length);
				map[v] = r;
				for (int i = 0; i < a.Length; i++) r.SetValue(CloneValue(a.GetValue(i), map), i);
				return r;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList l = (IList)Activator.CreateInstance(t);
				map[v] = l;
				foreach (object o in (IList)v) l.Add(CloneValue(o, map));
				return l;
			}
			if (v is IDictionary && t.GetConstructor(Type.EmptyTypes) != null)
			{
				IDictionary d = (IDictionary)Activator.CreateInstance(t);
				map[v] = d;
				foreach (DictionaryEntry e in (IDictionary)v) d[CloneValue(e.Key, map)] = CloneValue(e.Value, map);
				return d;
			}
			if (IsSerializableType(t) || t.Assembly == s_unityAsm)
			{
				object r = CreateInstance(t);
				map[v] = r;
				CopyFields(v, r, t, map);
				return r;
			}
			return v;
		}
	}

	// Resolves a type by name across loaded assemblies (full name first, then simple name).
	internal static class TypeFinder
	{
		static Dictionary<string, Type> s_cache = new Dictionary<string, Type>();
		static bool s_loadedRefs;

		internal static Type Find(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			Type t;
			if (s_cache.TryGetValue(name, out t)) return t;
			t = Search(name);
			if (t == null && !s_loadedRefs)
			{
				s_loadedRefs = true;
				LoadReferences(Assembly.GetEntryAssembly(), new HashSet<string>());
				t = Search(name);
			}
			if (t != null) s_cache[name] = t;
			return t;
		}
		static Type Search(string name)
		{
			Assembly[] asms = AppDomain.CurrentDomain.GetAssemblies();
			foreach (Assembly a in asms)
			{
				Type t = a.GetType(name, false);
				if (t != null) return t;
			}
			Type global = null, any = null;
			foreach (Assembly a in asms)
			{
				if (a.IsDynamic) continue;
				Type[] types;
				try { types = a.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types; }
				foreach (Type t in types)
				{
					if (t == null || t.Name != name) continue;
					if (string.IsNullOrEmpty(t.Namespace) && !t.IsNested) global = global ?? t;
					else if (typeof(Component).IsAssignableFrom(t) || typeof(ScriptableObject).IsAssignableFrom(t)) any = any ?? t;
				}
			}
			return global ?? any;
		}
		static void LoadReferences(Assembly a, HashSet<string> seen)
		{
			if (a == null || !seen.Add(a.FullName)) return;
			foreach (AssemblyName n in a.GetReferencedAssemblies())
			{
				if (n.Name.StartsWith("System") || n.Name.StartsWith("Microsoft") || n.Name == "netstandard" || n.Name == "mscorlib") continue;
				try { LoadReferences(Assembly.Load(n), seen); }
				catch (Exception) { }
			}
		}
	}
}
