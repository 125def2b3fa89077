using UnityEngine;

/// <summary>
/// Removes the Image on load, leaving the object without a visible image.
/// </summary>
public class ImageVisible : MonoBehaviour
{
	private void Awake()
	{
		UnityEngine.UI.Image component = GetComponent<UnityEngine.UI.Image>();
		Object.Destroy(component);
	}
}
