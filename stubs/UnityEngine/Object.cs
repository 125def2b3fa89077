// Stand-in for the Unity engine: UnityEngine.Object, the base of every engine object.
// Destroyed objects compare equal to null and are false as a bool, as in the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool _destroyed;
		string _name = string.Empty;

		public virtual string name { get { return _name; } set { _name = value; } }

		static bool IsNull (Object o)
		{
			return (object)o == null || o._destroyed;
		}

		public static bool operator == (Object a, Object b)
		{
			bool an = IsNull (a), bn = IsNull (b);
			if (an || bn) return an && bn;
			return ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool (Object o)
		{
			return !IsNull (o);
		}

		public override bool Equals (object other)
		{
			return other is Object o ? this == o : other == null && IsNull (this);
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}

		public override string ToString ()
		{
			// Unity's ToString names the type with its namespace, as in "Cube
			// (UnityEngine.GameObject)"; this stub gives only the bare type name.
			return name + " (" + GetType ().Name + ")";
		}

		// Destroy takes effect at the end of the frame (or after t seconds of game time).
		public static void Destroy (Object obj, float t = 0f)
		{
			if (IsNull (obj)) return;
			Engine.QueueDestroy (obj, t);
		}

		public static void DontDestroyOnLoad (Object obj)
		{
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if (go != null) go.transform.root.gameObject._keepOnLoad = true;
		}

		public static Object FindObjectOfType (Type type)
		{
			foreach (GameObject go in Engine.ActiveObjects ()) {
				foreach (Component c in go.Components) {
					if (type.IsInstanceOfType (c) && c) return c;
				}
			}
			return null;
		}

		public static T FindObjectOfType<T> () where T : Object
		{
			return (T)FindObjectOfType (typeof(T));
		}

		public static Object[] FindObjectsOfType (Type type)
		{
			List<Object> found = new List<Object> ();
			foreach (GameObject go in Engine.ActiveObjects ()) {
				foreach (Component c in go.Components) {
					if (type.IsInstanceOfType (c) && c) found.Add (c);
				}
			}
			return found.ToArray ();
		}

		public static Object Instantiate (Object original)
		{
			return Clone (original, null, null, null);
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			return Clone (original, position, rotation, null);
		}

		public static Object Instantiate (Object original, Transform parent)
		{
			return Clone (original, null, null, parent);
		}

		public static T Instantiate<T> (T original) where T : Object
		{
			return (T)Clone (original, null, null, null);
		}

		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object
		{
			return (T)Clone (original, position, rotation, null);
		}

		public static T Instantiate<T> (T original, Transform parent) where T : Object
		{
			return (T)Clone (original, null, null, parent);
		}

		// Clones the whole hierarchy; references into the clone are pointed at the clone's objects,
		// references outside it are kept. Awake runs on the active clone before this returns.
		static Object Clone (Object original, Vector3? position, Quaternion? rotation, Transform parent)
		{
			// Only a GameObject or a Component can be cloned here: any other Object, such as a
			// Material, fails this cast. Unity's Instantiate copies any Object.
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<object, object> map = new Dictionary<object, object> (ReferenceEqualityComparer.Instance);
			GameObject copy = CopyObject (source, map);
			copy.name = source.name + "(Clone)";
			foreach (KeyValuePair<object, object> pair in new List<KeyValuePair<object, object>> (map)) {
				if (pair.Key is Component from) CopyFields (from, (Component)pair.Value, map);
			}
			Live (copy);
			Engine.Adopt (copy);
			if (parent != null) copy.transform.SetParent (parent, false);
			if (position.HasValue) copy.transform.position = position.Value;
			if (rotation.HasValue) copy.transform.rotation = rotation.Value;
			Engine.Activated (copy);
			return original is GameObject ? copy : (Object)map [original];
		}

		static void Live (GameObject go)
		{
			go._asset = false;
			foreach (Transform child in go.transform.Children) Live (child.gameObject);
		}

		static GameObject CopyObject (GameObject source, Dictionary<object, object> map)
		{
			GameObject copy = new GameObject (source.name, true);
			copy._asset = true;
			copy.tag = source.tag;
			copy.layer = source.layer;
			copy._activeSelf = source._activeSelf;
			map [source] = copy;
			map [source.transform] = copy.transform;
			foreach (Component c in source.Components) {
				if (c is Transform) continue;
				map [c] = copy.AddComponentInternal (c.GetType ());
			}
			foreach (Transform child in source.transform.Children) {
				GameObject childCopy = CopyObject (child.gameObject, map);
				childCopy.transform.SetParentRaw (copy.transform);
			}
			return copy;
		}

		static void CopyFields (Component from, Component to, Dictionary<object, object> map)
		{
			for (Type t = from.GetType (); t != null && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType) {
				bool engineType = t.Namespace != null && t.Namespace.StartsWith ("UnityEngine");
				foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (f.IsInitOnly || f.IsDefined (typeof(NonSerializedAttribute))) continue;
					if (!engineType && !f.IsPublic && !f.IsDefined (typeof(SerializeField))) continue;
					if (f.IsDefined (typeof(EngineStateAttribute))) continue;
					f.SetValue (to, Remap (f.GetValue (from), map));
				}
			}
		}

		static object Remap (object value, Dictionary<object, object> map)
		{
			if (value == null) return null;
			if (map.TryGetValue (value, out object mapped)) return mapped;
			if (value is Array array) {
				Array copy = (Array)array.Clone ();
				for (int i = 0; i < copy.Length; i++) copy.SetValue (Remap (array.GetValue (i), map), i);
				return copy;
			}
			if (value is IList list && value.GetType ().IsGenericType) {
				IList copy = (IList)Activator.CreateInstance (value.GetType ());
				foreach (object item in list) copy.Add (Remap (item, map));
				return copy;
			}
			// Any other reference, such as a plain serializable class or a Dictionary, is shared
			// with the original here. Unity gives the clone its own copy of a serializable class
			// and leaves fields it does not serialize at their defaults.
			return value;
		}
	}

	// Marks a stand-in field that belongs to the running object and is not copied by Instantiate.
	[AttributeUsage (AttributeTargets.Field)]
	internal class EngineStateAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class SerializeField : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class RangeAttribute : Attribute
	{
		public RangeAttribute (float min, float max)
		{
		}
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class MultilineAttribute : Attribute
	{
	}
}
