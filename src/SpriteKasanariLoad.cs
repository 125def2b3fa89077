/*
 * Sets this object's local z from its local y once, in Awake, as y * _double + _smallZ. For
 * example, y 2 with the defaults 1 and -10 gives z -8.
 */
using UnityEngine;

public class SpriteKasanariLoad : MonoBehaviour {

	[SerializeField] float _double = 1.0f;
	[SerializeField] float _smallZ = -10;

	void Awake () {
		syoki ();
	}

	void syoki(){
		Transform myTransform = gameObject.transform;
		float tempZ = myTransform.localPosition.y *_double + _smallZ;
		myTransform.localPosition = new Vector3 (myTransform.localPosition.x, myTransform.localPosition.y, tempZ); 
	}

}
