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
		string _text = string.Empty;
		public int fontSize = 14;

		// Given null, the engine's Text keeps an empty string.
		public string text { get { return _text; } set { _text = value ?? string.Empty; } }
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

namespace UnityEngine.Events
{
	// A list of handlers, as a scene wires a UI event to a script's method.
	public class UnityEvent<T0>
	{
		readonly System.Collections.Generic.List<System.Action<T0>> _calls = new System.Collections.Generic.List<System.Action<T0>> ();

		public void AddListener (System.Action<T0> call)
		{
			_calls.Add (call);
		}

		public void Invoke (T0 arg)
		{
			foreach (System.Action<T0> call in _calls.ToArray ()) call (arg);
		}
	}
}

namespace UnityEngine.UI
{
	// A text field: setting its text, by typing or from code, tells onValueChanged.
	public class InputField : Behaviour
	{
		public readonly Events.UnityEvent<string> onValueChanged = new Events.UnityEvent<string> ();
		string _text = string.Empty;

		public string text {
			get { return _text; }
			set {
				value = value ?? string.Empty;
				if (_text == value) return;
				_text = value;
				onValueChanged.Invoke (value);
			}
		}
	}
}
