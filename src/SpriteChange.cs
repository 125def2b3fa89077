/*
 * Shows a named sprite in an Image. Awake loads the Ryouri1 sprite set so that Start, which runs
 * afterwards, can look up Ryouri1_1 in it.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpriteChange : MonoBehaviour
{
	[SerializeField]
	private Image iconImage;

	void Awake()
	{
		MySpriteManager.Sprite_Ryouri.Load("Ryouri1");
	}

	// Use this for initialization
	void Start ()
	{
		iconImage.sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName("Ryouri1", "Ryouri1_1");
	}

}
