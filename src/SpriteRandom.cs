/*
 * On start, shows a randomly chosen sprite from the serialized list in the attached Image.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpriteRandom : MonoBehaviour {

	//リソースの画像表示をランダムによってランダムに表示する	
	[SerializeField] Sprite[] _objSprite;

	// Use this for initialization
	void Start () {

		// The int overload excludes the max, giving 0 to Length-1.
		int randomNumber = Random.Range (0, _objSprite.Length);
		Image myImage = GetComponent<Image> ();
		myImage.sprite = _objSprite [randomNumber];
			
	}
	

}
