using UnityEngine;

public class Partcle_destroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}

	// パーティクルアニメーション終わった
	public void Self_destroy(){
		// Meant to be called from an animation event at the end of the particle animation.
		Destroy (this.gameObject);
	}
}
