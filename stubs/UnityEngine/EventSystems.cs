// Stand-in for the Unity engine's event system (UnityEngine.EventSystems): pointer events sent to
// the object the host points at, in the engine's order (enter, down, begin drag, drag, drop, end
// drag, up).
namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
		public Vector2 position;
		public Camera pressEventCamera;
		public GameObject pointerDrag;
		public GameObject pointerEnter;
	}

	public interface IEventSystemHandler { }
	public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter (PointerEventData eventData); }
	public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown (PointerEventData eventData); }
	public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp (PointerEventData eventData); }
	public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag (PointerEventData eventData); }
	public interface IDragHandler : IEventSystemHandler { void OnDrag (PointerEventData eventData); }
	public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag (PointerEventData eventData); }
	public interface IDropHandler : IEventSystemHandler { void OnDrop (PointerEventData eventData); }

	public static class EventSystem
	{
		static T[] Handlers<T> (GameObject go)
		{
			return go != null && Hittable (go) ? go.GetComponents<T> () : new T[0];
		}

		// An active object the pointer can hit: one with 2D colliders needs an enabled one.
		public static bool Hittable (GameObject go)
		{
			if (!go.activeInHierarchy) return false;
			Collider2D[] colliders = go.GetComponents<Collider2D> ();
			foreach (Collider2D c in colliders) {
				if (c.enabled) return true;
			}
			return colliders.Length == 0;
		}

		static PointerEventData Data (GameObject go)
		{
			return new PointerEventData { position = go.transform.position, pressEventCamera = Camera.main, pointerEnter = go };
		}

		// A tap: the pointer enters the object, presses and releases on it.
		public static void Tap (GameObject go)
		{
			PointerEventData data = Data (go);
			foreach (IPointerEnterHandler h in Handlers<IPointerEnterHandler> (go)) h.OnPointerEnter (data);
			foreach (IPointerDownHandler h in Handlers<IPointerDownHandler> (go)) h.OnPointerDown (data);
			foreach (IPointerUpHandler h in Handlers<IPointerUpHandler> (go)) h.OnPointerUp (data);
		}

		// A drag from one object, dropped on another.
		public static void Drag (GameObject from, GameObject to)
		{
			PointerEventData data = Data (from);
			data.pointerDrag = from;
			foreach (IPointerDownHandler h in Handlers<IPointerDownHandler> (from)) h.OnPointerDown (data);
			foreach (IBeginDragHandler h in Handlers<IBeginDragHandler> (from)) h.OnBeginDrag (data);
			data.position = to.transform.position;
			foreach (IDragHandler h in Handlers<IDragHandler> (from)) h.OnDrag (data);
			foreach (IDropHandler h in Handlers<IDropHandler> (to)) h.OnDrop (data);
			foreach (IEndDragHandler h in Handlers<IEndDragHandler> (from)) h.OnEndDrag (data);
			foreach (IPointerUpHandler h in Handlers<IPointerUpHandler> (from)) h.OnPointerUp (data);
		}
	}
}
