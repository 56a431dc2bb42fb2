// The host: does Unity's part for the client and no more. It points the Unity stand-in at the data folder, loads the first
// scene, "Framework" (whose FrameworkCreator starts the game), and runs the frame loop until the input ends or the game quits.
// With "--scene <name>" it plays that scene as the editor does (its EditorOnly objects kept), e.g. a stage offline.
// The player's input comes as lines on standard input:
//   click <object path>          a touch on that object (pressed for one frame), delivered as NGUI delivers it; on an object
//                                of the 3D world (a collider, no script taking NGUI's OnPress/OnClick), a finger on the screen where
//                                a camera shows it (Input's touches)
//   type <object path> <text>    typing into the UIInput on that object
//   drag <object path> <x> <y> <frames>   a finger on that object's joystick, held at (x, y) (-1..1) for that many frames
//   key <KeyCode>                a key pressed for one frame (Menu: the device's menu key)
//   show                         prints each active label's text (and floating HUD texts, FSM text and number variables) and each active button, by object path, and what OnGUI draws
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;

namespace Host
{
	public static class Program
	{
		const float c_fFrame = 1f / 30f;
		static readonly System.Collections.Generic.List<GameObject> s_liTouched = new System.Collections.Generic.List<GameObject>();
		static readonly System.Collections.Generic.List<KeyCode> s_liKeys = new System.Collections.Generic.List<KeyCode>();
		static readonly System.Collections.Generic.Dictionary<EasyJoystick, int> s_dicHeld = new System.Collections.Generic.Dictionary<EasyJoystick, int>();
		// a finger on the screen (click on a 3D object): down for a frame, then lifted for a frame
		static Vector2? s_touchAt;
		static bool s_touchLifted;

		public static int Main(string[] args)
		{
			// "--scene <name>" (anywhere among the arguments) plays that scene as the editor plays a scene opened in it, instead of
			// starting the game at "Framework" as a device does; the other arguments keep their places
			string scene = "Framework";
			int option = Array.IndexOf(args, "--scene");
			if (option >= 0 && option + 1 < args.Length)
			{
				scene = args[option + 1];
				Headless.editor = true;
				args = args.Where((a, i) => i != option && i != option + 1).ToArray();
			}
			string data = args.Length > 0 ? args[0] : FindData();
			Headless.dataPath = data;
			Tables.Make(data);
			Headless.persistentDataPath = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "zenvavan");
			Headless.httpRoot = args.Length > 2 ? args[2] : Path.Combine(data, "http");
			// a fourth argument names the device (a second player on this machine is another device)
			if (args.Length > 3) Headless.deviceId = args[3];
			Directory.CreateDirectory(Headless.persistentDataPath);

			BlockingCollection<string> input = new BlockingCollection<string>();
			Thread reader = new Thread(() => { string line; while ((line = System.Console.ReadLine()) != null) input.Add(line); input.CompleteAdding(); });
			reader.IsBackground = true;
			reader.Start();

			Headless.LoadScene(scene);
			System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
			for (long frame = 1; !Headless.quitRequested && !input.IsCompleted; ++frame)
			{
				string line;
				while (input.TryTake(out line))
				{
					Run(line.Trim());
				}
				Headless.Step(c_fFrame);
				// a touch lasts a frame: the press above, the release and the click after it
				foreach (GameObject touched in s_liTouched)
				{
					UICamera.Notify(touched, "OnPress", false);
					UICamera.Notify(touched, "OnClick", null);
				}
				s_liTouched.Clear();
				if (s_touchAt.HasValue)
				{
					if (!s_touchLifted) Headless.SetTouches(new Touch { position = s_touchAt.Value, phase = TouchPhase.Ended });
					else { Headless.SetTouches(); s_touchAt = null; }
					s_touchLifted = true;
				}
				foreach (KeyCode key in s_liKeys) Headless.SetKey(key, false);
				s_liKeys.Clear();
				foreach (EasyJoystick stick in new System.Collections.Generic.List<EasyJoystick>(s_dicHeld.Keys))
				{
					if (--s_dicHeld[stick] <= 0) { s_dicHeld.Remove(stick); stick.Release(); }
				}
				// frames keep to real time, as on a device
				Thread.Sleep((int)Math.Max(0, frame * c_fFrame * 1000 - clock.ElapsedMilliseconds));
			}
			return 0;
		}

