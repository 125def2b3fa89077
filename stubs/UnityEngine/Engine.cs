// Stand-in for the Unity engine: the frame loop and the scene that the host drives.
// Awake runs when an object first becomes active, Start before its first Update, then Update,
// Invoke, coroutines, LateUpdate, OnWillRenderObject and OnGUI each frame; Destroy and LoadLevel take effect at the
// end of the frame. The host registers the scenes and prefabs the engine would load from disk.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		// Scene contents by name, built by the host as a scene file would be loaded.
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action> ();
		// Prefabs and other assets by Resources path.
		public static readonly Dictionary<string, Object> Assets = new Dictionary<string, Object> ();
		// Sprite sheets by Resources path, with the number of sprites in each.
		public static readonly Dictionary<string, int> SpriteSheets = new Dictionary<string, int> ();
		public static bool QuitRequested;

		static readonly List<GameObject> _roots = new List<GameObject> ();
		static readonly List<MonoBehaviour> _behaviours = new List<MonoBehaviour> ();
		static readonly List<InvokeEntry> _invokes = new List<InvokeEntry> ();
		static readonly List<Coroutine> _coroutines = new List<Coroutine> ();
		static readonly List<KeyValuePair<Object, float>> _destroys = new List<KeyValuePair<Object, float>> ();
		static readonly Dictionary<string, MethodInfo[]> _methods = new Dictionary<string, MethodInfo[]> ();
		static string _pendingScene;
		static int _building;

		class InvokeEntry
		{
			public MonoBehaviour Target;
			public string Method;
			public float Time;
		}

		// Clears the whole engine state: a fresh start of the program.
		public static void Reset ()
		{
			foreach (GameObject root in _roots.ToArray ()) DestroyNow (root);
			_roots.Clear ();
			_behaviours.Clear ();
			_invokes.Clear ();
			_coroutines.Clear ();
			_destroys.Clear ();
			Scenes.Clear ();
			Assets.Clear ();
			SpriteSheets.Clear ();
			_pendingScene = null;
			_building = 0;
			QuitRequested = false;
			Time.Reset ();
			Input.Reset ();
			Application.loadedLevelName = string.Empty;
			PlayerPrefs.Reload ();
		}

		// Objects made between BeginBuild and EndBuild wake together at EndBuild, after the host has
		// set their fields, as a loaded scene does.
		static void BeginBuild ()
		{
			_building++;
		}

		static void EndBuild ()
		{
			if (--_building > 0) return;
			foreach (GameObject root in _roots.ToArray ()) Activated (root);
		}

		// A prefab asset: kept out of the scene until Instantiate clones it.
		public static GameObject Prefab (string name)
		{
			GameObject go = new GameObject (name, true);
			go._asset = true;
			return go;
		}

		public static void LoadScene (string name)
		{
			_pendingScene = null;
			foreach (GameObject root in _roots.ToArray ()) {
				if (!root._keepOnLoad) DestroyNow (root);
			}
			Application.loadedLevelName = name;
			Action build;
			if (!Scenes.TryGetValue (name, out build)) {
				Debug.Log ("Scene \"" + name + "\" is not built by this host yet; the game ends here.");
				QuitRequested = true;
				return;
			}
			BeginBuild ();
			try {
				build ();
			} finally {
				EndBuild ();
			}
		}

		internal static void RequestLoad (string name)
		{
			_pendingScene = name;
		}

		// One frame of dt real seconds.
		public static void Frame (float dt)
		{
			Time.Advance (dt);
			RunStarts ();
			foreach (MonoBehaviour b in _behaviours.ToArray ()) {
				if (b._started && b._onEnabled && !b._destroyed) Message (b, "Update");
			}
			RunInvokes ();
			RunCoroutines (false);
			foreach (MonoBehaviour b in _behaviours.ToArray ()) {
				if (b._started && b._onEnabled && !b._destroyed) Message (b, "LateUpdate");
			}
			Render ();
			GUI.BeginFrame ();
			foreach (MonoBehaviour b in _behaviours.ToArray ()) {
				if (b._onEnabled && !b._destroyed) Message (b, "OnGUI");
			}
			RunCoroutines (true);
			Input.EndFrame ();
			for (int i = 0; i < _destroys.Count; i++) {
				if (_destroys [i].Value <= Time.time) {
					Object o = _destroys [i].Key;
					_destroys.RemoveAt (i--);
					DestroyNow (o);
				}
			}
			if (_pendingScene != null) LoadScene (_pendingScene);
		}

		// Nothing is drawn, and every renderer is in view: each behaviour beside an enabled renderer
		// hears OnWillRenderObject from the main camera.
		static void Render ()
		{
			Camera.current = Camera.main;
			if (Camera.current == null) return;
			foreach (MonoBehaviour b in _behaviours.ToArray ()) {
				if (!b._onEnabled || b._destroyed) continue;
				Renderer r = b.GetComponent<Renderer> ();
				if (r != null && r.enabled) Message (b, "OnWillRenderObject");
			}
			Camera.current = null;
		}

		// What closing the app does: OnApplicationQuit, then PlayerPrefs are written.
		public static void Quit ()
		{
			foreach (MonoBehaviour b in _behaviours.ToArray ()) {
				if (!b._destroyed) Message (b, "OnApplicationQuit");
			}
			PlayerPrefs.Save ();
			QuitRequested = true;
		}

		// Behaviours that wake during this pass start in the next frame.
		static void RunStarts ()
		{
			int count = _behaviours.Count;
			for (int i = 0; i < count && i < _behaviours.Count; i++) {
				MonoBehaviour b = _behaviours [i];
				if (b._started || !b._onEnabled || b._destroyed) continue;
				b._started = true;
				object result = CallMessage (b, "Start");
				if (result is IEnumerator routine) StartCoroutine (b, routine);
			}
		}

		internal static void Adopt (GameObject go)
		{
			if (!go._asset && go.transform.parent == null && !_roots.Contains (go)) _roots.Add (go);
		}

		internal static void Unroot (GameObject go)
		{
			_roots.Remove (go);
		}

		public static IEnumerable<GameObject> Roots ()
		{
			foreach (GameObject go in _roots.ToArray ()) {
				if (!go._destroyed) yield return go;
			}
		}

		// Every active object, parents before children.
		public static IEnumerable<GameObject> ActiveObjects ()
		{
			List<GameObject> found = new List<GameObject> ();
			foreach (GameObject root in Roots ()) Walk (root, found);
			return found;
		}

		static void Walk (GameObject go, List<GameObject> found)
		{
			if (!go.activeInHierarchy) return;
			found.Add (go);
			foreach (Transform child in go.transform.Children.ToArray ()) Walk (child.gameObject, found);
		}

		// Awake on first activation, OnEnable on every activation of an enabled behaviour.
		internal static void Activated (GameObject go)
		{
			if (_building > 0 || !go.activeInHierarchy) return;
			foreach (Component c in go.Components.ToArray ()) {
				MonoBehaviour b = c as MonoBehaviour;
				if (b == null || b._destroyed || !go.activeInHierarchy) continue;
				if (!b._awoken) {
					b._awoken = true;
					_behaviours.Add (b);
					Message (b, "Awake");
				}
				if (b.enabled && !b._onEnabled && !b._destroyed && go.activeInHierarchy) {
					b._onEnabled = true;
					Message (b, "OnEnable");
				}
			}
			foreach (Transform child in go.transform.Children.ToArray ()) {
				if (child.gameObject._activeSelf) Activated (child.gameObject);
			}
		}

		// OnDisable, and the coroutines of the deactivated objects stop.
		internal static void Deactivated (GameObject go)
		{
			foreach (Component c in go.Components.ToArray ()) {
				MonoBehaviour b = c as MonoBehaviour;
				if (b == null) continue;
				StopCoroutines (b);
				if (b._onEnabled) {
					b._onEnabled = false;
					Message (b, "OnDisable");
				}
			}
			foreach (Transform child in go.transform.Children.ToArray ()) Deactivated (child.gameObject);
		}

		internal static void EnabledChanged (MonoBehaviour b)
		{
			if (b.enabled && b._awoken && !b._onEnabled && b.gameObject.activeInHierarchy) {
				b._onEnabled = true;
				Message (b, "OnEnable");
			} else if (!b.enabled && b._onEnabled) {
				b._onEnabled = false;
				Message (b, "OnDisable");
			}
		}

		internal static void QueueDestroy (Object obj, float t)
		{
			_destroys.Add (new KeyValuePair<Object, float> (obj, Time.time + t));
		}

		static void DestroyNow (Object obj)
		{
			if (obj == null) return;
			GameObject go = obj as GameObject;
			if (go != null) {
				foreach (Transform child in go.transform.Children.ToArray ()) DestroyNow (child.gameObject);
				foreach (Component c in go.Components.ToArray ()) DestroyComponent (c);
				if (go.transform.parent != null) go.transform.parent.Children.Remove (go.transform);
				_roots.Remove (go);
				go._destroyed = true;
				return;
			}
			Component comp = (Component)obj;
			DestroyComponent (comp);
			comp.gameObject.Components.Remove (comp);
		}

		static void DestroyComponent (Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b != null && !b._destroyed) {
				if (b._onEnabled) {
					b._onEnabled = false;
					Message (b, "OnDisable");
				}
				if (b._awoken) Message (b, "OnDestroy");
				StopCoroutines (b);
				_invokes.RemoveAll (e => e.Target == b);
				_behaviours.Remove (b);
			}
			c._destroyed = true;
		}

		// ---- messages by name (private, protected and inherited methods too) ----

		static MethodInfo[] Methods (Type type, string name)
		{
			string key = type.FullName + ":" + name;
			MethodInfo[] found;
			if (_methods.TryGetValue (key, out found)) return found;
			List<MethodInfo> list = new List<MethodInfo> ();
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType) {
				foreach (MethodInfo m in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (m.Name == name && m.GetParameters ().Length <= 1 && !m.IsGenericMethodDefinition) list.Add (m);
				}
			}
			found = list.ToArray ();
			_methods [key] = found;
			return found;
		}

		static void Message (MonoBehaviour b, string name)
		{
			CallMessage (b, name);
		}

		static object CallMessage (MonoBehaviour b, string name)
		{
			foreach (MethodInfo m in Methods (b.GetType (), name)) {
				if (m.GetParameters ().Length == 0) return Run (b, m, null);
			}
			return null;
		}

		// Calls the named method with the value (or without it, for a method with no parameter);
		// true when the behaviour has such a method.
		internal static bool Call (MonoBehaviour b, string name, object value)
		{
			MethodInfo[] found = Methods (b.GetType (), name);
			if (found.Length == 0) return false;
			CallFound (b, found, value);
			return true;
		}

		internal static object CallReturn (MonoBehaviour b, string name, object value)
		{
			MethodInfo[] found = Methods (b.GetType (), name);
			if (found.Length == 0) {
				Debug.LogError ("Coroutine '" + name + "' couldn't be started on " + b.name);
				return null;
			}
			return CallFound (b, found, value);
		}

		static object CallFound (MonoBehaviour b, MethodInfo[] found, object value)
		{
			MethodInfo withArg = null, without = null;
			foreach (MethodInfo m in found) {
				if (m.GetParameters ().Length == 1) withArg = withArg ?? m;
				else without = without ?? m;
			}
			if (withArg != null && (value != null || without == null)) {
				Type p = withArg.GetParameters () [0].ParameterType;
				object arg = value;
				if (value != null && !p.IsInstanceOfType (value) && value is IConvertible) arg = Convert.ChangeType (value, p);
				else if (value == null && p.IsValueType) arg = Activator.CreateInstance (p);
				return Run (b, withArg, new [] { arg });
			}
			return Run (b, without, null);
		}

		// An exception in a script is logged and the frame goes on, as in the engine.
		static object Run (MonoBehaviour b, MethodInfo m, object[] args)
		{
			try {
				return m.Invoke (b, args);
			} catch (TargetInvocationException e) {
				Debug.LogException (e.InnerException);
				return null;
			}
		}

		// ---- Invoke ----

		internal static void AddInvoke (MonoBehaviour b, string name, float time)
		{
			_invokes.Add (new InvokeEntry { Target = b, Method = name, Time = Time.time + time });
		}

		internal static void CancelInvoke (MonoBehaviour b, string name)
		{
			_invokes.RemoveAll (e => e.Target == b && (name == null || e.Method == name));
		}

		internal static bool IsInvoking (MonoBehaviour b, string name)
		{
			return _invokes.Exists (e => e.Target == b && e.Method == name);
		}

		// An Invoke fires on a disabled or deactivated behaviour too, as in the engine.
		static void RunInvokes ()
		{
			foreach (InvokeEntry e in _invokes.ToArray ()) {
				if (e.Time > Time.time || !_invokes.Contains (e)) continue;
				_invokes.Remove (e);
				if (!e.Target._destroyed && !Call (e.Target, e.Method, null)) {
					Debug.LogError ("Trying to Invoke method: " + e.Target.GetType ().Name + "." + e.Method + " couldn't be called.");
				}
			}
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine (MonoBehaviour b, IEnumerator routine)
		{
			Coroutine co = new Coroutine { Owner = b, Routine = routine };
			if (!b.gameObject.activeInHierarchy) {
				Debug.LogError ("Coroutine couldn't be started because the game object '" + b.name + "' is inactive!");
				co.Done = true;
				return co;
			}
			_coroutines.Add (co);
			Step (co);
			return co;
		}

		static void StopCoroutines (MonoBehaviour b)
		{
			foreach (Coroutine co in _coroutines) {
				if (co.Owner == b) co.Stopped = true;
			}
		}

		static void Step (Coroutine co)
		{
			bool more;
			try {
				more = co.Routine.MoveNext ();
			} catch (Exception e) {
				Debug.LogException (e);
				more = false;
			}
			if (!more || co.Stopped) {
				co.Done = true;
				_coroutines.Remove (co);
				return;
			}
			object current = co.Routine.Current;
			co.EndOfFrame = current is WaitForEndOfFrame;
			co.ResumeAt = current is WaitForSeconds w ? Time.time + w.Seconds : Time.time;
			co.Waiting = current as Coroutine;
			if (current is IEnumerator nested) co.Waiting = StartCoroutine (co.Owner, nested);
			co.ResumeFrame = Time.frameCount + 1;
		}

		static void RunCoroutines (bool endOfFrame)
		{
			foreach (Coroutine co in _coroutines.ToArray ()) {
				if (co.Stopped || co.Owner._destroyed) {
					_coroutines.Remove (co);
					continue;
				}
				if (co.EndOfFrame != endOfFrame || (!endOfFrame && co.ResumeFrame > Time.frameCount)) continue;
				if (co.ResumeAt > Time.time || (co.Waiting != null && !co.Waiting.Done)) continue;
				Step (co);
			}
		}
	}
}
