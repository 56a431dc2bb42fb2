// Stand-in for UnityEngine (headless): the driver API the host program calls — settings, scene loading, frame stepping, lookup, input injection, log hook.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Headless
	{
		// ---- settings ----
		// Setting it also reads the project's layer names, one per line by index, from <dataPath>/ProjectSettings/layers.txt when there.
		public static string dataPath
		{
			get { return Application.s_dataPath; }
			set
			{
				Application.s_dataPath = value;
				string file = value == null ? null : Path.Combine(value, "ProjectSettings", "layers.txt");
				if (file != null && File.Exists(file))
				{
					string[] names = File.ReadAllLines(file);
					for (int i = 0; i < layers.Length; ++i) layers[i] = i < names.Length ? names[i].Trim() : "";
				}
			}
		}
		public static string persistentDataPath { get { return Application.s_persistentDataPath; } set { Application.s_persistentDataPath = value; } }
		// Where http(s) URLs of WWW go: null = no network (error); a folder = the URL path is read below it; "http://127.0.0.1:<port>" = sent there.
		public static string httpRoot;
		// Build order of scenes (for loadedLevel / LoadLevel(int)); null = <dataPath>/Scenes/levels.txt.
		public static string[] levels;
		// Layer names by index (LayerMask.NameToLayer / LayerToName).
		public static string[] layers = new string[32] { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
		// Ground plane for CharacterController when no collider is below; null = none.
		public static float? groundHeight = 0f;
		public static NetworkReachability internetReachability { get { return Application.s_reachability; } set { Application.s_reachability = value; } }
		public static SystemLanguage systemLanguage { get { return Application.s_language; } set { Application.s_language = value; } }
		public static string clipboard;
		public static string deviceId = "headless-device-0001";
		// Whether the engine plays as the editor does (a scene played directly): scenes keep their roots tagged EditorOnly, which a build strips.
		public static bool editor;

		// ---- observations ----
		public static bool quitRequested { get { return Application.s_quitRequested; } }
		public static TextWriter log = Console.Out;
		public static event Action<LogType, string> onLog;
		public static int errorCount;

		internal static void WriteLog(LogType type, string text)
		{
			if (type == LogType.Error || type == LogType.Exception) errorCount++;
			if (onLog != null) onLog(type, text);
			Application.LogCallback cb = Application.s_logCallback;
			if (cb != null)
			{
				try { cb(text, type == LogType.Error || type == LogType.Exception ? Environment.StackTrace : "", type); }
				catch (Exception) { }
			}
			if (log != null) log.WriteLine(type == LogType.Log ? text : "[" + type + "] " + text);
		}

		// ---- driving ----
		// Destroys the non-DontDestroyOnLoad roots and loads <dataPath>/Scenes/<name>.json now (Awake/OnEnable run; Start on the next Step).
		public static void LoadScene(string name) { Engine.LoadLevelNow(name); }

		// One frame: Time advances by dt (scaled by timeScale); pending Starts, FixedUpdate (+triggers), Update, Invokes, Animators,
		// coroutines, LateUpdate, end-of-frame coroutines, deferred Destroy, then a pending Application.LoadLevel.
		public static void Step(float dt)
		{
			Engine.Step(dt);
			Input.EndFrame();
		}

		// Object by full path from a root, "Root/Child/Grandchild" (inactive objects included).
		public static GameObject Find(string path)
		{
			if (string.IsNullOrEmpty(path)) return null;
			path = path.Trim('/');
			int slash = path.IndexOf('/');
			string rootName = slash < 0 ? path : path.Substring(0, slash);
			foreach (GameObject root in Engine.Roots())
			{
				if (root.name != rootName) continue;
				Transform t = slash < 0 ? root.transform : FindNth(root.transform, path.Substring(slash + 1));
				// among siblings of the same name (rows of a list), the one on screen
				if (t != null && !t.gameObject.activeInHierarchy && slash >= 0 && path.IndexOf('#') < 0) t = FindActive(root.transform, path.Substring(slash + 1).Split('/'), 0) ?? t;
				if (t != null) return t.gameObject;
			}
			return null;
		}
		static Transform FindActive(Transform parent, string[] names, int index)
		{
			if (index == names.Length) return parent.gameObject.activeInHierarchy ? parent : null;
			foreach (Transform child in parent)
			{
				if (child.name != names[index]) continue;
				Transform found = FindActive(child, names, index + 1);
				if (found != null) return found;
			}
			return null;
		}
		// Like Transform.Find; a part "Name#n" is the n-th child (from 0) of that name, for objects that share a name (table slots).
		static Transform FindNth(Transform cur, string rel)
		{
			foreach (string part in rel.Split('/'))
			{
				int hash = part.LastIndexOf('#'), n;
				if (hash < 0 || !int.TryParse(part.Substring(hash + 1), out n)) { cur = cur.Find(part); }
				else
				{
					string name = part.Substring(0, hash);
					Transform next = null;
					foreach (Transform c in cur.m_children)
						if (!c.m_destroyed && c.gameObject.name == name && n-- == 0) { next = c; break; }
					cur = next;
				}
				if (cur == null) return null;
			}
			return cur;
		}
		public static GameObject[] roots { get { return Engine.Roots().ToArray(); } }
		public static string PathOf(GameObject go)
		{
			if (go == null) return null;
			string p = go.name;
			for (Transform t = go.transform.parent; t != null; t = t.parent) p = t.name + "/" + p;
			return p;
		}

		// A GUI pass: OnGUI on every live script; the texts their GUI.Label calls drew, by object.
		public static List<KeyValuePair<GameObject, string>> DrawGUI() { return Engine.DrawGUI(); }

		// Application messages to all live scripts.
		public static void Pause(bool paused) { Engine.SendAll("OnApplicationPause", paused); }
		public static void Quit() { Engine.SendAll("OnApplicationQuit", null); }

		// ---- input for the next Step ----
		public static void SetKey(KeyCode key, bool held)
		{
			if (held && Input.s_held.Add(key)) Input.s_down.Add(key);
			if (!held && Input.s_held.Remove(key)) Input.s_up.Add(key);
		}
		public static void SetTouches(params Touch[] touches)
		{
			Input.s_touches.Clear();
			if (touches != null) Input.s_touches.AddRange(touches);
		}
	}
}
