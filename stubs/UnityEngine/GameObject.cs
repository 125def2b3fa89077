// Stand-in for the Unity engine: GameObject, its components, activation, lookups and messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Imitates Unity's GameObject; AddComponent and changes of activation go through Engine, which
	/// sends Awake, OnEnable and OnDisable.
	/// </summary>
	public enum SendMessageOptions
	{
		RequireReceiver,
		DontRequireReceiver
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> Components = new List<Component> ();
		internal bool _activeSelf = true;
		// A prefab asset (or a clone being built) is not part of the scene and gets no messages.
		internal bool _asset;
		internal bool _keepOnLoad;
		Transform _transform;

		public string tag = "Untagged";
		public int layer;

		public GameObject () : this ("New Game Object")
		{
		}

		public GameObject (string name) : this (name, false)
		{
			Engine.Adopt (this);
			Engine.Activated (this);
		}

		internal GameObject (string name, bool raw)
		{
			this.name = name;
			// Every object here gets a RectTransform as its transform, unlike Unity, where a plain
			// GameObject gets a Transform.
			_transform = new RectTransform ();
			_transform.gameObject = this;
			Components.Add (_transform);
		}

		public Transform transform { get { return _transform; } }

		public GameObject gameObject { get { return this; } }

		public bool activeInHierarchy {
			get {
				if (_asset || _destroyed || !_activeSelf) return false;
				Transform p = _transform.parent;
				return p == null || p.gameObject.activeInHierarchy;
			}
		}

		public void SetActive (bool value)
		{
			if (_activeSelf == value) return;
			bool was = activeInHierarchy;
			_activeSelf = value;
			bool now = activeInHierarchy;
			if (!was && now) Engine.Activated (this);
			if (was && !now) Engine.Deactivated (this);
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof(T));
		}

		public Component AddComponent (Type type)
		{
			Component c = AddComponentInternal (type);
			if (activeInHierarchy) Engine.Activated (this);
			return c;
		}

		internal Component AddComponentInternal (Type type)
		{
			if (type == typeof(Transform) || type == typeof(RectTransform)) return _transform;
			Component c = (Component)Activator.CreateInstance (type, true);
			c.gameObject = this;
			Components.Add (c);
			return c;
		}

		public T GetComponent<T> ()
		{
			return (T)(object)GetComponent (typeof(T));
		}

		public Component GetComponent (Type type)
		{
			foreach (Component c in Components) {
				if (type.IsInstanceOfType (c) && !c._destroyed) return c;
			}
			return null;
		}

		public Component GetComponent (string type)
		{
			foreach (Component c in Components) {
				if (c.GetType ().Name == type && !c._destroyed) return c;
			}
			return null;
		}

		public T[] GetComponents<T> ()
		{
			List<T> found = new List<T> ();
			foreach (Component c in Components) {
				if (c is T t && !c._destroyed) found.Add (t);
			}
			return found.ToArray ();
		}

		public T GetComponentInChildren<T> (bool includeInactive = false)
		{
			T[] all = GetComponentsInChildren<T> (includeInactive);
			return all.Length > 0 ? all [0] : default(T);
		}

		public T[] GetComponentsInChildren<T> (bool includeInactive = false)
		{
			List<T> found = new List<T> ();
			Collect (this, includeInactive, found);
			return found.ToArray ();
		}

		static void Collect<T> (GameObject go, bool includeInactive, List<T> found)
		{
			if (!includeInactive && !go.activeInHierarchy) return;
			found.AddRange (go.GetComponents<T> ());
			foreach (Transform child in go.transform.Children) Collect (child.gameObject, includeInactive, found);
		}

		public void SendMessage (string methodName)
		{
			SendMessage (methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage (string methodName, SendMessageOptions options)
		{
			SendMessage (methodName, null, options);
		}

		public void SendMessage (string methodName, object value)
		{
			SendMessage (methodName, value, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage (string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			if (activeInHierarchy) {
				foreach (Component c in Components.ToArray ()) {
					if (c is MonoBehaviour b && !b._destroyed) received |= Engine.Call (b, methodName, value);
				}
			}
			if (!received && options == SendMessageOptions.RequireReceiver) {
				Debug.LogError ("SendMessage " + methodName + " has no receiver on " + name);
			}
		}

		public void BroadcastMessage (string methodName)
		{
			BroadcastMessage (methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void BroadcastMessage (string methodName, SendMessageOptions options)
		{
			BroadcastMessage (methodName, null, options);
		}

		public void BroadcastMessage (string methodName, object value, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool received = false;
			foreach (MonoBehaviour b in GetComponentsInChildren<MonoBehaviour> ()) {
				received |= Engine.Call (b, methodName, value);
			}
			if (!received && options == SendMessageOptions.RequireReceiver) {
				Debug.LogError ("BroadcastMessage " + methodName + " has no receiver on " + name);
			}
		}

		public bool CompareTag (string t)
		{
			// Only compares the strings, so an undefined tag gives false in this stub, unlike
			// Unity, which reports the tag as not defined.
			return tag == t;
		}

		// Active objects only; a name with "/" is a path from a root object.
		public static GameObject Find (string name)
		{
			if (name.Contains ("/")) {
				string[] parts = name.TrimStart ('/').Split (new [] { '/' }, 2);
				foreach (GameObject root in Engine.Roots ()) {
					if (root.name != parts [0] || !root.activeInHierarchy) continue;
					Transform t = root.transform.Find (parts [1]);
					if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
				}
				return null;
			}
			foreach (GameObject go in Engine.ActiveObjects ()) {
				if (go.name == name) return go;
			}
			return null;
		}

		public static GameObject FindWithTag (string tag)
		{
			// An undefined tag gives null here, unlike Unity, which throws for a tag that is not
			// defined.
			foreach (GameObject go in Engine.ActiveObjects ()) {
				if (go.tag == tag) return go;
			}
			return null;
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return FindWithTag (tag);
		}
	}
}
