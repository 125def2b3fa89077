/*
 * Removes the attached UI Image on Awake, so it is not drawn in play.
 */
using UnityEngine;

public class ImageVisible : MonoBehaviour
{
	private void Awake()
	{
		Object.Destroy(GetComponent<UnityEngine.UI.Image>());
	}
}
