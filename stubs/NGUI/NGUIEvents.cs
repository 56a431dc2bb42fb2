// Stand-in for NGUI (headless, written from src/'s calls): event delivery — EventDelegate, UICamera (with the host's Click/Press/Type helpers), UIEventListener, UIButton, UIButtonMessage, UIToggle, UIToggledObjects, UIInput, BetterList.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Calls a method of a MonoBehaviour by name (public or private), the way NGUI's inspector-wired callbacks work; its arguments
/// are the inspector's parameters when given, else their defaults.
/// </summary>
[Serializable]
public class EventDelegate
{
	/// <summary>
	/// An argument: a value set on it (an enum by its name), or the object, or its field or property named by field (read when the
	/// call runs; on a GameObject, from the first component of it or its children that has that member).
	/// </summary>
	[Serializable]
	public class Parameter
	{
		public UnityEngine.Object obj;
		public string field;
		object m_value;

		public object value
		{
			set { m_value = value; }
			get
			{
				if (m_value != null)
				{
					return m_value;
				}
				if (obj == null || string.IsNullOrEmpty(field))
				{
					return obj;
				}
				List<object> owners = new List<object> { obj };
				if (obj is GameObject)
				{
					foreach (Transform t in ((GameObject)obj).GetComponentsInChildren<Transform>())
					{
						owners.AddRange(t.GetComponents(typeof(Component)));
					}
				}
				foreach (object owner in owners)
				{
					PropertyInfo p = owner.GetType().GetProperty(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					if (p != null && p.CanRead)
					{
						return p.GetValue(owner);
					}
					FieldInfo f = owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					if (f != null)
					{
						return f.GetValue(owner);
					}
				}
				return null;
			}
		}
	}

	[SerializeField] MonoBehaviour m_target;
	[SerializeField] string m_methodName;
	[SerializeField] Parameter[] m_parameters;
	[NonSerialized] MethodInfo m_method;

	public EventDelegate()
	{
	}

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		m_target = target;
		m_methodName = methodName;
	}

	public MonoBehaviour target
	{
		get { return m_target; }
		set { m_target = value; m_method = null; }
	}

	public string methodName
	{
		get { return m_methodName; }
		set { m_methodName = value; m_method = null; }
	}

	public bool isValid
	{
		get { return m_target != null && !string.IsNullOrEmpty(m_methodName); }
	}

	/// <summary>
	/// Runs the method; false when the target is gone or has no such method.
	/// </summary>
	public bool Execute()
	{
		if (!isValid)
		{
			return false;
		}
		if (m_method == null)
		{
			m_method = FindMethod(m_target.GetType(), m_methodName);
			if (m_method == null)
			{
				return false;
			}
		}
		ParameterInfo[] pars = m_method.GetParameters();
		object[] args = null;
		if (pars.Length > 0)
		{
			args = new object[pars.Length];
			for (int i = 0; i < pars.Length; ++i)
			{
				Type t = pars[i].ParameterType;
				args[i] = m_parameters != null && i < m_parameters.Length ? m_parameters[i].value : pars[i].HasDefaultValue ? pars[i].DefaultValue : (t.IsValueType ? Activator.CreateInstance(t) : null);
				if (t.IsEnum && args[i] is string)
				{
					args[i] = Enum.Parse(t, (string)args[i]);
				}
			}
		}
		try
		{
			m_method.Invoke(m_target, args);
		}
		catch (TargetInvocationException e)
		{
			System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException ?? e).Throw();
		}
		return true;
	}

	static MethodInfo FindMethod(Type type, string name)
	{
		MethodInfo withArgs = null;
		for (Type t = type; t != null; t = t.BaseType)
		{
			foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				if (m.Name != name)
				{
					continue;
				}
				if (m.GetParameters().Length == 0)
				{
					return m;
				}
				if (withArgs == null)
				{
					withArgs = m;
				}
			}
		}
		return withArgs;
	}

	/// <summary>
	/// Runs every delegate of the list (the list may change while it runs).
	/// </summary>
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null)
		{
			return;
		}
		for (int i = 0; i < list.Count; ++i)
		{
			EventDelegate del = list[i];
			if (del != null)
			{
				del.Execute();
			}
		}
	}

	public override string ToString()
	{
		return (m_target != null ? m_target.GetType().Name : "null") + "/" + m_methodName;
	}
}

/// <summary>
/// NGUI's event camera. Headless nothing ray-casts: the host delivers input with Click/Press/Type/Notify, which send the same messages NGUI would.
/// </summary>
[RequireComponent(typeof(Camera))]
public class UICamera : MonoBehaviour
{
	public static BetterList<UICamera> list = new BetterList<UICamera>();
	public static GameObject hoveredObject;
	public static RaycastHit lastHit;

	static GameObject ms_selectedObject;

	public LayerMask eventReceiverMask = -1;

