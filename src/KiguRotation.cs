/*
 * Endlessly loops an iTween rotation of this object to z 0, taking Kigu_All.MoveSpeed seconds per
 * pass.
 */
using UnityEngine;

public class KiguRotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		iTween.RotateTo(gameObject, iTween.Hash(
			"z", 0,
			"time", Kigu_All.MoveSpeed,
			"looptype", iTween.LoopType.loop
		));
	}
}
