/*
 * Base class for UI views on a RectTransform. CachedRectTransform looks the component up on first
 * use and reuses it afterwards. Title returns an empty string and ignores writes unless a subclass
 * overrides it.
 */
using UnityEngine;

[RequireComponent(typeof(RectTransform))]
public class ViewController : MonoBehaviour
{
	private RectTransform cachedRectTransform;

	public RectTransform CachedRectTransform
	{
		get
		{
			if (this.cachedRectTransform == null)
			{
				this.cachedRectTransform = GetComponent<RectTransform>();
			}
			return this.cachedRectTransform;
		}
	}

	public virtual string Title
	{
		get
		{
			return string.Empty;
		}
		set
		{ }
	}
}
