// Stand-in for the Unity engine's UI (UnityEngine.UI): graphics with a colour, texts and images.
// Nothing is drawn; the host prints what is visible.
namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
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
	}
}
