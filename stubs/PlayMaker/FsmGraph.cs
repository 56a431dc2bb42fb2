// Stand-in for PlayMaker (HutongGames.PlayMaker; headless): builds an Fsm from a plain JSON graph (System.Text.Json), in place of PlayMaker's serialized FSM assets.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using UnityEngine;

namespace HutongGames.PlayMaker
{
	/// <summary>
	/// JSON graph format:
	/// {
	///   "name": "AI",                                   (optional)
	///   "startState": "Idle",                           (optional; default the first state)
	///   "variables": [ { "name": "HP", "type": "float", "value": 1.0 } ],
	///                 type: float | int | bool | string | GameObject
	///   "globalTransitions": { "DAMAGE": "Damage" },
	///   "states": [
	///     { "name": "Idle",
	///       "actions": [ { "type": "HutongGames.PlayMaker.Actions.MFAPatrol",
	///                      "fields": { "m_eventFinished": "FINISHED" } } ],
	///       "transitions": { "FINISHED": "Chase" } } ]
	/// }
	/// "type" is a full or short class name of an FsmStateAction in any loaded assembly. Each
	/// action is made with new, then Reset(), then its fields (public or not, also inherited) are set:
	///   FsmEvent: "NAME"; FsmFloat/FsmInt/FsmBool/FsmString: a literal or { "var": "name" };
	///   FsmGameObject: { "var": "name" } or an object reference; GameObject: an object reference;
	///   FsmOwnerDefault: "owner" or { "gameObject": reference-or-var };
	///   float/int/bool/string; enums by name or number; arrays of any of these as JSON arrays.
	/// An object reference is "owner" (the FSM's object), "child/path" (found under the owner),
	/// "/Root/path" (GameObject.Find) or { "resource": "path" } (Resources.Load). References are
	/// resolved when the graph is built.
	/// </summary>
	public static class FsmGraph
	{
		private static readonly Dictionary<string, Type> s_actionTypes = new Dictionary<string, Type>();

		public static Fsm Build(PlayMakerFSM owner, string json)
		{
			Fsm fsm = new Fsm(owner);
			Load(fsm, json);
			return fsm;
		}

		/// <summary>Adds the graph in json to fsm (variables, states, transitions).</summary>
		public static void Load(Fsm fsm, string json)
		{
			using (JsonDocument doc = JsonDocument.Parse(json, new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip }))
			{
				JsonElement root = doc.RootElement;
				JsonElement e;
				if (root.TryGetProperty("name", out e) && e.ValueKind == JsonValueKind.String)
				{
					fsm.Name = e.GetString();
				}
				if (root.TryGetProperty("variables", out e))
				{
					foreach (JsonElement v in e.EnumerateArray())
					{
						AddVariable(fsm, v);
					}
				}
				if (root.TryGetProperty("globalTransitions", out e))
				{
					foreach (JsonProperty t in e.EnumerateObject())
					{
						fsm.AddGlobalTransition(t.Name, t.Value.GetString());
					}
				}
				if (root.TryGetProperty("states", out e))
				{
					foreach (JsonElement s in e.EnumerateArray())
					{
						AddState(fsm, s);
					}
				}
				if (root.TryGetProperty("startState", out e) && e.ValueKind == JsonValueKind.String)
				{
					fsm.StartState = e.GetString();
				}
			}
		}

		private static void AddVariable(Fsm fsm, JsonElement v)
		{
			string name = v.GetProperty("name").GetString();
			string type = v.GetProperty("type").GetString().ToLowerInvariant();
			NamedVariable variable;
			switch (type)
			{
				case "float": variable = new FsmFloat(); break;
				case "int": variable = new FsmInt(); break;
				case "bool": variable = new FsmBool(); break;
				case "string": variable = new FsmString(); break;
				case "gameobject": variable = new FsmGameObject(); break;
				default: throw new InvalidOperationException("FSM graph: unknown variable type '" + type + "' of '" + name + "'");
			}
			variable.Name = name;
			JsonElement value;
			if (v.TryGetProperty("value", out value) && value.ValueKind != JsonValueKind.Null)
			{
				variable.RawValue = variable is FsmGameObject ? ResolveObject(fsm, value) : Plain(ValueType(variable.GetType()), value);
			}
			fsm.Variables.Add(variable);
		}

		private static void AddState(Fsm fsm, JsonElement s)
		{
			FsmState state = fsm.AddState(s.GetProperty("name").GetString());
			JsonElement e;
			if (s.TryGetProperty("actions", out e))
			{
				foreach (JsonElement a in e.EnumerateArray())
				{
					Type type = FindActionType(a.GetProperty("type").GetString());
					FsmStateAction action = (FsmStateAction)Activator.CreateInstance(type);
					action.Fsm = fsm;
					action.Reset();
					JsonElement fields;
					if (a.TryGetProperty("fields", out fields))
					{
						foreach (JsonProperty f in fields.EnumerateObject())
						{
							FieldInfo field = FindField(type, f.Name);
							field.SetValue(action, ConvertField(fsm, field.FieldType, f.Value));
						}
					}
					state.AddAction(action);
				}
			}
			if (s.TryGetProperty("transitions", out e))
			{
				foreach (JsonProperty t in e.EnumerateObject())
				{
					state.AddTransition(t.Name, t.Value.GetString());
				}
			}
		}

