// Stand-in for NGUI (headless, written from src/'s calls): static helpers — NGUITools (AddChild, FindInParents, SetActive, SetLayer), NGUIText.EscapeSymbols, Localization.language.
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
