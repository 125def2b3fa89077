// Stand-in for the Unity engine's UI (UnityEngine.UI): graphics with a colour, texts and images.
// Nothing is drawn; the host prints what is visible.
namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
		public Material material;

		public RectTransform rectTransform { get { return (RectTransform)transform; } }

		// The nearest Canvas above this graphic.
		public Canvas canvas { get { return GetComponentInParent<Canvas> (); } }
	}

	public class Text : Graphic
	{
		public string text = string.Empty;
		public int fontSize = 14;
	}

	public class Image : Graphic
	{
		public Sprite sprite;
		public float fillAmount = 1f;

		// Sizes the image to its sprite; sprites here are blank and sizeless, so nothing changes.
		public void SetNativeSize ()
		{
		}
	}
}

namespace UnityEngine.UI
{
	public class Button : Behaviour
	{
		public bool interactable = true;
	}

	public class ScrollRect : Behaviour
	{
		public RectTransform content;
	}
}

namespace UnityEngine
{
	public class Material : Object
	{
	}

	public class Canvas : Behaviour
	{
	}

	public class CanvasGroup : Behaviour
	{
		public bool blocksRaycasts = true;
		public float alpha = 1f;
	}

	public static class RectTransformUtility
	{
		// Screen and world points are the same in the stand-in.
		public static bool ScreenPointToWorldPointInRectangle (RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
		{
			worldPoint = screenPoint;
			return true;
		}
	}
}
