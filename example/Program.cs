using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	// Starts the game on the engine stand-in and does the engine's part: frames, input, output.
	// Commands, one a line: wait SECONDS | call TYPE METHOD [ARGS] | tap TYPE [N] | drag TYPE N TYPE M | pos NAME | type NAME [TEXT] | key KEY | show | quit.
	public static class Program
	{
		const float FrameTime = 1f / 30f;

		public static void Main (string[] args)
		{
			for (int i = 0; i + 1 < args.Length; i++) {
				if (args [i] == "--prefs") PlayerPrefs.FilePath = args [i + 1];
				if (args [i] == "--lang") Application.systemLanguage = args [i + 1] == "en" ? SystemLanguage.English : SystemLanguage.Japanese;
			}
			// The game runs as on an Android phone.
			Application.platform = RuntimePlatform.Android;
			Scenes.Register ();
			Engine.LoadScene ("Title");
			Frame ();
			string line;
			while (!Engine.QuitRequested && (line = Console.ReadLine ()) != null) {
				line = line.Trim ();
				if (line.Length == 0 || line.StartsWith ("#")) continue;
				Console.WriteLine ("> " + line);
				Run (line.Split (new [] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
			}
			if (!Quitted) Engine.Quit ();
		}

		static bool Quitted;

		static void Run (string[] words)
		{
			switch (words [0]) {
			case "wait":
				Wait (float.Parse (words [1], CultureInfo.InvariantCulture));
				break;
			case "call":
				Call (words [1], words [2], words.Skip (3).ToArray ());
				Frame ();
				break;
			case "tap":
				Tap (words [1], words.Length > 2 ? int.Parse (words [2]) : 0);
				break;
			case "drag":
				Drag (words [1], int.Parse (words [2]), words [3], int.Parse (words [4]));
				break;
			case "show":
				Show ();
				break;
			case "pos":
				foreach (GameObject go in Engine.ActiveObjects ().Where (g => g.name == words [1]))
					Console.WriteLine ("  " + go.transform.Path () + " position " + go.transform.position + " scale " + go.transform.localScale);
				break;
			case "type":
				Type (words [1], string.Join (" ", words.Skip (2)));
				Frame ();
				break;
			case "key":
				Key ((KeyCode)Enum.Parse (typeof(KeyCode), words [1], true));
				break;
			case "quit":
				Engine.Quit ();
				Quitted = true;
				break;
			default:
				Console.WriteLine ("commands: wait SECONDS | call TYPE METHOD [ARGS] | tap TYPE [N] | drag TYPE N TYPE M | pos NAME | type NAME [TEXT] | key KEY | show | quit");
				break;
			}
		}

		static void Frame ()
		{
			if (!Engine.QuitRequested) Engine.Frame (FrameTime);
		}

		// Runs frames in real time, as the game's timers read the clock.
		static void Wait (float seconds)
		{
			Stopwatch clock = Stopwatch.StartNew ();
			double last = 0;
			while (clock.Elapsed.TotalSeconds < seconds && !Engine.QuitRequested) {
				Thread.Sleep ((int)(FrameTime * 1000));
				double now = clock.Elapsed.TotalSeconds;
				Engine.Frame ((float)(now - last));
				last = now;
			}
		}

		static Component Active (string type, int n)
		{
			return Engine.ActiveObjects ().SelectMany (go => go.GetComponents<Component> ())
				.Where (c => c.GetType ().Name == type && (!(c is Behaviour b) || b.enabled)).Skip (n).FirstOrDefault ();
		}

		// What a button's onClick does: a public method on the active component of that type.
		static void Call (string type, string method, string[] args)
		{
			Component target = Active (type, 0);
			if (target == null) {
				Console.WriteLine ("no active " + type);
				return;
			}
			MethodInfo m = target.GetType ().GetMethods (BindingFlags.Instance | BindingFlags.Public)
				.FirstOrDefault (x => x.Name == method && x.GetParameters ().Length == args.Length);
			if (m == null) {
				Console.WriteLine (type + " has no public " + method + " with " + args.Length + " arguments");
				return;
			}
			// A component parameter (a list's cell) is given as the index of the active one of that type.
			object[] values = m.GetParameters ().Select ((p, i) => typeof(Component).IsAssignableFrom (p.ParameterType)
				? Active (p.ParameterType.Name, int.Parse (args [i]))
				: Convert.ChangeType (args [i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray ();
			try {
				m.Invoke (target, values);
			} catch (TargetInvocationException e) {
				UnityEngine.Debug.LogException (e.InnerException);
			}
		}

		// A pointer tap on the n-th active object with that component: press, then release, a frame
		// each; the object's own pointer handlers hear it too.
		static void Tap (string type, int n)
		{
			Component target = Engine.ActiveObjects ().Where (UnityEngine.EventSystems.EventSystem.Hittable)
				.SelectMany (go => go.GetComponents<Component> ()).Where (c => c.GetType ().Name == type).Skip (n).FirstOrDefault ();
			if (target == null) {
				Console.WriteLine ("no active " + type + " " + n);
				return;
			}
			Input.Press (target.transform.position);
			Frame ();
			UnityEngine.EventSystems.EventSystem.Tap (target.gameObject);
			Input.Release ();
			Frame ();
		}

		// Typing into the active text field with that object name.
		static void Type (string name, string text)
		{
			InputField field = Engine.ActiveObjects ().Where (go => go.name == name).Select (go => go.GetComponent<InputField> ()).FirstOrDefault (f => f != null);
			if (field == null) Console.WriteLine ("no active text field " + name);
			else field.text = text;
		}

		// A key held for one frame (escape is Android's back key).
		static void Key (KeyCode key)
		{
			Input.SetKey (key, true);
			Frame ();
			Input.SetKey (key, false);
		}

		// A drag from the n-th object with one component, dropped on the m-th with another.
		static void Drag (string type, int n, string onto, int m)
		{
			Component from = Active (type, n), to = Active (onto, m);
			if (from == null || to == null) {
				Console.WriteLine ("no active " + (from == null ? type + " " + n : onto + " " + m));
				return;
			}
			UnityEngine.EventSystems.EventSystem.Drag (from.gameObject, to.gameObject);
			Frame ();
		}

		// The visible texts with their object paths, the sprites on active images, a fade in progress.
		static void Show ()
		{
			Console.WriteLine ("[scene " + Application.loadedLevelName + "]");
			foreach (GameObject go in Engine.ActiveObjects ()) {
				foreach (Graphic g in go.GetComponents<Graphic> ()) {
					if (!g.enabled) continue;
					string alpha = g.color.a < 1f ? string.Format (CultureInfo.InvariantCulture, " (alpha {0:0.00})", g.color.a) : "";
					if (g is Text t && t.text.Length > 0) Console.WriteLine ("  " + go.transform.Path () + ": " + t.text.Replace ("\n", "\\n") + alpha);
					string fill = g is Image im && im.fillAmount < 1f ? string.Format (CultureInfo.InvariantCulture, " (fill {0:0.00})", im.fillAmount) : "";
					if (g is Image i && i.sprite != null) Console.WriteLine ("  " + go.transform.Path () + " [" + i.sprite.name + "]" + alpha + fill);
					if (g is Image f && f.sprite == null && f.color.a > 0f && f.color.r + f.color.g + f.color.b == 0f) Console.WriteLine ("  " + go.transform.Path () + " [overlay]" + alpha);
				}
				InputField input = go.GetComponent<InputField> ();
				if (input != null) Console.WriteLine ("  " + go.transform.Path () + " [text field] " + input.text);
				foreach (AudioSource a in go.GetComponents<AudioSource> ())
					if (a.isPlaying) Console.WriteLine ("  " + go.transform.Path () + " [music " + a.clip.name + "]");
				SpriteRenderer r = go.GetComponent<SpriteRenderer> ();
				if (r != null && r.enabled && r.sprite != null) Console.WriteLine ("  " + go.transform.Path () + " [" + r.sprite.name + "]");
			}
			foreach (var drawn in GUI.Drawn) Console.WriteLine (string.Format (CultureInfo.InvariantCulture, "  GUI overlay (alpha {0:0.00})", drawn.Value.a));
		}
	}
}
