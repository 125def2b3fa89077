// Stand-in for the Unity engine: Transform and RectTransform (2D hierarchy: position and scale,
// world position follows the parents' positions and scales; rotation is kept but does not turn children).
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		[EngineState] Transform _parent;
		[EngineState] readonly List<Transform> _children = new List<Transform> ();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Quaternion localRotation = Quaternion.identity;

		internal List<Transform> Children { get { return _children; } }

		public Transform parent {
			get { return _parent; }
			set { SetParent (value, true); }
		}

		public Transform root {
			get {
				Transform t = this;
				while (t._parent != null) t = t._parent;
				return t;
			}
		}

		public void SetParent (Transform p)
		{
			SetParent (p, true);
		}

		public void SetParent (Transform p, bool worldPositionStays)
		{
			Vector3 world = position;
			Vector3 scale = lossyScale;
			bool was = gameObject.activeInHierarchy;
			if (_parent == null) Engine.Unroot (gameObject);
			SetParentRaw (p);
			if (_parent == null && !gameObject._asset) Engine.Adopt (gameObject);
			if (worldPositionStays) {
				position = world;
				Vector3 ps = _parent != null ? _parent.lossyScale : Vector3.one;
				localScale = new Vector3 (Div (scale.x, ps.x), Div (scale.y, ps.y), Div (scale.z, ps.z));
			}
			bool now = gameObject.activeInHierarchy;
			if (!was && now) Engine.Activated (gameObject);
			if (was && !now) Engine.Deactivated (gameObject);
		}

		internal void SetParentRaw (Transform p)
		{
			if (_parent != null) _parent._children.Remove (this);
			_parent = p;
			if (p != null) {
				p._children.Add (this);
				gameObject._asset = p.gameObject._asset;
			}
		}

		static float Div (float a, float b)
		{
			return b == 0f ? a : a / b;
		}

		public Vector3 lossyScale {
			get {
				Vector3 s = localScale;
				for (Transform t = _parent; t != null; t = t._parent) s = Vector3.Scale (s, t.localScale);
				return s;
			}
		}

		public Vector3 position {
			get {
				if (_parent == null) return localPosition;
				return _parent.position + Vector3.Scale (_parent.lossyScale, localPosition);
			}
			set {
				if (_parent == null) {
					localPosition = value;
					return;
				}
				Vector3 ps = _parent.lossyScale;
				Vector3 d = value - _parent.position;
				localPosition = new Vector3 (Div (d.x, ps.x), Div (d.y, ps.y), Div (d.z, ps.z));
			}
		}

		public Quaternion rotation {
			get {
				Vector3 e = localRotation.eulerAngles;
				// Unity combines the parents' rotations as quaternions. Adding Euler angles, as
				// here and in the setter, matches that in general only when all rotations turn
				// about one shared axis, such as z alone in 2D.
				for (Transform t = _parent; t != null; t = t._parent) e += t.localRotation.eulerAngles;
				return Quaternion.Euler (e);
			}
			set {
				Vector3 e = value.eulerAngles;
				for (Transform t = _parent; t != null; t = t._parent) e -= t.localRotation.eulerAngles;
				localRotation = Quaternion.Euler (e);
			}
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler (value); } }

		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler (value); } }

		// Finds a child by name or by a "a/b/c" path below this transform, inactive ones included.
		public Transform Find (string path)
		{
			Transform t = this;
			foreach (string part in path.Split ('/')) {
				Transform next = null;
				foreach (Transform child in t._children) {
					if (child.name == part && !child._destroyed) {
						next = child;
						break;
					}
				}
				if (next == null) return null;
				t = next;
			}
			return t;
		}

		// The path of names from the root, as the host prints it.
		public string Path ()
		{
			return _parent == null ? name : _parent.Path () + "/" + name;
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta = new Vector2 (100f, 100f);
	}
}
