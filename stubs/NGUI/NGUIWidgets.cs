// Stand-in for NGUI (headless, written from src/'s calls): widgets and containers — they store what is written and give it back; layout and drawing are inert.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	[SerializeField] Color m_color = Color.white;
	[SerializeField] int m_depth;
	[SerializeField] int m_width = 100;
	[SerializeField] int m_height = 100;

	public Color color
	{
		get { return m_color; }
		set { m_color = value; }
	}

	public float alpha
	{
		get { return m_color.a; }
		set { m_color = new Color(m_color.r, m_color.g, m_color.b, value); }
	}

	public int depth
	{
		get { return m_depth; }
		set { m_depth = value; }
	}

	public int width
	{
		get { return m_width; }
		set { m_width = value; }
	}

	public int height
	{
		get { return m_height; }
		set { m_height = value; }
	}

	public void SetDimensions(int w, int h)
	{
		m_width = w;
		m_height = h;
	}
}

public class UILabel : UIWidget
{
	[SerializeField] string m_text = "";
	[SerializeField] int m_fontSize = 16;

	public Font trueTypeFont;
	public UIFont bitmapFont;
	public bool supportEncoding = true;

	/// <summary>
	/// null reads back as "".
	/// </summary>
	public string text
	{
		get { return m_text; }
		set { m_text = value ?? ""; }
	}

	/// <summary>
	/// Rough size of the printed text (no font metrics headless): half the font size per character of one line.
	/// </summary>
	public Vector2 printedSize
	{
		get
		{
			int longest = 0;
			string[] lines = m_text.Split('\n');
			foreach (string line in lines)
			{
				if (line.Length > longest)
				{
					longest = line.Length;
				}
			}
			return new Vector2(longest * m_fontSize * 0.5f, lines.Length * m_fontSize);
		}
	}

	public int fontSize
	{
		get { return m_fontSize; }
		set { m_fontSize = value; }
	}

	/// <summary>
	/// Headless layout as printedSize measures it: from the label's position the lines go down a font size each, each printed
	/// character half a font size wide. The link ([url=..]..[/url]) around the printed character under worldPos, or null.
	/// </summary>
	public string GetUrlAtPosition(Vector3 worldPos)
	{
		Vector3 local = worldPos - transform.position;
		string[] lines = m_text.Split('\n');
		int line = (int)System.Math.Floor(-local.y / m_fontSize);
		int column = (int)System.Math.Floor(local.x / (m_fontSize * 0.5f));
		if (line < 0 || line >= lines.Length || column < 0)
		{
			return null;
		}
		List<string> links = new List<string>();
		NGUIText.StripSymbols(lines[line], links);
		return column < links.Count ? links[column] : null;
	}
}

public class UIBasicSprite : UIWidget
{
	public enum FillDirection
	{
		Horizontal,
		Vertical,
		Radial90,
		Radial180,
		Radial360,
	}

	[SerializeField] float m_fillAmount = 1f;
	[SerializeField] FillDirection m_fillDirection = FillDirection.Radial360;

	public float fillAmount
	{
		get { return m_fillAmount; }
		set { m_fillAmount = Mathf.Clamp01(value); }
	}

	public FillDirection fillDirection
	{
		get { return m_fillDirection; }
		set { m_fillDirection = value; }
	}
}

public class UISprite : UIBasicSprite
{
	[SerializeField] UIAtlas m_atlas;
	[SerializeField] string m_spriteName = "";

	public UIAtlas atlas
	{
		get { return m_atlas; }
		set { m_atlas = value; }
	}

	public string spriteName
	{
		get { return m_spriteName; }
		set { m_spriteName = value; }
	}

	/// <summary>
	/// Takes the sprite's size from the atlas when it has one.
	/// </summary>
	public void MakePixelPerfect()
	{
		UISpriteData data = (m_atlas != null) ? m_atlas.GetSprite(m_spriteName) : null;
		if (data != null && data.width > 0 && data.height > 0)
		{
			SetDimensions(data.width, data.height);
		}
	}
}

public class UITexture : UIBasicSprite
{
	public Texture mainTexture;
}

