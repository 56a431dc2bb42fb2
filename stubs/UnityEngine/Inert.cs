// Stand-in for UnityEngine (headless, written from src/'s calls): rendering, camera, lights, audio, particles, fonts and Android bridges — inert members that keep their values; the device plugin's download fetches as WWW does.
using System;
using System.IO;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		bool m_enabled = true;
		Material[] m_materials = new Material[0];
		public bool enabled { get { return m_enabled; } set { m_enabled = value; } }
		public Material[] sharedMaterials { get { return (Material[])m_materials.Clone(); } set { m_materials = value == null ? new Material[0] : (Material[])value.Clone(); } }
		public Material[] materials { get { return sharedMaterials; } set { sharedMaterials = value; } }
		public Material sharedMaterial
		{
			get { return m_materials.Length > 0 ? m_materials[0] : null; }
			set { if (m_materials.Length == 0) m_materials = new Material[1]; m_materials[0] = value; }
		}
		public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
		public Transform[] bones { get; set; } = new Transform[0];
	}

	public class MeshFilter : Component
	{
		public Mesh mesh { get; set; }
		public Mesh sharedMesh { get { return mesh; } set { mesh = value; } }
	}

	public class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public int[] triangles { get; set; } = new int[0];
		public int subMeshCount { get; set; } = 1;
		public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
		{
			subMeshCount = mergeSubMeshes ? 1 : Math.Max(1, combine == null ? 1 : combine.Length);
		}
	}

	public struct CombineInstance
	{
		public Mesh mesh { get; set; }
		public int subMeshIndex { get; set; }
	}

	public class Shader : Object
	{
		public static Shader Find(string name) { Shader s = new Shader(); s.name = name; return s; }
	}

	public class Material : Object
	{
		Dictionary<string, object> m_props = new Dictionary<string, object>();
		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source)
		{
			if (source == null) return;
			shader = source.shader;
			name = source.name;
			m_props = new Dictionary<string, object>(source.m_props);
		}
		public Shader shader { get; set; }
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public bool HasProperty(string name) { return m_props.ContainsKey(name); }
		public void SetColor(string name, Color c) { m_props[name] = c; }
		public Color GetColor(string name) { object v; return m_props.TryGetValue(name, out v) && v is Color ? (Color)v : Color.white; }
		public void SetFloat(string name, float f) { m_props[name] = f; }
		public float GetFloat(string name) { object v; return m_props.TryGetValue(name, out v) && v is float ? (float)v : 0f; }
		public void SetTexture(string name, Texture t) { m_props[name] = t; }
		public Texture GetTexture(string name) { object v; return m_props.TryGetValue(name, out v) ? v as Texture : null; }
	}


	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public class Texture2D : Texture
	{
		internal byte[] m_bytes;
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
		public bool LoadImage(byte[] data)
		{
			m_bytes = data;
			// PNG header carries the size; other formats keep the old size.
			if (data != null && data.Length >= 24 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
			{
				width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
				height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
			}
			return data != null;
		}
	}

	public class Font : Object
	{
	}


	// Perspective projection math against the Screen size is real; nothing is rendered.
	public class Camera : Behaviour
	{
		public float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public int cullingMask { get; set; } = -1;
		float aspect { get { return Screen.height > 0 ? (float)Screen.width / Screen.height : 1f; } }

		public static Camera main
		{
			get
			{
				Camera any = null;
				foreach (Object o in Engine.FindLive(typeof(Camera)))
				{
					Camera c = (Camera)o;
					if (!c.enabled) continue;
					if (c.tag == "MainCamera") return c;
					if (any == null) any = c;
				}
				if (any != null) return any;
				// none in the scene: a default one, so callers that expect a main camera keep working
				GameObject go = new GameObject("Main Camera");
				go.tag = "MainCamera";
				return go.AddComponent<Camera>();
			}
		}

		public Vector3 WorldToViewportPoint(Vector3 p)
		{
			Vector3 l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			float t = (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			float z = Math.Abs(l.z) < 1E-06f ? 1E-06f : l.z;
			return new Vector3(0.5f + l.x / (z * t * aspect) * 0.5f, 0.5f + l.y / (z * t) * 0.5f, l.z);
		}
		public Ray ScreenPointToRay(Vector3 p)
		{
			float t = (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			Vector3 l = new Vector3((p.x / Screen.width - 0.5f) * 2f * t * aspect, (p.y / Screen.height - 0.5f) * 2f * t, 1f);
			return new Ray(transform.position, transform.rotation * l);
		}
	}

	public enum LightType { Spot = 0, Directional = 1, Point = 2 }

	public class Light : Behaviour
	{
		public LightType type { get; set; } = LightType.Point;
		public Color color { get; set; } = Color.white;
		public float intensity { get; set; } = 1f;
		public float range { get; set; } = 10f;
		public int cullingMask { get; set; } = -1;
	}

	public enum AudioRolloffMode { Logarithmic = 0, Linear = 1, Custom = 2 }

	public class AudioClip : Object
	{
		public float length { get; set; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float time { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public float minDistance { get; set; } = 1f;
		public float maxDistance { get; set; } = 500f;
		public AudioRolloffMode rolloffMode { get; set; }
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class AudioListener : Behaviour
	{
		public static bool pause { get; set; }
	}

	public class ParticleSystem : Component
	{
		public float startSpeed { get; set; } = 5f;
		public float startLifetime { get; set; } = 5f;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	// Android bridges: never throw; calls return default values.
	public class AndroidJavaObject : IDisposable
	{
		internal AndroidJavaObject(string className) { }
		public void Call(string methodName, params object[] args) { }
		public ReturnType Call<ReturnType>(string methodName, params object[] args)
		{
			// The device plugin's download (DownloadData, then polled): the URL is fetched as WWW fetches it, into the file.
			switch (methodName)
			{
				case "DownloadData": return (ReturnType)(object)Download((string)args[0], (string)args[1]);
				case "GetDownloadComplete": return (ReturnType)(object)true;
				case "GetDownloadFailed": return (ReturnType)(object)s_bDownloadFailed;
				case "GetDownloadValue": return (ReturnType)(object)1f;
			}
			return Default<ReturnType>();
		}
		static bool s_bDownloadFailed;
		static bool Download(string url, string path)
		{
			using (WWW www = new WWW(url))
			{
				www.m_frame = -1;
				while (!www.isDone) System.Threading.Thread.Sleep(1);
				s_bDownloadFailed = !string.IsNullOrEmpty(www.error);
				if (File.Exists(path)) File.Delete(path);
				if (www.m_localPath != null && Directory.Exists(www.m_localPath)) System.IO.Compression.ZipFile.CreateFromDirectory(www.m_localPath, path);
				else if (!s_bDownloadFailed) File.WriteAllBytes(path, www.bytes);
			}
			return true;
		}
		public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { return Default<ReturnType>(); }
		public void Dispose() { }
		static T Default<T>()
		{
			if (typeof(T) == typeof(string)) return (T)(object)"";
			if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject("java.lang.Object");
			return default(T);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
