/*
 * Moves a character between _target points with iTween. It idles back and forth between points 4
 * and 5, and goes to points 0 to 3 when CafeTimeManger.Suzune_Goto is set. obj_move picks walking
 * or flying from the target index, sets the travel time and the facing, CompleteHandler picks what
 * to do on arrival, and next_ugoki sends the character back to 4 or 5. _target needs at least six
 * entries.
 */
using UnityEngine;

public class Suzune : MonoBehaviour {

	[SerializeField] private Animator _animator;
	[SerializeField] private GameObject[] _target;

	private int _move_target;
	private int _ugoki;


	// Use this for initialization
	void Start () {
		// Begins by walking to point 4.
		obj_move(4);
	
	}
	
	// Update is called once per frame
	void Update () {

		// A request is consumed once, by resetting it to -1. A move still waiting from the last
		// stop is dropped, so it cannot redirect this trip.
		if (CafeTimeManger.Suzune_Goto != -1) {
			CancelInvoke ("next_ugoki");
			obj_move (CafeTimeManger.Suzune_Goto);
			CafeTimeManger.Suzune_Goto = -1;

		}

	}

	private void obj_move(int nam){
		_animator.SetInteger("Ugoki",1);

		// Targets 0 to 3 are flown to (the feeding pattern); any other target is walked to.
		switch (nam) {
		case 0:
		case 1:
		case 2:
		case 3:
			_ugoki = 1;
			break;
		default:
			_ugoki = 0;
			break;
		}

		_move_target = nam;


		Vector3[] pathArray =new Vector3[2];

		pathArray[0] =  gameObject.transform.position;
		pathArray[1] = _target[nam].transform.position;

		float distance = Vector2.Distance(pathArray[0], pathArray[1]);
		float time;

		if (_ugoki == 0) {
			// Walking covers 3 units per second and flying covers 20.
			time = distance / 3;	//歩き
		}else{
			time = distance / 20;	//飛行
		}

		iTween.MoveTo (
			gameObject,
			iTween.Hash (
				"path", pathArray,
				"time", time,
				"easetype","linear",
				"oncomplete", "CompleteHandler"
			)
		);

		float x = pathArray [0].x - pathArray [1].x;

		// A positive x difference means the target is to the left, which uses scale 1; otherwise
		// the scale is -1.
		if (x > 0) {
			sayu (true);
		} else {
			sayu (false);
		}

	}

	void sayu( bool chk){
		if (chk == true) {
			gameObject.transform.localScale = new Vector3(1, 1, 1);
		} else {
			gameObject.transform.localScale = new Vector3(-1, 1, 1);
		}

	}


	void CompleteHandler()
	{
		switch (_ugoki) {
		case 0:
			// Picks 0 to 2 from the frame duration. For 0 and 1 it sets the facing and animation 0
			// and waits nam*2 seconds (0 or 2) before moving on. For 2 it keeps walking at once.
			int nam = (int)(Time.deltaTime*100000000) %3;
			//遊ぶパターン.
			switch (nam) {
			case 0:
			case 1:
				if (nam == 0) {
					sayu (true);
				} else {
					sayu (false);
				}
				_animator.SetInteger ("Ugoki", 0);
				int timer = nam*2;
				Invoke ("next_ugoki", timer);
				break;
			case 2:
				_animator.SetInteger ("Ugoki", 1);
				next_ugoki ();
				break;
			}
			break;
		case 1:
			//ご飯パターン.
			_animator.SetInteger ("Ugoki", 2);
			// When feeding, targets 0 and 2 use scale 1, and 1 and 3 use -1; the next move comes 2
			// seconds later.
			switch (_move_target) {
			case 0:
			case 2:
				sayu (true);
				break;
			case 1:
			case 3:
				sayu (false);
				break;
			}
			Invoke ("next_ugoki",2f);
			break;
		}

	}



	void next_ugoki(){
		// From point 4 it goes to 5; from 5 or any feeding point it goes to 4.
		if (_move_target == 4) {
			obj_move (5);
		} else {
			obj_move (4);
		}

	}

}
