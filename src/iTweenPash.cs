/*
 * On Start, moves the object along the serialized Transform path with iTween, then enables or
 * disables the iTween component according to itween_move.
 */
using UnityEngine;

public class iTweenPash : iTweenBasic {

	[SerializeField] private Transform[] path;
	// Use this for initialization

	void Awake(){

	}

	void Start () {

		syoki();

	}

	void syoki(){
		string iTween_Loops = iTween_Loop.ToString();
		string iTween_Easetypes = iTween_Easetype.ToString();
		iTween.MoveTo(gameObject,iTween.Hash("path",path,
			"time",speed,
			"looptype",iTween_Loops,
			"easetype",iTween_Easetypes,
			"delay",delay_Time,
			"oncomplete","CompleteHandler"));

		iTween_Play(itween_move);
	}

	void CompleteHandler(){

		// -1 skips counting; at zero the iTween component is disabled.
		if (loop_Cnt != -1) {
			loop_Cnt--;

			if(loop_Cnt == 0){
				iTween_Play (false);
			}
		}

	}

	public void iTween_Play(bool chk){
		GetComponent<iTween> ().enabled = chk;
	}
}
