// Stand-in for NGUI (headless, written from src/'s calls): static helpers — NGUITools (AddChild, FindInParents, SetActive, SetLayer), NGUIText.EscapeSymbols/StripSymbols, Localization.language.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public static class NGUITools
{
	/// <summary>
	/// Instantiates prefab under parent with an identity local transform and the parent's layer.
	/// </summary>
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = (GameObject)Object.Instantiate(prefab);
		if (go != null && parent != null)
		{
			Transform t = go.transform;
			t.parent = parent.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}

	/// <summary>
	/// The first T on go or one of its ancestors, else null.
	/// </summary>
	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null)
		{
			return null;
		}
		return FindInParents<T>(go.transform);
	}

	public static T FindInParents<T>(Transform trans) where T : Component
	{
		for (Transform t = trans; t != null; t = t.parent)
		{
			T comp = t.GetComponent<T>();
			if (comp != null)
			{
				return comp;
			}
		}
		return null;
	}

	public static void SetActive(GameObject go, bool state)
	{
		if (go != null)
		{
			go.SetActive(state);
		}
	}

	/// <summary>
	/// Sets the layer of go and of all its descendants.
	/// </summary>
	public static void SetLayer(GameObject go, int layer)
	{
		if (go == null)
		{
			return;
		}
		go.layer = layer;
		Transform t = go.transform;
		for (int i = 0; i < t.childCount; ++i)
		{
			SetLayer(t.GetChild(i).gameObject, layer);
		}
	}
}

public static class NGUIText
{
	/// <summary>
	/// Makes text print literally under NGUI markup: every '[' becomes "[[]" (an escaped bracket), so "[FF0000]" or "[url=..]" in user text is not parsed.
	/// </summary>
	public static string EscapeSymbols(string text)
	{
		if (string.IsNullOrEmpty(text))
		{
			return text;
		}
		return text.Replace("[", "[[]");
	}

	/// <summary>What the markup prints (see the overload).</summary>
	public static string StripSymbols(string text)
	{
		return StripSymbols(text, null);
	}

	/// <summary>
	/// What the markup prints: colours ([RRGGBB], [RRGGBBAA], [-]), links ([url=..], [/url]) and styles ([b], [i], [u], [s] and their ends)
	/// print nothing, an escaped bracket ([[]) prints "[", any other '[' prints itself. links, when given, gets for each printed
	/// character the link it is under (null outside any).
	/// </summary>
	internal static string StripSymbols(string text, List<string> links)
	{
		if (string.IsNullOrEmpty(text))
		{
			return text;
		}
		StringBuilder printed = new StringBuilder();
		string url = null;
		for (int i = 0; i < text.Length; )
		{
			int end = text[i] == '[' ? text.IndexOf(']', i + 1) : -1;
			string symbol = end > i ? text.Substring(i + 1, end - i - 1) : null;
			if (symbol != null && symbol != "[")
			{
				if (symbol.StartsWith("url="))
				{
					url = symbol.Substring(4);
				}
				else if (symbol == "/url")
				{
					url = null;
				}
				else if (!IsStyle(symbol))
				{
					symbol = null;
				}
			}
			if (symbol != null && symbol != "[")
			{
				i = end + 1;
				continue;
			}
			printed.Append(text[i]);
			if (links != null)
			{
				links.Add(url);
			}
			i = symbol == "[" ? end + 1 : i + 1;
		}
		return printed.ToString();
	}

	static bool IsStyle(string symbol)
	{
		if (symbol == "-" || System.Array.IndexOf(new[] { "b", "/b", "i", "/i", "u", "/u", "s", "/s" }, symbol) >= 0)
		{
			return true;
		}
		if (symbol.Length != 6 && symbol.Length != 8)
		{
			return false;
		}
		foreach (char c in symbol)
		{
			if (!System.Uri.IsHexDigit(c))
			{
				return false;
			}
		}
		return true;
	}
}

public static class Localization
{
	static string ms_language = "English";

	public static string language
	{
		get { return ms_language; }
		set { ms_language = value; }
	}
}
