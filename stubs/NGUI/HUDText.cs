// Stand-in for NGUI's HUDText add-on (headless, written from src/'s calls): HUDText (floating texts, kept until they expire) and UIFollowTarget (inert, keeps its settings).
using System.Collections.Generic;
using UnityEngine;

public class HUDText : MonoBehaviour
{
	class Entry
	{
		public string text;
		public Color color;
		public float until;
	}

	List<Entry> m_entries = new List<Entry>();

	/// <summary>
	/// Shows obj (number or text) in color for stayDuration seconds (plus a one-second fade).
	/// </summary>
	public void Add(object obj, Color c, float stayDuration)
	{
		Entry e = new Entry();
		e.text = (obj != null) ? obj.ToString() : "";
		e.color = c;
		e.until = Time.time + stayDuration + 1f;
		m_entries.Add(e);
	}

	/// <summary>The texts shown now (for the host's screen listing).</summary>
	public IEnumerable<string> shownTexts
	{
		get { foreach (Entry e in m_entries) yield return e.text; }
	}

	void Update()
	{
		float now = Time.time;
		m_entries.RemoveAll(e => e.until < now);
	}
}

public class UIFollowTarget : MonoBehaviour
{
	public Transform target;
	public Camera gameCamera;
	public Camera uiCamera;
	public bool disableIfInvisible = true;
}