		public static Type FindActionType(string name)
		{
			Type found;
			if (s_actionTypes.TryGetValue(name, out found))
			{
				return found;
			}
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try
				{
					types = asm.GetTypes();
				}
				catch (ReflectionTypeLoadException ex)
				{
					types = ex.Types;
				}
				foreach (Type t in types)
				{
					if (t != null && !t.IsAbstract && typeof(FsmStateAction).IsAssignableFrom(t) && (t.FullName == name || t.Name == name))
					{
						found = t;
						if (t.FullName == name)
						{
							break;
						}
					}
				}
				if (found != null && found.FullName == name)
				{
					break;
				}
			}
			if (found == null)
			{
				throw new InvalidOperationException("FSM graph: no FsmStateAction type '" + name + "' in the loaded assemblies");
			}
			s_actionTypes[name] = found;
			return found;
		}

		private static FieldInfo FindField(Type type, string name)
		{
			for (Type t = type; t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				if (f != null)
				{
					return f;
				}
			}
			throw new InvalidOperationException("FSM graph: action " + type.FullName + " has no field '" + name + "'");
		}

		private static object ConvertField(Fsm fsm, Type type, JsonElement value)
		{
			if (value.ValueKind == JsonValueKind.Null)
			{
				return type.IsValueType ? Activator.CreateInstance(type) : null;
			}
			if (type.IsArray)
			{
				Type elementType = type.GetElementType();
				Array array = Array.CreateInstance(elementType, value.GetArrayLength());
				int i = 0;
				foreach (JsonElement item in value.EnumerateArray())
				{
					array.SetValue(ConvertField(fsm, elementType, item), i++);
				}
				return array;
			}
			if (type == typeof(FsmEvent))
			{
				return fsm.GetEvent(value.GetString());
			}
			if (typeof(NamedVariable).IsAssignableFrom(type))
			{
				JsonElement varName;
				if (value.ValueKind == JsonValueKind.Object && value.TryGetProperty("var", out varName))
				{
					return VariableByName(fsm, type, varName.GetString());
				}
				NamedVariable literal = (NamedVariable)Activator.CreateInstance(type);
				literal.RawValue = type == typeof(FsmGameObject) ? ResolveObject(fsm, value) : Plain(ValueType(type), value);
				return literal;
			}
			if (type == typeof(FsmOwnerDefault))
			{
				FsmOwnerDefault ownerDefault = new FsmOwnerDefault();
				JsonElement go;
				if (value.ValueKind == JsonValueKind.Object && value.TryGetProperty("gameObject", out go))
				{
					ownerDefault.OwnerOption = OwnerDefaultOption.SpecifyGameObject;
					ownerDefault.GameObject = (FsmGameObject)ConvertField(fsm, typeof(FsmGameObject), go);
				}
				return ownerDefault;
			}
			if (type == typeof(GameObject))
			{
				return ResolveObject(fsm, value);
			}
			return Plain(type, value);
		}

		private static NamedVariable VariableByName(Fsm fsm, Type type, string name)
		{
			if (type == typeof(FsmFloat)) return fsm.Variables.GetFsmFloat(name);
			if (type == typeof(FsmInt)) return fsm.Variables.GetFsmInt(name);
			if (type == typeof(FsmBool)) return fsm.Variables.GetFsmBool(name);
			if (type == typeof(FsmString)) return fsm.Variables.GetFsmString(name);
			if (type == typeof(FsmGameObject)) return fsm.Variables.GetFsmGameObject(name);
			throw new InvalidOperationException("FSM graph: variables of type " + type.Name + " are not supported");
		}

		private static Type ValueType(Type variableType)
		{
			return variableType.GetProperty("Value").PropertyType;
		}

		private static object Plain(Type type, JsonElement value)
		{
			if (type.IsEnum)
			{
				return value.ValueKind == JsonValueKind.String ? Enum.Parse(type, value.GetString(), true) : Enum.ToObject(type, value.GetInt64());
			}
			if (type == typeof(string)) return value.ValueKind == JsonValueKind.String ? value.GetString() : value.GetRawText();
			if (type == typeof(float)) return value.GetSingle();
			if (type == typeof(double)) return value.GetDouble();
			if (type == typeof(int)) return value.GetInt32();
			if (type == typeof(long)) return value.GetInt64();
			if (type == typeof(bool)) return value.GetBoolean();
			throw new InvalidOperationException("FSM graph: fields of type " + type.FullName + " are not supported");
		}

		private static GameObject ResolveObject(Fsm fsm, JsonElement value)
		{
			JsonElement resource;
			if (value.ValueKind == JsonValueKind.Object && value.TryGetProperty("resource", out resource))
			{
				return Resources.Load(resource.GetString()) as GameObject;
			}
			string spec = value.GetString();
			GameObject owner = fsm.GameObject;
			if (spec == "owner")
			{
				return owner;
			}
			if (spec.StartsWith("/"))
			{
				return GameObject.Find(spec);
			}
			Transform child = owner == null ? null : owner.transform.Find(spec);
			return child == null ? null : child.gameObject;
		}
	}
}
