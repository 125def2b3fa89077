// Stand-in for the iTween tweening library: MoveTo, ScaleTo, RotateTo and ValueTo driven by a
// component on the tweened object. A tween runs over "time" seconds after "delay", eased by
// "easetype", repeats by "looptype", sends "onupdate" with the value (ValueTo) and "oncomplete"
// (with "oncompleteparams") to the tweened object, or to "oncompletetarget". A new tween of the
// same kind on an object replaces the old one.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		easeInQuad, easeOutQuad, easeInOutQuad, easeInCubic, easeOutCubic, easeInOutCubic,
		easeInQuart, easeOutQuart, easeInOutQuart, easeInSine, easeOutSine, easeInOutSine,
		easeInExpo, easeOutExpo, easeInOutExpo, easeInBack, easeOutBack, easeInOutBack,
		easeOutBounce, linear, spring
	}

	public enum LoopType
	{
		none, loop, pingPong
	}

	string _kind;
	Hashtable _args;
	float _time, _delay, _elapsed;
	EaseType _ease;
	LoopType _loop;
	bool _local, _forward = true;
	Vector3[] _points;
	float _from, _to;

	public static Hashtable Hash (params object[] args)
	{
		Hashtable table = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2) table [args [i]] = args [i + 1];
		return table;
	}

	public static void MoveTo (GameObject target, Hashtable args)
	{
		Launch (target, "move", args);
	}

	public static void ScaleTo (GameObject target, Hashtable args)
	{
		Launch (target, "scale", args);
	}

	public static void RotateTo (GameObject target, Hashtable args)
	{
		Launch (target, "rotate", args);
	}

	public static void ValueTo (GameObject target, Hashtable args)
	{
		Launch (target, "value", args);
	}

	static void Launch (GameObject target, string kind, Hashtable args)
	{
		foreach (iTween old in target.GetComponents<iTween> ()) {
			if (old._kind == kind) Destroy (old);
		}
		iTween tween = target.AddComponent<iTween> ();
		tween._kind = kind;
		tween._args = args;
		// A "speed" argument is ignored here, so the tween takes 1 second unless "time" is given.
		// iTween works the duration out from "speed" when it is given instead of "time".
		tween._time = args.Contains ("time") ? Convert.ToSingle (args ["time"]) : 1f;
		tween._delay = args.Contains ("delay") ? Convert.ToSingle (args ["delay"]) : 0f;
		tween._ease = Ease (args ["easetype"]);
		tween._loop = args ["looptype"] is LoopType l ? l : args ["looptype"] is string s && Enum.TryParse (s, true, out l) ? l : LoopType.none;
		tween._local = args ["islocal"] is bool b && b;
		tween.Prepare ();
	}

	static EaseType Ease (object value)
	{
		EaseType e;
		if (value is EaseType given) return given;
		if (value is string name && Enum.TryParse (name, true, out e)) return e;
		// Ease names that iTween has but this enum lacks, such as easeInCirc or easeOutElastic,
		// fall back to easeOutExpo here instead of getting their own curve.
		return EaseType.easeOutExpo;
	}

	// The points the tween passes, from where the object is now.
	void Prepare ()
	{
		Transform t = transform;
		switch (_kind) {
		case "value":
			_from = Convert.ToSingle (_args ["from"]);
			_to = Convert.ToSingle (_args ["to"]);
			break;
		case "move":
			Vector3 now = _local ? t.localPosition : t.position;
			List<Vector3> points = new List<Vector3> { now };
			if (_args ["path"] is Vector3[] path) points.AddRange (path);
			else if (_args ["path"] is Transform[] nodes) foreach (Transform n in nodes) points.Add (n.position);
			else points.Add (Target (now, "position"));
			if (points.Count > 2 && points [1] == now) points.RemoveAt (0);
			_points = points.ToArray ();
			break;
		case "scale":
			_points = new [] { t.localScale, Target (t.localScale, "scale") };
			break;
		case "rotate":
			Vector3 angles = _local ? t.localEulerAngles : t.eulerAngles;
			_points = new [] { angles, Target (angles, "rotation") };
			break;
		}
	}

	// "position"/"scale"/"rotation" as a Vector3 or a Transform, or single axes "x", "y", "z".
	Vector3 Target (Vector3 now, string key)
	{
		object v = _args [key];
		if (v is Vector3 vector) return vector;
		if (v is Transform tr) return key == "scale" ? tr.localScale : key == "rotation" ? tr.eulerAngles : tr.position;
		if (_args.Contains ("x")) now.x = Convert.ToSingle (_args ["x"]);
		if (_args.Contains ("y")) now.y = Convert.ToSingle (_args ["y"]);
		if (_args.Contains ("z")) now.z = Convert.ToSingle (_args ["z"]);
		return now;
	}

	void Update ()
	{
		_elapsed += Time.deltaTime;
		if (_elapsed < _delay) return;
		float p = _time <= 0f ? 1f : Mathf.Clamp01 ((_elapsed - _delay) / _time);
		Apply (Eased (_forward ? p : 1f - p));
		if (p < 1f) return;
		if (_loop == LoopType.none) {
			Destroy (this);
		} else {
			_elapsed = _delay;
			if (_loop == LoopType.pingPong) _forward = !_forward;
		}
		Send ("oncomplete", "oncompletetarget", _args ["oncompleteparams"]);
	}

	void Apply (float e)
	{
		Transform t = transform;
		switch (_kind) {
		case "value":
			// Only a value tween sends "onupdate" here. iTween also sends it every frame for move,
			// scale and rotate tweens.
			Send ("onupdate", "onupdatetarget", _from + (_to - _from) * e);
			break;
		case "move":
			Vector3 at = Along (e);
			if (_local) t.localPosition = at;
			else t.position = at;
			break;
		case "scale":
			t.localScale = Along (e);
			break;
		case "rotate":
			if (_local) t.localEulerAngles = Along (e);
			else t.eulerAngles = Along (e);
			break;
		}
	}

	// A point along the straight segments between the points.
	Vector3 Along (float e)
	{
		// iTween passes through "path" points along a smooth curve, not along these straight
		// lines.
		int segments = _points.Length - 1;
		float f = e * segments;
		int i = Mathf.Clamp (Mathf.FloorToInt (f), 0, segments - 1);
		return Vector3.LerpUnclamped (_points [i], _points [i + 1], f - i);
	}

	void Send (string key, string targetKey, object value)
	{
		if (!(_args [key] is string method)) return;
		GameObject target = _args [targetKey] as GameObject ?? gameObject;
		target.SendMessage (method, value, SendMessageOptions.DontRequireReceiver);
	}

	float Eased (float p)
	{
		const float s = 1.70158f;
		switch (_ease) {
		case EaseType.linear: return p;
		case EaseType.easeInQuad: return p * p;
		case EaseType.easeOutQuad: return p * (2f - p);
		case EaseType.easeInOutQuad: return p < 0.5f ? 2f * p * p : -1f + (4f - 2f * p) * p;
		case EaseType.easeInCubic: return p * p * p;
		case EaseType.easeOutCubic: return 1f + Mathf.Pow (p - 1f, 3f);
		case EaseType.easeInOutCubic: return p < 0.5f ? 4f * p * p * p : 1f + 4f * Mathf.Pow (p - 1f, 3f);
		case EaseType.easeInQuart: return p * p * p * p;
		case EaseType.easeOutQuart: return 1f - Mathf.Pow (p - 1f, 4f);
		case EaseType.easeInOutQuart: return p < 0.5f ? 8f * Mathf.Pow (p, 4f) : 1f - 8f * Mathf.Pow (p - 1f, 4f);
		case EaseType.easeInSine: return 1f - Mathf.Cos (p * Mathf.PI / 2f);
		case EaseType.easeOutSine: return Mathf.Sin (p * Mathf.PI / 2f);
		case EaseType.easeInOutSine: return (1f - Mathf.Cos (p * Mathf.PI)) / 2f;
		case EaseType.easeInExpo: return p <= 0f ? 0f : Mathf.Pow (2f, 10f * (p - 1f));
		case EaseType.easeInOutExpo: return p < 0.5f ? Mathf.Pow (2f, 20f * p - 10f) / 2f : (2f - Mathf.Pow (2f, -20f * p + 10f)) / 2f;
		case EaseType.easeInBack: return p * p * ((s + 1f) * p - s);
		case EaseType.easeOutBack: return 1f + (s + 1f) * Mathf.Pow (p - 1f, 3f) + s * Mathf.Pow (p - 1f, 2f);
		case EaseType.easeInOutBack: return p < 0.5f ? Mathf.Pow (2f * p, 2f) * ((s * 1.525f + 1f) * 2f * p - s * 1.525f) / 2f : (Mathf.Pow (2f * p - 2f, 2f) * ((s * 1.525f + 1f) * (p * 2f - 2f) + s * 1.525f) + 2f) / 2f;
		case EaseType.easeOutBounce: return Bounce (p);
		case EaseType.spring: return p + Mathf.Sin (p * Mathf.PI * 2.5f) * (1f - p) * 0.2f;
		default: return p >= 1f ? 1f : 1f - Mathf.Pow (2f, -10f * p);
		}
	}

	static float Bounce (float p)
	{
		if (p < 1f / 2.75f) return 7.5625f * p * p;
		if (p < 2f / 2.75f) return 7.5625f * (p -= 1.5f / 2.75f) * p + 0.75f;
		if (p < 2.5f / 2.75f) return 7.5625f * (p -= 2.25f / 2.75f) * p + 0.9375f;
		return 7.5625f * (p -= 2.625f / 2.75f) * p + 0.984375f;
	}
}
