using UnityEngine;
using UnityEngine.UI;

public class LanguageInspectorImage : MonoBehaviour {

	[SerializeField] private Sprite[] _sprite;

	// Use this for initialization
	void Awake () {

		// DateManager.Word is used as an index into _sprite, so the array needs a sprite for every
		// value it can take.
		GetComponent<Image> ().sprite = _sprite [DateManager.Word];


	}

	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

    }
}