		static string FindData()
		{
			for (DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
			{
				if (Directory.Exists(Path.Combine(dir.FullName, "data", "Scenes")))
				{
					return Path.Combine(dir.FullName, "data");
				}
			}
			throw new DirectoryNotFoundException("data folder not found");
		}

		public static void Run(string line)
		{
			string[] parts = line.Split(new[] { ' ' }, 3);
			GameObject go = parts.Length > 1 ? Headless.Find(parts[1]) : null;
			switch (parts[0])
			{
				case "click":
					if (go != null && !TakesClicks(go) && TouchScreen(go)) { }
					else if (go != null && parts.Length > 2 && !PointAt(go.GetComponent<UILabel>(), parts[2])) System.Console.WriteLine("cannot find " + parts[2] + " in " + parts[1]);
					else if (go == null || !UICamera.Press(go, true)) System.Console.WriteLine("cannot click " + (parts.Length > 1 ? parts[1] : ""));
					else s_liTouched.Add(go);
					break;
				case "type":
					UIInput field = go != null ? go.GetComponent<UIInput>() : null;
					if (field == null || !UICamera.Type(field, parts.Length > 2 ? parts[2] : "")) System.Console.WriteLine("cannot type into " + (parts.Length > 1 ? parts[1] : ""));
					break;
				case "drag":
					EasyJoystick joystick = go != null ? go.GetComponentInChildren<EasyJoystick>() : null;
					string[] held = parts.Length > 2 ? parts[2].Split(' ') : new string[0];
					if (joystick == null || held.Length < 3) System.Console.WriteLine("cannot drag " + (parts.Length > 1 ? parts[1] : ""));
					else { joystick.Move(new Vector2(float.Parse(held[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(held[1], System.Globalization.CultureInfo.InvariantCulture))); s_dicHeld[joystick] = int.Parse(held[2]); }
					break;
				case "show":
					System.Console.Write(Show());
					break;
				case "key":
					KeyCode code;
					if (parts.Length < 2 || !Enum.TryParse(parts[1], out code)) System.Console.WriteLine("cannot press " + (parts.Length > 1 ? parts[1] : ""));
					else { Headless.SetKey(code, true); s_liKeys.Add(code); }
					break;
				case "":
					break;
				default:
					System.Console.WriteLine("commands: click <path> [<text in its label>] | type <path> <text> | drag <path> <x> <y> <frames> | show | key <KeyCode>");
					break;
			}
		}

		/// <summary>Whether a script on the object takes NGUI's touch messages (OnPress, OnClick).</summary>
		static bool TakesClicks(GameObject go)
		{
			const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
			foreach (Component c in go.GetComponents<Component>())
			{
				if (c != null && (c.GetType().GetMethod("OnClick", flags) != null || c.GetType().GetMethod("OnPress", flags) != null)) return true;
			}
			return false;
		}

		/// <summary>A finger put down on the screen where a camera (not NGUI's) shows the object's collider.</summary>
		static bool TouchScreen(GameObject go)
		{
			Collider collider = go.GetComponent<Collider>();
			if (collider == null || !go.activeInHierarchy) return false;
			foreach (Camera camera in UnityEngine.Object.FindObjectsOfType<Camera>())
			{
				if (!camera.enabled || camera.GetComponent<UICamera>() != null || (camera.cullingMask & (1 << go.layer)) == 0) continue;
				Vector3 view = camera.WorldToViewportPoint(collider.bounds.center);
				if (view.z <= 0f || view.x < 0f || view.x > 1f || view.y < 0f || view.y > 1f) continue;
				s_touchAt = new Vector2(view.x * Screen.width, view.y * Screen.height);
				s_touchLifted = false;
				Headless.SetTouches(new Touch { position = s_touchAt.Value, phase = TouchPhase.Began });
				return true;
			}
			return false;
		}

		/// <summary>The touch goes to where the label prints the text (its first line showing it), laid out as the NGUI stand-in lays it out.</summary>
		static bool PointAt(UILabel label, string text)
		{
			string[] lines = label != null ? label.text.Split('\n') : new string[0];
			for (int line = 0; line < lines.Length; line++)
			{
				int column = NGUIText.StripSymbols(lines[line]).IndexOf(text, StringComparison.Ordinal);
				if (column >= 0)
				{
					RaycastHit hit = new RaycastHit();
					hit.point = label.transform.position + new Vector3((column + 0.5f) * label.fontSize * 0.5f, -(line + 0.5f) * label.fontSize, 0f);
					UICamera.lastHit = hit;
					return true;
				}
			}
			return false;
		}

		/// <summary>Each active label's text, each partly filled sprite's fill and each active button, by object path; then each text OnGUI draws.</summary>
		public static string Show()
		{
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			foreach (GameObject root in Headless.roots)
			{
				Walk(root.transform, text);
			}
			foreach (System.Collections.Generic.KeyValuePair<GameObject, string> gui in Headless.DrawGUI())
			{
				text.AppendLine("label  " + Headless.PathOf(gui.Key) + " (OnGUI) = " + gui.Value);
			}
			return text.ToString();
		}

		static void Walk(Transform t, System.Text.StringBuilder text)
		{
			if (!t.gameObject.activeSelf)
			{
				return;
			}
			UILabel label = t.GetComponent<UILabel>();
			if (label != null && label.enabled && !string.IsNullOrEmpty(label.text))
			{
				text.AppendLine("label  " + Headless.PathOf(t.gameObject) + " = " + label.text);
			}
			UIBasicSprite sprite = t.GetComponent<UIBasicSprite>();
			if (sprite != null && sprite.enabled && sprite.fillAmount < 1f)
			{
				text.AppendLine("fill   " + Headless.PathOf(t.gameObject) + " = " + sprite.fillAmount.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture));
			}
			HUDText hud = t.GetComponent<HUDText>();
			if (hud != null && hud.enabled)
			{
				foreach (string shown in hud.shownTexts)
				{
					text.AppendLine("label  " + Headless.PathOf(t.gameObject) + " = " + shown);
				}
			}
			PlayMakerFSM fsm = t.GetComponent<PlayMakerFSM>();
			if (fsm != null && fsm.enabled)
			{
				// an FSM's text and number variables, which its screen shows
				foreach (HutongGames.PlayMaker.NamedVariable variable in fsm.FsmVariables.All)
				{
					if (variable is HutongGames.PlayMaker.FsmString || variable is HutongGames.PlayMaker.FsmInt)
					{
						text.AppendLine("label  " + Headless.PathOf(t.gameObject) + "/" + variable.Name + " = " + variable);
					}
				}
			}
			if (t.GetComponent<UIButton>() != null || t.GetComponent<UIButtonMessage>() != null)
			{
				text.AppendLine("button " + Headless.PathOf(t.gameObject));
			}
			foreach (Transform child in t)
			{
				Walk(child, text);
			}
		}
	}
}
