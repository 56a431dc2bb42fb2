// Stand-in for PlayMaker (HutongGames.PlayMaker; headless, written from src/'s calls): attributes, FSM variables and events, FsmStateAction, and a small FSM runtime (states, actions, transitions, delayed events, trigger forwarding).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace HutongGames.PlayMaker
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class ActionCategoryAttribute : Attribute
	{
		public readonly string Category;
		public ActionCategoryAttribute(string category) { Category = category; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class RequiredFieldAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class TooltipAttribute : Attribute
	{
		public readonly string Text;
		public TooltipAttribute(string text) { Text = text; }
	}

	public enum UIHint
	{
		None,
		Tag,
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class UIHintAttribute : Attribute
	{
		public readonly UIHint Hint;
		public UIHintAttribute(UIHint hint) { Hint = hint; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HasFloatSliderAttribute : Attribute
	{
		public readonly float MinValue;
		public readonly float MaxValue;
		public HasFloatSliderAttribute(float minValue, float maxValue) { MinValue = minValue; MaxValue = maxValue; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class CompoundArrayAttribute : Attribute
	{
		public readonly string Name;
		public readonly string FirstArrayName;
		public readonly string SecondArrayName;
		public CompoundArrayAttribute(string name, string firstArrayName, string secondArrayName)
		{
			Name = name;
			FirstArrayName = firstArrayName;
			SecondArrayName = secondArrayName;
		}
	}

	public enum TriggerType
	{
		OnTriggerEnter,
		OnTriggerStay,
		OnTriggerExit,
	}

	public static class FsmTime
	{
		public static float RealtimeSinceStartup
		{
			get { return Time.realtimeSinceStartup; }
		}
	}

	/// <summary>An event by name; transitions are looked up by Name.</summary>
	public class FsmEvent
	{
		public string Name { get; private set; }

		public FsmEvent(string name)
		{
			Name = name;
		}

		public override string ToString()
		{
			return Name;
		}
	}

	/// <summary>Where an event is sent; here it is always the FSM that sends it.</summary>
	public class FsmEventTarget
	{
	}

	/// <summary>An event queued by Fsm.DelayedEvent; it fires when its timer (scaled time) runs out.</summary>
	public class DelayedEvent
	{
		public FsmEvent FsmEvent { get; private set; }
		public float Timer { get; internal set; }

		internal DelayedEvent(FsmEvent fsmEvent, float delay)
		{
			FsmEvent = fsmEvent;
			Timer = delay;
		}
	}

	public abstract class NamedVariable
	{
		public string Name;

		public abstract object RawValue { get; set; }

		public override string ToString()
		{
			object value = RawValue;
			return value == null ? "None" : value.ToString();
		}
	}

	public class FsmFloat : NamedVariable
	{
		public float Value { get; set; }
		public override object RawValue { get { return Value; } set { Value = Convert.ToSingle(value); } }
		public static implicit operator FsmFloat(float value) { return new FsmFloat { Value = value }; }
	}

	public class FsmInt : NamedVariable
	{
		public int Value { get; set; }
		public override object RawValue { get { return Value; } set { Value = Convert.ToInt32(value); } }
		public static implicit operator FsmInt(int value) { return new FsmInt { Value = value }; }
	}

	public class FsmBool : NamedVariable
	{
		public bool Value { get; set; }
		public override object RawValue { get { return Value; } set { Value = Convert.ToBoolean(value); } }
		public static implicit operator FsmBool(bool value) { return new FsmBool { Value = value }; }
	}

	public class FsmString : NamedVariable
	{
		public string Value { get; set; }
		public override object RawValue { get { return Value; } set { Value = value == null ? null : value.ToString(); } }
		public static implicit operator FsmString(string value) { return new FsmString { Value = value }; }
	}

	public class FsmGameObject : NamedVariable
	{
		public GameObject Value { get; set; }
		public override object RawValue { get { return Value; } set { Value = value as GameObject; } }
		public static implicit operator FsmGameObject(GameObject value) { return new FsmGameObject { Value = value }; }
	}

	public enum OwnerDefaultOption
	{
		UseOwner,
		SpecifyGameObject,
	}

	/// <summary>The FSM's own object, or a given one.</summary>
	public class FsmOwnerDefault
	{
		public OwnerDefaultOption OwnerOption;
		public FsmGameObject GameObject;
	}

	/// <summary>The FSM's named variables. Asking for a name that is not there adds a variable of that type.</summary>
	public class FsmVariables
	{
		private readonly Dictionary<string, NamedVariable> m_vars = new Dictionary<string, NamedVariable>();

		public IEnumerable<NamedVariable> All
		{
			get { return m_vars.Values; }
		}

		public void Add(NamedVariable variable)
		{
			m_vars[variable.Name] = variable;
		}

		public NamedVariable Find(string name)
		{
			NamedVariable v;
			return name != null && m_vars.TryGetValue(name, out v) ? v : null;
		}

		public T Get<T>(string name) where T : NamedVariable, new()
		{
			NamedVariable v = Find(name);
			if (v == null)
			{
				v = new T { Name = name };
				m_vars[name] = v;
			}
			T typed = v as T;
			if (typed == null)
			{
				Debug.LogError("FSM variable '" + name + "' is a " + v.GetType().Name + ", not a " + typeof(T).Name);
			}
			return typed;
		}

		public FsmFloat GetFsmFloat(string name) { return Get<FsmFloat>(name); }
		public FsmInt GetFsmInt(string name) { return Get<FsmInt>(name); }
		public FsmBool GetFsmBool(string name) { return Get<FsmBool>(name); }
		public FsmString GetFsmString(string name) { return Get<FsmString>(name); }
		public FsmGameObject GetFsmGameObject(string name) { return Get<FsmGameObject>(name); }
	}

	public abstract class FsmStateAction
	{
		public bool Enabled = true;

		public Fsm Fsm { get; set; }
		public FsmState State { get; set; }
		public bool Finished { get; internal set; }

		public GameObject Owner
		{
			get { return Fsm == null ? null : Fsm.GameObject; }
		}

		/// <summary>Sets the defaults; called once when an action is made from graph data, before its fields are set.</summary>
		public virtual void Reset() { }
		/// <summary>Called once when the FSM starts (or when added to a started FSM).</summary>
		public virtual void Awake() { }
		public virtual void OnEnter() { }
		public virtual void OnUpdate() { }
		public virtual void OnLateUpdate() { }
		public virtual void OnExit() { }
		public virtual void DoTriggerEnter(Collider other) { }
		public virtual void DoTriggerStay(Collider other) { }
		public virtual void DoTriggerExit(Collider other) { }

		/// <summary>Stops the updates of this action; when every action of the state has finished, FINISHED is sent.</summary>
		public void Finish()
		{
			Finished = true;
		}
	}

	public class FsmState
	{
		public readonly string Name;
		public readonly Fsm Fsm;
		public readonly List<FsmStateAction> Actions = new List<FsmStateAction>();
		/// <summary>Event name -> name of the state to go to.</summary>
		public readonly Dictionary<string, string> Transitions = new Dictionary<string, string>();

		internal FsmState(Fsm fsm, string name)
		{
			Fsm = fsm;
			Name = name;
		}

		public FsmState AddAction(FsmStateAction action)
		{
			Actions.Add(action);
			action.Fsm = Fsm;
			action.State = this;
			if (Fsm.Started)
			{
				action.Awake();
			}
			return this;
		}

		public FsmState AddTransition(string eventName, string toState)
		{
			Transitions[eventName] = toState;
			return this;
		}
	}

	/// <summary>
	/// The FSM runtime. Start enters the start state: OnEnter of each action in order. Each frame,
	/// due delayed events fire, then OnUpdate (and later OnLateUpdate) runs for the actions not
	/// finished. An event looks up the global transitions, then the active state's; a found one
	/// leaves the state (OnExit of its actions) and enters the target. An event sent while the
	/// actions run switches after the running action returns (the first such event wins); the
	/// remaining actions of that pass are skipped. When all actions of the state have finished,
	/// FINISHED is sent once.
	/// </summary>
	public class Fsm
	{
		public const string FinishedEventName = "FINISHED";
		private const int MaxSwitchesPerCall = 100;

		public string Name = "FSM";
		public string StartState;
		public readonly List<FsmState> States = new List<FsmState>();
		/// <summary>Event name -> state, taken from any state.</summary>
		public readonly Dictionary<string, string> GlobalTransitions = new Dictionary<string, string>();

		public bool HandleTriggerEnter;
		public bool HandleTriggerExit;
		public bool HandleTriggerStay;

		private readonly FsmVariables m_variables = new FsmVariables();
		private readonly Dictionary<string, FsmEvent> m_events = new Dictionary<string, FsmEvent>();
		private readonly List<DelayedEvent> m_delayed = new List<DelayedEvent>();
		private FsmEventTarget m_eventTarget = new FsmEventTarget();
		private GameObject m_gameObject;
		private bool m_busy;
		private bool m_exiting;
		private bool m_finishedSent;
		private string m_pending;
		private int m_clearCount;

		public Fsm()
		{
		}

		public Fsm(PlayMakerFSM owner)
		{
			Owner = owner;
		}

		public PlayMakerFSM Owner { get; private set; }
		public bool Started { get; private set; }
		public FsmState ActiveState { get; private set; }
		/// <summary>Name of the last event sent to this FSM, with or without a transition.</summary>
		public string LastEventName { get; private set; }

		public string ActiveStateName
		{
			get { return ActiveState == null ? null : ActiveState.Name; }
		}

		public FsmVariables Variables
		{
			get { return m_variables; }
		}

		public FsmEventTarget EventTarget
		{
			get { return m_eventTarget; }
			set { m_eventTarget = value; }
		}

		/// <summary>The owner's object (settable for FSMs without a PlayMakerFSM).</summary>
		public GameObject GameObject
		{
			get
			{
				if (m_gameObject == null && Owner != null)
				{
					return Owner.gameObject;
				}
				return m_gameObject;
			}
			set { m_gameObject = value; }
		}

		public FsmState AddState(string name)
		{
			FsmState state = new FsmState(this, name);
			States.Add(state);
			if (StartState == null)
			{
				StartState = name;
			}
			return state;
		}

		public FsmState GetState(string name)
		{
			for (int i = 0; i < States.Count; i++)
			{
				if (States[i].Name == name)
				{
					return States[i];
				}
			}
			return null;
		}

		public Fsm AddGlobalTransition(string eventName, string toState)
		{
			GlobalTransitions[eventName] = toState;
			return this;
		}

		/// <summary>The FSM's event of that name (one instance per name).</summary>
		public FsmEvent GetEvent(string name)
		{
			FsmEvent e;
			if (!m_events.TryGetValue(name, out e))
			{
				e = new FsmEvent(name);
				m_events[name] = e;
			}
			return e;
		}

		public GameObject GetOwnerDefaultTarget(FsmOwnerDefault ownerDefault)
		{
			if (ownerDefault == null)
			{
				return null;
			}
			if (ownerDefault.OwnerOption == OwnerDefaultOption.UseOwner)
			{
				return GameObject;
			}
			return ownerDefault.GameObject == null ? null : ownerDefault.GameObject.Value;
		}

		/// <summary>Calls Awake of every action, then enters the start state. Does nothing the second time.</summary>
		public void Start()
		{
			if (Started)
			{
				return;
			}
			Started = true;
			for (int s = 0; s < States.Count; s++)
			{
				List<FsmStateAction> actions = States[s].Actions;
				for (int a = 0; a < actions.Count; a++)
				{
					actions[a].Awake();
				}
			}
			string start = StartState;
			if (start == null && States.Count > 0)
			{
				start = States[0].Name;
			}
			if (start != null)
			{
				SwitchState(start);
			}
		}

		public void Event(FsmEvent fsmEvent)
		{
			if (fsmEvent != null)
			{
				Event(fsmEvent.Name);
			}
		}

		public void Event(string eventName)
		{
			if (string.IsNullOrEmpty(eventName))
			{
				return;
			}
			LastEventName = eventName;
			if (!Started && States.Count > 0)
			{
				Start();
			}
			if (m_exiting || ActiveState == null)
			{
				return;
			}
			string target = FindTransition(eventName);
			if (target == null)
			{
				return;
			}
			if (m_busy)
			{
				if (m_pending == null)
				{
					m_pending = target;
				}
				return;
			}
			SwitchState(target);
		}

		public DelayedEvent DelayedEvent(FsmEventTarget eventTarget, FsmEvent fsmEvent, float delay)
		{
			DelayedEvent delayed = new DelayedEvent(fsmEvent, delay);
			m_delayed.Add(delayed);
			return delayed;
		}

		public void ClearDelayedEvents()
		{
			m_delayed.Clear();
			m_clearCount++;
		}

		/// <summary>One frame: fires due delayed events, then OnUpdate of the unfinished actions.</summary>
		public void Update()
		{
			if (!Started || ActiveState == null)
			{
				return;
			}
			if (m_delayed.Count > 0)
			{
				float dt = Time.deltaTime;
				List<DelayedEvent> due = null;
				for (int i = 0; i < m_delayed.Count; i++)
				{
					DelayedEvent d = m_delayed[i];
					d.Timer -= dt;
					if (d.Timer <= 0f)
					{
						if (due == null)
						{
							due = new List<DelayedEvent>();
						}
						due.Add(d);
					}
				}
				if (due != null)
				{
					m_delayed.RemoveAll(due.Contains);
					int clearCount = m_clearCount;
					for (int i = 0; i < due.Count && clearCount == m_clearCount; i++)
					{
						Event(due[i].FsmEvent);
					}
				}
			}
			RunActions(0, null, false);
		}

		public void LateUpdate()
		{
			if (Started && ActiveState != null)
			{
				RunActions(1, null, false);
			}
		}

		public void DoTriggerEnter(Collider other)
		{
			if (Started && ActiveState != null)
			{
				RunActions(2, other, true);
			}
		}

		public void DoTriggerStay(Collider other)
		{
			if (Started && ActiveState != null)
			{
				RunActions(3, other, true);
			}
		}

		public void DoTriggerExit(Collider other)
		{
			if (Started && ActiveState != null)
			{
				RunActions(4, other, true);
			}
		}

		private string FindTransition(string eventName)
		{
			string target;
			if (GlobalTransitions.TryGetValue(eventName, out target))
			{
				return target;
			}
			if (ActiveState != null && ActiveState.Transitions.TryGetValue(eventName, out target))
			{
				return target;
			}
			return null;
		}

		private string CheckFinished()
		{
			FsmState state = ActiveState;
			if (state == null || m_finishedSent)
			{
				return null;
			}
			for (int i = 0; i < state.Actions.Count; i++)
			{
				FsmStateAction action = state.Actions[i];
				if (action.Enabled && !action.Finished)
				{
					return null;
				}
			}
			m_finishedSent = true;
			LastEventName = FinishedEventName;
			return FindTransition(FinishedEventName);
		}

		private void RunActions(int kind, Collider other, bool includeFinished)
		{
			FsmState state = ActiveState;
			m_busy = true;
			try
			{
				List<FsmStateAction> actions = state.Actions;
				for (int i = 0; i < actions.Count; i++)
				{
					FsmStateAction action = actions[i];
					if (!action.Enabled || (action.Finished && !includeFinished))
					{
						continue;
					}
					switch (kind)
					{
						case 0: action.OnUpdate(); break;
						case 1: action.OnLateUpdate(); break;
						case 2: action.DoTriggerEnter(other); break;
						case 3: action.DoTriggerStay(other); break;
						case 4: action.DoTriggerExit(other); break;
					}
					if (m_pending != null || ActiveState != state)
					{
						break;
					}
				}
			}
			finally
			{
				m_busy = false;
			}
			string next = m_pending;
			m_pending = null;
			if (next == null && ActiveState == state)
			{
				next = CheckFinished();
			}
			if (next != null)
			{
				SwitchState(next);
			}
		}

		private void SwitchState(string target)
		{
			string next = target;
			int switches = 0;
			while (next != null)
			{
				if (++switches > MaxSwitchesPerCall)
				{
					Debug.LogError("FSM '" + Name + "': more than " + MaxSwitchesPerCall + " state changes in one step, stopped at '" + next + "'");
					return;
				}
				FsmState state = GetState(next);
				if (state == null)
				{
					Debug.LogError("FSM '" + Name + "': no state named '" + next + "'");
					return;
				}
				m_pending = null;
				if (ActiveState != null)
				{
					m_exiting = true;
					try
					{
						List<FsmStateAction> old = ActiveState.Actions;
						for (int i = 0; i < old.Count; i++)
						{
							if (old[i].Enabled)
							{
								old[i].OnExit();
							}
						}
					}
					finally
					{
						m_exiting = false;
					}
				}
				ActiveState = state;
				m_finishedSent = false;
				for (int i = 0; i < state.Actions.Count; i++)
				{
					state.Actions[i].Finished = false;
				}
				m_busy = true;
				try
				{
					for (int i = 0; i < state.Actions.Count; i++)
					{
						FsmStateAction action = state.Actions[i];
						if (!action.Enabled)
						{
							continue;
						}
						action.OnEnter();
						if (m_pending != null)
						{
							break;
						}
					}
				}
				finally
				{
					m_busy = false;
				}
				next = m_pending;
				m_pending = null;
				if (next == null)
				{
					next = CheckFinished();
				}
			}
		}
	}

}

/// <summary>Debug overlay of FSM states; inert headless.</summary>
public class PlayMakerGUI : MonoBehaviour
{
	public bool drawStateLabels = true;
}

/// <summary>
/// The FSM component. Its graph comes as data: m_GraphJson (the JSON text) or m_GraphFile (a
/// JSON file, absolute or relative to Application.dataPath), read in Awake and carried by
/// Instantiate; or LoadGraph(json) at any time; or built in code through Fsm (AddState etc.)
/// before Start. Start enters the start state; Update/LateUpdate drive the actions; the trigger
/// messages go to the actions when the matching Fsm.HandleTrigger* is on.
/// </summary>
public class PlayMakerFSM : MonoBehaviour
{
	public string m_GraphJson;
	public string m_GraphFile;

	[NonSerialized]
	private HutongGames.PlayMaker.Fsm m_fsm;
	[NonSerialized]
	private bool m_started;

	public HutongGames.PlayMaker.Fsm Fsm
	{
		get
		{
			if (m_fsm == null || m_fsm.Owner != this)
			{
				m_fsm = new HutongGames.PlayMaker.Fsm(this);
			}
			return m_fsm;
		}
	}

	public HutongGames.PlayMaker.FsmVariables FsmVariables
	{
		get { return Fsm.Variables; }
	}

	public string ActiveStateName
	{
		get { return Fsm.ActiveStateName; }
	}

	/// <summary>Replaces the graph with the one in json (kept in m_GraphJson); restarts it if this FSM has started.</summary>
	public void LoadGraph(string json)
	{
		m_GraphJson = json;
		m_GraphFile = null;
		m_fsm = HutongGames.PlayMaker.FsmGraph.Build(this, json);
		if (m_started)
		{
			m_fsm.Start();
		}
	}

	public void SendEvent(string eventName)
	{
		Fsm.Event(eventName);
	}

	private void Awake()
	{
		if (!string.IsNullOrEmpty(m_GraphJson))
		{
			m_fsm = HutongGames.PlayMaker.FsmGraph.Build(this, m_GraphJson);
		}
		else if (!string.IsNullOrEmpty(m_GraphFile))
		{
			string path = System.IO.Path.IsPathRooted(m_GraphFile) ? m_GraphFile : System.IO.Path.Combine(Application.dataPath, m_GraphFile);
			m_fsm = HutongGames.PlayMaker.FsmGraph.Build(this, System.IO.File.ReadAllText(path));
		}
	}

	private void Start()
	{
		m_started = true;
		Fsm.Start();
	}

	private void Update()
	{
		Fsm.Update();
	}

	private void LateUpdate()
	{
		Fsm.LateUpdate();
	}

	private void OnTriggerEnter(Collider other)
	{
		if (Fsm.HandleTriggerEnter)
		{
			Fsm.DoTriggerEnter(other);
		}
	}

	private void OnTriggerStay(Collider other)
	{
		if (Fsm.HandleTriggerStay)
		{
			Fsm.DoTriggerStay(other);
		}
	}

	private void OnTriggerExit(Collider other)
	{
		if (Fsm.HandleTriggerExit)
		{
			Fsm.DoTriggerExit(other);
		}
	}
}
