// Stand-in for the Unity engine: Component, Behaviour and MonoBehaviour (Invoke, coroutines, messages).
using System;
using System.Collections;

namespace UnityEngine
{
	public class Component : Object
	{
		[EngineState] internal GameObject _gameObject;

		public GameObject gameObject { get { return _gameObject; } internal set { _gameObject = value; } }

		public Transform transform { get { return _gameObject.transform; } }

		public override string name { get { return _gameObject.name; } set { _gameObject.name = value; } }

		public string tag { get { return _gameObject.tag; } set { _gameObject.tag = value; } }

		public T GetComponent<T> ()
		{
			return _gameObject.GetComponent<T> ();
		}

		public Component GetComponent (Type type)
		{
			return _gameObject.GetComponent (type);
		}

		public T[] GetComponents<T> ()
		{
			return _gameObject.GetComponents<T> ();
		}

		public T GetComponentInChildren<T> (bool includeInactive = false)
		{
			return _gameObject.GetComponentInChildren<T> (includeInactive);
		}

		public T[] GetComponentsInChildren<T> (bool includeInactive = false)
		{
			return _gameObject.GetComponentsInChildren<T> (includeInactive);
		}

		/// <summary>
		/// This stub returns a match even from an inactive GameObject, since it never checks active
		/// state. Unity's GetComponentInParent, by default (includeInactive false), skips
		/// components on inactive GameObjects.
		/// </summary>
		public T GetComponentInParent<T> ()
		{
			for (Transform t = transform; t != null; t = t.parent) {
				T found = t.gameObject.GetComponent<T> ();
				if (found != null) return found;
			}
			return default(T);
		}

		public void SendMessage (string methodName, SendMessageOptions options)
		{
			_gameObject.SendMessage (methodName, null, options);
		}

		public void SendMessage (string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			_gameObject.SendMessage (methodName, value, options);
		}

		public void BroadcastMessage (string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			_gameObject.BroadcastMessage (methodName, value, options);
		}

		public bool CompareTag (string t)
		{
			return _gameObject.tag == t;
		}
	}

	public class Behaviour : Component
	{
		bool _enabled = true;

		public bool enabled {
			get { return _enabled; }
			set {
				if (_enabled == value) return;
				_enabled = value;
				if (this is MonoBehaviour b) Engine.EnabledChanged (b);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		[EngineState] internal bool _awoken, _onEnabled, _started;

		public void Invoke (string methodName, float time)
		{
			Engine.AddInvoke (this, methodName, time);
		}

		public void CancelInvoke ()
		{
			Engine.CancelInvoke (this, null);
		}

		public void CancelInvoke (string methodName)
		{
			Engine.CancelInvoke (this, methodName);
		}

		public bool IsInvoking (string methodName)
		{
			return Engine.IsInvoking (this, methodName);
		}

		public Coroutine StartCoroutine (IEnumerator routine)
		{
			return Engine.StartCoroutine (this, routine);
		}

		public Coroutine StartCoroutine (string methodName, object value = null)
		{
			object result = Engine.CallReturn (this, methodName, value);
			return result is IEnumerator routine ? Engine.StartCoroutine (this, routine) : null;
		}
	}

	public class YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour Owner;
		internal IEnumerator Routine;
		internal bool Stopped, Done;
		internal float ResumeAt;
		internal int ResumeFrame;
		internal bool EndOfFrame;
		internal Coroutine Waiting;
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float Seconds;

		public WaitForSeconds (float seconds)
		{
			Seconds = seconds;
		}
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}
}
