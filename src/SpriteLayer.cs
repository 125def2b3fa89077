using UnityEngine;

public class SpriteLayer : MonoBehaviour {

	private Renderer _rendere;

	void Awake(){
		_rendere = GetComponent<Renderer>();
	}
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		replacement ();
	}

	void replacement(){
		// Higher sprites draw behind lower ones; the y is scaled by 1000 to keep sub-unit steps
		// apart, e.g. y 1.234 gives order -1234.
		_rendere.sortingOrder = (int)(transform.position.y * 1000) * -1;
	}

}