	/// <summary>
	/// Changing it sends OnSelect(false) to the old object and OnSelect(true) to the new one.
	/// </summary>
	public static GameObject selectedObject
	{
		get { return ms_selectedObject; }
		set
		{
			if (ms_selectedObject == value)
			{
				return;
			}
			GameObject old = ms_selectedObject;
			ms_selectedObject = value;
			if (old != null)
			{
				Notify(old, "OnSelect", false);
			}
			if (value != null && ms_selectedObject == value)
			{
				Notify(value, "OnSelect", true);
			}
		}
	}

	void OnEnable()
	{
		if (!list.Contains(this))
		{
			list.Add(this);
		}
	}

	void OnDisable()
	{
		list.Remove(this);
	}

	/// <summary>
	/// NGUI's message delivery: SendMessage(funcName, obj) to an active object, no receiver required.
	/// </summary>
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (go == null || !go.activeInHierarchy)
		{
			return;
		}
		if (obj == null)
		{
			go.SendMessage(funcName, SendMessageOptions.DontRequireReceiver);
		}
		else
		{
			go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
		}
	}

	/// <summary>
	/// True when a touch could reach the object: it is active and, if any UICamera is enabled, its layer is in one camera's eventReceiverMask.
	/// </summary>
	public static bool IsReceiver(GameObject go)
	{
		if (go == null || !go.activeInHierarchy)
		{
			return false;
		}
		bool anyCamera = false;
		for (int i = 0; i < list.size; ++i)
		{
			UICamera cam = list[i];
			if (cam == null || !cam.enabled)
			{
				continue;
			}
			anyCamera = true;
			if ((cam.eventReceiverMask.value & (1 << go.layer)) != 0)
			{
				return true;
			}
		}
		return !anyCamera;
	}

	/// <summary>
	/// A tap on go as NGUI delivers it: hover, OnPress(true), select (OnSelect), OnPress(false), OnClick.
	/// OnClick reaches UIButton (runs onClick when isEnabled), UIButtonMessage, UIToggle, UIEventListener and any script's OnClick.
	/// Returns false (and sends nothing) when the object is inactive or masked out by the cameras' eventReceiverMask.
	/// </summary>
	public static bool Click(GameObject go)
	{
		if (!IsReceiver(go))
		{
			return false;
		}
		hoveredObject = go;
		Notify(go, "OnPress", true);
		selectedObject = go;
		Notify(go, "OnPress", false);
		Notify(go, "OnClick", null);
		return true;
	}

	/// <summary>
	/// Press (true) or release (false) on go without a click, for hold-type buttons.
	/// </summary>
	public static bool Press(GameObject go, bool pressed)
	{
		if (!IsReceiver(go))
		{
			return false;
		}
		hoveredObject = go;
		Notify(go, "OnPress", pressed);
		if (pressed)
		{
			selectedObject = go;
		}
		return true;
	}

	/// <summary>
	/// Typing into an input field: selects it, sets value (fires onChange), sends OnInput(text), and with submit runs onSubmit.
	/// </summary>
	public static bool Type(UIInput input, string text, bool submit = false)
	{
		if (input == null || !IsReceiver(input.gameObject))
		{
			return false;
		}
		selectedObject = input.gameObject;
		input.value = text;
		Notify(input.gameObject, "OnInput", text);
		if (submit)
		{
			input.Submit();
		}
		return true;
	}
}

/// <summary>
/// Per-object delegates fed by the messages UICamera sends.
/// </summary>
public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void StringDelegate(GameObject go, string text);

	public VoidDelegate onClick;
	public BoolDelegate onPress;
	public BoolDelegate onSelect;
	public StringDelegate onInput;

	void OnClick()
	{
		if (onClick != null)
		{
			onClick(gameObject);
		}
	}

	void OnPress(bool isPressed)
	{
		if (onPress != null)
		{
			onPress(gameObject, isPressed);
		}
	}

	void OnSelect(bool selected)
	{
		if (onSelect != null)
		{
			onSelect(gameObject, selected);
		}
	}

	void OnInput(string text)
	{
		if (onInput != null)
		{
			onInput(gameObject, text);
		}
	}

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		if (listener == null)
		{
			listener = go.AddComponent<UIEventListener>();
		}
		return listener;
	}
}

public class UIButton : MonoBehaviour
{
	public static UIButton current;

	public List<EventDelegate> onClick = new List<EventDelegate>();
	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;
	public string disabledSprite;

	[SerializeField] bool m_isEnabled = true;

	/// <summary>
	/// Clicks run onClick only while this is true (and the component is enabled).
	/// </summary>
	public bool isEnabled
	{
		get { return enabled && m_isEnabled; }
		set { m_isEnabled = value; }
	}

	void OnClick()
	{
		if (current == null && isEnabled)
		{
			current = this;
			try
			{
				EventDelegate.Execute(onClick);
			}
			finally
			{
				current = null;
			}
		}
	}
}

/// <summary>
/// On its trigger sends functionName to target (or to its own object when target is null), with its own GameObject as argument.
/// </summary>
public class UIButtonMessage : MonoBehaviour
{
	public enum Trigger
	{
		OnClick,
		OnMouseOver,
		OnMouseOut,
		OnPress,
		OnRelease,
		OnDoubleClick,
	}

	public GameObject target;
	public string functionName;
	public Trigger trigger = Trigger.OnClick;

