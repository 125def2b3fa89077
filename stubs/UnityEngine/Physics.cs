// Stand-in for the Unity engine: renderers, cameras and 2D colliders. Nothing is drawn; a camera
// maps screen points to world points one to one, and OverlapPoint tests the colliders' boxes.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
		public int sortingOrder;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class Camera : Behaviour
	{
		public static Camera main {
			get {
				GameObject go = GameObject.FindWithTag ("MainCamera");
				return go != null ? go.GetComponent<Camera> () : null;
			}
		}

		// The camera rendering now: the main camera while OnWillRenderObject runs.
		public static Camera current { get; internal set; }

		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			return position;
		}

		public Vector3 WorldToScreenPoint (Vector3 position)
		{
			return position;
		}
	}

	public class Collider : Behaviour
	{
	}

	public class Collider2D : Behaviour
	{
		public Vector2 offset;

		internal virtual bool Contains (Vector2 point)
		{
			return false;
		}
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = Vector2.one;

		internal override bool Contains (Vector2 point)
		{
			Vector3 scale = transform.lossyScale;
			Vector3 centre = transform.position + Vector3.Scale (scale, offset);
			return Mathf.Abs (point.x - centre.x) <= Mathf.Abs (size.x * scale.x) / 2f && Mathf.Abs (point.y - centre.y) <= Mathf.Abs (size.y * scale.y) / 2f;
		}
	}

	public static class Physics2D
	{
		// The enabled collider of an active object under the point, the last drawn (topmost) first.
		public static Collider2D OverlapPoint (Vector2 point)
		{
			Collider2D hit = null;
			foreach (GameObject go in Engine.ActiveObjects ()) {
				foreach (Collider2D c in go.GetComponents<Collider2D> ()) {
					if (c.enabled && c.Contains (point)) hit = c;
				}
			}
			return hit;
		}
	}

	[System.AttributeUsage (System.AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : System.Attribute
	{
		public RequireComponent (System.Type type)
		{
		}
	}
}
