// Stand-in for the Unity engine: sound and animation components (and state machine behaviours). Sound is not played: an
// AudioSource keeps its clip and playing state; an Animator keeps its parameters.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float volume = 1f;
		[EngineState] bool _playing;

		public bool isPlaying { get { return _playing && clip != null; } }

		public void Play ()
		{
			_playing = clip != null;
		}

		public void Stop ()
		{
			_playing = false;
		}

		// A one-shot plays over the current clip; it has ended by the next frame.
		public void PlayOneShot (AudioClip shot)
		{
		}
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public class Animator : Behaviour
	{
		[EngineState] readonly Dictionary<string, object> _parameters = new Dictionary<string, object> ();
		public float speed = 1f;

		// The state machine's behaviours (as the controller asset holds them); a changed integer
		// parameter moves to another state and they hear OnStateEnter.
		public readonly List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour> ();

		public void SetInteger (string name, int value)
		{
			bool changed = GetInteger (name) != value;
			_parameters [name] = value;
			if (changed) foreach (StateMachineBehaviour b in behaviours.ToArray ()) b.OnStateEnter (this, new AnimatorStateInfo (), 0);
		}

		public int GetInteger (string name) { object v; return _parameters.TryGetValue (name, out v) && v is int i ? i : 0; }

		public void SetFloat (string name, float value) { _parameters [name] = value; }

		public float GetFloat (string name) { object v; return _parameters.TryGetValue (name, out v) && v is float f ? f : 0f; }

		public void Play (string state) { _parameters ["state"] = state; }
	}
}

namespace UnityEngine
{
	public class ScriptableObject : Object
	{
	}

	public struct AnimatorStateInfo
	{
	}

	public abstract class StateMachineBehaviour : ScriptableObject
	{
		public virtual void OnStateEnter (Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
		}
	}
}