	void OnClick()
	{
		if (trigger == Trigger.OnClick)
		{
			Send();
		}
	}

	void OnPress(bool isPressed)
	{
		if ((isPressed && trigger == Trigger.OnPress) || (!isPressed && trigger == Trigger.OnRelease))
		{
			Send();
		}
	}

	void Send()
	{
		if (!enabled || string.IsNullOrEmpty(functionName))
		{
			return;
		}
		GameObject go = (target != null) ? target : gameObject;
		go.SendMessage(functionName, gameObject, SendMessageOptions.DontRequireReceiver);
	}
}

/// <summary>
/// Check box / tab. Setting value fires onChange when it changes; Start applies startsActive and fires onChange once.
/// A toggle with group != 0 turns the others of its group off when it turns on; a click flips it (a grouped one only turns on).
/// </summary>
public class UIToggle : MonoBehaviour
{
	static List<UIToggle> ms_list = new List<UIToggle>();

	public static UIToggle current;

	public int group;
	public bool startsActive;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	bool m_value;
	bool m_started;

	public bool value
	{
		get { return m_started ? m_value : startsActive; }
		set
		{
			bool old = this.value;
			if (!m_started)
			{
				startsActive = value;
			}
			m_value = value;
			if (old != value)
			{
				Changed();
			}
		}
	}

	void OnEnable()
	{
		if (!ms_list.Contains(this))
		{
			ms_list.Add(this);
		}
	}

	void OnDisable()
	{
		ms_list.Remove(this);
	}

	void Start()
	{
		if (m_started)
		{
			return;
		}
		m_started = true;
		m_value = startsActive;
		Changed();
	}

	void OnClick()
	{
		if (!enabled)
		{
			return;
		}
		if (group != 0 && value)
		{
			return;
		}
		value = !value;
	}

	void Changed()
	{
		if (m_value && group != 0)
		{
			for (int i = 0; i < ms_list.Count; ++i)
			{
				UIToggle other = ms_list[i];
				if (other != this && other != null && other.group == group && other.value)
				{
					other.value = false;
				}
			}
		}
		UIToggle prev = current;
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

/// <summary>
/// Mirrors the UIToggle on its object into the activation of the listed objects.
/// </summary>
public class UIToggledObjects : MonoBehaviour
{
	public List<GameObject> activate = new List<GameObject>();

	void Awake()
	{
		UIToggle toggle = GetComponent<UIToggle>();
		if (toggle != null)
		{
			toggle.onChange.Add(new EventDelegate(this, "Toggle"));
		}
	}

	void Toggle()
	{
		UIToggle toggle = GetComponent<UIToggle>();
		if (toggle == null || !enabled)
		{
			return;
		}
		for (int i = 0; i < activate.Count; ++i)
		{
			if (activate[i] != null)
			{
				NGUITools.SetActive(activate[i], toggle.value);
			}
		}
	}
}

/// <summary>
/// Text field. Setting value shows it on label and fires onChange when it changes; Submit runs onSubmit.
/// </summary>
public class UIInput : MonoBehaviour
{
	public static UIInput current;

	public UILabel label;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	public List<EventDelegate> onSubmit = new List<EventDelegate>();

	[SerializeField] string m_value = "";

	public string value
	{
		get { return m_value; }
		set
		{
			string v = value ?? "";
			if (m_value == v)
			{
				return;
			}
			m_value = v;
			if (label != null)
			{
				label.text = v;
			}
			Run(onChange);
		}
	}

	public void Submit()
	{
		Run(onSubmit);
	}

	void Run(List<EventDelegate> list)
	{
		UIInput prev = current;
		current = this;
		try
		{
			EventDelegate.Execute(list);
		}
		finally
		{
			current = prev;
		}
	}
}

/// <summary>
/// NGUI's growable list (buffer + size).
/// </summary>
public class BetterList<T>
{
	public T[] buffer;
	public int size;

	public T this[int i]
	{
		get { return buffer[i]; }
		set { buffer[i] = value; }
	}

	public IEnumerator<T> GetEnumerator()
	{
		for (int i = 0; i < size; ++i)
		{
			yield return buffer[i];
		}
	}

	public void Add(T item)
	{
		if (buffer == null || size == buffer.Length)
		{
			Array.Resize(ref buffer, buffer == null ? 8 : buffer.Length * 2);
		}
		buffer[size++] = item;
	}

	public bool Contains(T item)
	{
		return IndexOf(item) >= 0;
	}

	public int IndexOf(T item)
	{
		for (int i = 0; i < size; ++i)
		{
			if (EqualityComparer<T>.Default.Equals(buffer[i], item))
			{
				return i;
			}
		}
		return -1;
	}

	public bool Remove(T item)
	{
		int index = IndexOf(item);
		if (index < 0)
		{
			return false;
		}
		--size;
		Array.Copy(buffer, index + 1, buffer, index, size - index);
		buffer[size] = default(T);
		return true;
	}

	public void Clear()
	{
		if (buffer != null)
		{
			Array.Clear(buffer, 0, buffer.Length);
		}
		size = 0;
	}
}