[System.Serializable]
public class UISpriteData
{
	public string name;
	public int width;
	public int height;
}

/// <summary>
/// Sprite atlas. With an empty spriteList (nothing loaded headless) every name is treated as present;
/// once sprites are listed, GetSprite returns null for names that are not in it.
/// </summary>
public class UIAtlas : MonoBehaviour
{
	public List<UISpriteData> spriteList = new List<UISpriteData>();

	public UISpriteData GetSprite(string name)
	{
		if (string.IsNullOrEmpty(name))
		{
			return null;
		}
		if (spriteList.Count == 0)
		{
			UISpriteData any = new UISpriteData();
			any.name = name;
			return any;
		}
		for (int i = 0; i < spriteList.Count; ++i)
		{
			if (spriteList[i] != null && spriteList[i].name == name)
			{
				return spriteList[i];
			}
		}
		return null;
	}
}

public class UIFont : MonoBehaviour
{
	public Font dynamicFont;
}

public class UIPanel : MonoBehaviour
{
	public int depth;
}

public class UIRoot : MonoBehaviour
{
	public int manualHeight = 720;
}

/// <summary>
/// value is clamped to 0..1; changing it fires onChange.
/// </summary>
public class UIProgressBar : MonoBehaviour
{
	public static UIProgressBar current;

	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] float m_value = 1f;

	public float value
	{
		get { return m_value; }
		set
		{
			float v = Mathf.Clamp01(value);
			if (m_value == v)
			{
				return;
			}
			m_value = v;
			UIProgressBar prev = current;
			current = this;
			try
			{
				EventDelegate.Execute(onChange);
			}
			finally
			{
				current = prev;
			}
		}
	}

	public void ForceUpdate()
	{
	}
}

public class UISlider : UIProgressBar
{
}

public class UIScrollBar : UISlider
{
}

public class UIScrollView : MonoBehaviour
{
	public UIProgressBar verticalScrollBar;

	public void SetDragAmount(float x, float y, bool updateScrollbars)
	{
	}
}

public class UIGrid : MonoBehaviour
{
	public bool repositionNow;

	public void Reposition()
	{
		repositionNow = false;
	}
}

public class UITable : MonoBehaviour
{
	public bool repositionNow;

	public void Reposition()
	{
		repositionNow = false;
	}
}

/// <summary>
/// No dragging headless: the centered child is the one given to CenterOn, else the first active child.
/// </summary>
public class UICenterOnChild : MonoBehaviour
{
	GameObject m_centered;

	public GameObject centeredObject
	{
		get
		{
			if (m_centered == null)
			{
				Recenter();
			}
			return m_centered;
		}
	}

	public void CenterOn(Transform target)
	{
		m_centered = (target != null) ? target.gameObject : null;
	}

	public void Recenter()
	{
		m_centered = null;
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform child = transform.GetChild(i);
			if (child.gameObject.activeInHierarchy)
			{
				m_centered = child.gameObject;
				return;
			}
		}
	}
}

/// <summary>
/// Text log: keeps the last paragraphHistory lines and shows them, newline-joined, on textLabel.
/// </summary>
public class UITextList : MonoBehaviour
{
	public UILabel textLabel;
	public int paragraphHistory = 100;

	List<string> m_lines = new List<string>();

	public void Add(string text)
	{
		m_lines.Add(text ?? "");
		while (m_lines.Count > paragraphHistory && m_lines.Count > 0)
		{
			m_lines.RemoveAt(0);
		}
		UpdateLabel();
	}

	public void Clear()
	{
		m_lines.Clear();
		UpdateLabel();
	}

	void UpdateLabel()
	{
		if (textLabel == null)
		{
			return;
		}
		StringBuilder sb = new StringBuilder();
		for (int i = 0; i < m_lines.Count; ++i)
		{
			if (i > 0)
			{
				sb.Append('\n');
			}
			sb.Append(m_lines[i]);
		}
		textLabel.text = sb.ToString();
	}
}

public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
}

public class SpinWithMouse : MonoBehaviour
{
	public Transform target;
}
