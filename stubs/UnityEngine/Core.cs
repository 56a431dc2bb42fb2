// Stand-in for UnityEngine (headless, written from src/'s calls): Time, Random, PlayerPrefs, Application, Debug, SystemInfo, Screen, Input, Gizmos, Profiler, GUI, TextEditor and their enums.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		static float s_time, s_delta, s_unscaledDelta, s_real, s_scale = 1f, s_fixedTime, s_fixedDelta = 0.02f;
		const float c_maxDelta = 0.3333333f;
		static int s_frame;
		static bool s_inFixed;

		public static float time { get { return s_inFixed ? s_fixedTime : s_time; } }
		public static float deltaTime { get { return s_inFixed ? s_fixedDelta : s_delta; } }
		public static float realtimeSinceStartup { get { return s_real; } }
		public static float timeScale { get { return s_scale; } set { s_scale = Math.Max(0f, value); } }
		public static int frameCount { get { return s_frame; } }

		internal static void BeginFrame(float dt)
		{
			s_frame++;
			s_unscaledDelta = dt;
			s_real += dt;
			s_delta = Math.Min(dt, c_maxDelta) * s_scale;
			s_time += s_delta;
			if (s_time - s_fixedTime > c_maxDelta) s_fixedTime = s_time - c_maxDelta;
		}
		internal static bool NextFixedStep()
		{
			if (s_fixedTime + s_fixedDelta <= s_time + 1E-06f)
			{
				s_fixedTime += s_fixedDelta;
				s_inFixed = true;
				return true;
			}
			s_inFixed = false;
			return false;
		}
		internal static void EndFixed() { s_inFixed = false; }
	}

	public static class Random
	{
		/// <summary>
		/// Both start from a fixed seed of 12345, so every run gives the same sequence until seed
		/// is set, unlike Unity, which seeds its generator differently at each start.
		/// </summary>
		static int s_seed = 12345;
		static System.Random s_rng = new System.Random(12345);

		public static int seed { get { return s_seed; } set { s_seed = value; s_rng = new System.Random(value); } }
		public static int Range(int min, int max) { return max > min ? min + s_rng.Next(max - min) : min; }
		/// <summary>
		/// NextDouble is below 1, so for min &lt; max the result never reaches max, unlike Unity's
		/// float Range, which can return max.
		/// </summary>
		public static float Range(float min, float max) { return min + (float)s_rng.NextDouble() * (max - min); }
		public static Vector2 insideUnitCircle
		{
			get
			{
				while (true)
				{
					Vector2 v = new Vector2(Range(-1f, 1f), Range(-1f, 1f));
					if (v.sqrMagnitude <= 1f) return v;
				}
			}
		}
	}

	// Values are kept in <persistentDataPath>/PlayerPrefs.json (read on first use, written on each change), so they last across runs as on a device.
	public static class PlayerPrefs
	{
		static Dictionary<string, object> s_values;

		static Dictionary<string, object> Values
		{
			get
			{
				if (s_values == null)
				{
					s_values = new Dictionary<string, object>();
					string path = FilePath();
					if (File.Exists(path))
						foreach (System.Collections.Generic.KeyValuePair<string, System.Text.Json.JsonElement> e in System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, System.Text.Json.JsonElement>>(File.ReadAllText(path)))
						{
							if (e.Value.ValueKind == System.Text.Json.JsonValueKind.String) s_values[e.Key] = e.Value.GetString();
							else if (e.Value.ValueKind == System.Text.Json.JsonValueKind.Object) s_values[e.Key] = e.Value.GetProperty("f").GetSingle();
							else s_values[e.Key] = e.Value.GetInt32();
						}
				}
				return s_values;
			}
		}
		static string FilePath() { return Path.Combine(Application.s_persistentDataPath, "PlayerPrefs.json"); }
		static void Set(string key, object value)
		{
			object old;
			if (Values.TryGetValue(key, out old) && Equals(old, value)) return;
			s_values[key] = value;
			Save();
		}

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? ""); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { object v; return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { object v; return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
		public static void Save()
		{
			Dictionary<string, object> data = new Dictionary<string, object>();
			foreach (System.Collections.Generic.KeyValuePair<string, object> e in Values) data[e.Key] = e.Value is float ? (object)new Dictionary<string, float> { { "f", (float)e.Value } } : e.Value;
			Directory.CreateDirectory(Application.s_persistentDataPath);
			File.WriteAllText(FilePath(), System.Text.Json.JsonSerializer.Serialize(data));
		}
	}

	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }
	public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }
	public enum SystemLanguage { Chinese = 6, English = 10, Japanese = 22, Korean = 23, Unknown = 42 }
	public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }
	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class Application
	{
		internal static string s_dataPath = Path.Combine(Directory.GetCurrentDirectory(), "Data");
		internal static string s_persistentDataPath = Path.Combine(Directory.GetCurrentDirectory(), "Persistent");
		internal static string s_loadedLevelName = "";
		internal static int s_loadedLevel = -1;
		internal static bool s_quitRequested;
		internal static NetworkReachability s_reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		internal static SystemLanguage s_language = SystemLanguage.Korean;

		public static string dataPath { get { return s_dataPath; } }
		public static string persistentDataPath { get { return s_persistentDataPath; } }
		/// <summary>
		/// Always Android, whatever machine runs this, unlike Unity, which reports the platform the
		/// player actually runs on.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static NetworkReachability internetReachability { get { return s_reachability; } }
		public static SystemLanguage systemLanguage { get { return s_language; } }
		public static int targetFrameRate { get; set; } = -1;

		public static string loadedLevelName { get { return s_loadedLevelName; } }
		public static int loadedLevel { get { return s_loadedLevel; } }
		public static void LoadLevel(string name) { Engine.s_pendingLevel = name; }
		public static AsyncOperation LoadLevelAsync(string name)
		{
			AsyncOperation op = new AsyncOperation();
			Engine.s_pendingLevel = name;
			Engine.s_pendingLevelOp = op;
			return op;
		}

		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		internal static LogCallback s_logCallback;
		public static void RegisterLogCallback(LogCallback handler) { s_logCallback = handler; }

		/// <summary>
		/// Only writes a log line, unlike Unity, which opens the URL in the device's browser or
		/// app.
		/// </summary>
		public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
		public static void Quit() { s_quitRequested = true; }
	}

	public static class Debug
	{
		internal static void Write(LogType type, object message)
		{
			string text = message == null ? "Null" : message.ToString();
			Headless.WriteLog(type, text);
		}
		public static void Log(object message) { Write(LogType.Log, message); }
		/// <summary>
		/// The context argument is dropped here. DrawLine, DrawRay and Break below do nothing,
		/// unlike Unity, where in the Editor the draw calls show lines in the Scene view and Break
		/// pauses play.
		/// </summary>
		public static void Log(object message, Object context) { Write(LogType.Log, message); }
		public static void LogWarning(object message) { Write(LogType.Warning, message); }
		public static void LogError(object message) { Write(LogType.Error, message); }
		public static void LogError(object message, Object context) { Write(LogType.Error, message); }
		public static void LogException(Exception exception) { Write(LogType.Exception, exception); }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
		public static void Break() { }
	}

	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier { get { return Headless.deviceId; } }
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed 1280 by 720, unlike Unity, which reports the real size of the screen or window.
		/// </summary>
		internal static int s_width = 1280, s_height = 720;
		public static int width { get { return s_width; } }
		public static int height { get { return s_height; } }
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
	}

	public enum KeyCode
	{
		None = 0, Backspace = 8, Escape = 27, BackQuote = 96,
		Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
		A = 97, D = 100, E = 101, Q = 113, S = 115, W = 119,
		Delete = 127, Pause = 19, Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281, Menu = 319
	}
	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }
	public struct Touch
	{
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
	}

	// Input is idle unless the host injects it through Headless (state applies to the next frame).
	public static class Input
	{
		internal static HashSet<KeyCode> s_held = new HashSet<KeyCode>(), s_down = new HashSet<KeyCode>(), s_up = new HashSet<KeyCode>();
		internal static List<Touch> s_touches = new List<Touch>();
		internal static bool[] s_mouseDown = new bool[3];

		public static bool GetKey(KeyCode key) { return s_held.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return s_down.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return s_up.Contains(key); }
		public static int touchCount { get { return s_touches.Count; } }
		public static Touch GetTouch(int index) { return s_touches[index]; }
		public static Vector3 mousePosition { get; internal set; }
		public static bool GetMouseButtonDown(int button) { return button >= 0 && button < 3 && s_mouseDown[button]; }

		internal static void EndFrame()
		{
			s_down.Clear();
			s_up.Clear();
			for (int i = 0; i < 3; i++) s_mouseDown[i] = false;
		}
	}

	public static class Gizmos
	{
		public static Color color { get; set; } = Color.white;
		/// <summary>
		/// The draw calls do nothing, unlike Unity, where they draw in the Scene view while
		/// OnDrawGizmos runs in the Editor.
		/// </summary>
		public static void DrawLine(Vector3 from, Vector3 to) { }
		public static void DrawRay(Vector3 from, Vector3 direction) { }
		public static void DrawSphere(Vector3 center, float radius) { }
		public static void DrawWireSphere(Vector3 center, float radius) { }
	}

	public static class Profiler
	{
		public static bool enabled { get; set; }
		/// <summary>
		/// Always 0, unlike Unity, which reports the object's native memory size when profiling is
		/// available.
		/// </summary>
		public static int GetRuntimeMemorySize(Object o) { return 0; }
	}

	// Labels drawn by OnGUI are kept for the frame's GUI pass (Headless.DrawGUI) to read.
	public static class GUI
	{
		internal static List<string> s_labels = new List<string>();
		public static void Label(Rect position, string text) { s_labels.Add(text); }
	}

	public class GUIContent
	{
		public string text;
		public Texture image;
		public string tooltip;
		public GUIContent() { text = ""; }
		public GUIContent(string text) { this.text = text; }
	}

	// Clipboard stand-in: Paste reads Headless.clipboard, Copy writes it.
	public class TextEditor
	{
		public GUIContent content = new GUIContent();
		public void Paste() { content.text = Headless.clipboard ?? ""; }
		public void Copy() { Headless.clipboard = content.text; }
	}
}
