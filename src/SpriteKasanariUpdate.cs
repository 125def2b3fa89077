using UnityEngine;

public class SpriteKasanariUpdate : MonoBehaviour {

	Transform _obj;

	// Use this for initialization
	void Start () {
		_obj = gameObject.transform;
	}
	
	// Update is called once per frame
	void Update () {
		// Keeps z equal to y every frame, so depth follows vertical movement.
		_obj.localPosition = new Vector3 (_obj.localPosition.x, _obj.localPosition.y, _obj.localPosition.y);
	}
}
