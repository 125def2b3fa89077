/*
 * Moves the object along a four-point iTween path around its position: down-left by half the
 * widths, centre, up-right, centre. The path is built on the first Update, so it uses the position
 * at that frame; loop and ease come from the base class.
 */
using UnityEngine;

public class iTweenUpDown : iTweenBasic {

	[SerializeField] private float haba_UpDown;
	[SerializeField] private float haba_RightLeft;
	private string loop_string;
	private string easetype_string;
	private bool _chk;
	private Vector3[] path = new Vector3[4];


	//------------------------------------------------------

	void Start () {
		
	}

	void Update () {

		// _chk makes syoki run only once.
		if (!_chk) {
			_chk = true;
			syoki();
		}
	}

	void syoki(){
		// At (0,0) with haba_RightLeft 2 and haba_UpDown 4, the points are (-1,-2), (0,0), (1,2),
		// (0,0).
		path [0] = new Vector3 (gameObject.transform.position.x - haba_RightLeft/2.0f, gameObject.transform.position.y - haba_UpDown/2.0f, gameObject.transform.position.z);
		path [1] = new Vector3 (gameObject.transform.position.x , gameObject.transform.position.y, gameObject.transform.position.z);
		path [2] = new Vector3 (gameObject.transform.position.x + haba_RightLeft/2.0f, gameObject.transform.position.y + haba_UpDown/2.0f, gameObject.transform.position.z);
		path [3] = new Vector3 (gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z);


		loop_string = iTween_Loop.ToString();
		easetype_string = iTween_Easetype.ToString();
		iTween_Play(itween_move);

	}


	void CompleteHandler(){

		if (loop_Cnt != -1) {
			loop_Cnt--;

			// At zero, the object returns to the centre.
			if(loop_Cnt == 0){
				iTween_Play (false);
			}
		}

	}

	/// <summary>
	/// 動作開始
	/// </summary>
	/// <param name="chk">アニメーションするかしないか</param>
	public void iTween_Play(bool chk) {
		// False sends the object to path[1], the centre, with the same time, ease and loop
		// settings.
		if (chk) {
			//アニメーションするとき

			//loop movement
			iTween.MoveTo (gameObject, iTween.Hash ("path", path, "time", speed, "looptype", loop_string, "easetype", easetype_string, "delay", delay_Time, "oncomplete", "CompleteHandler"));

		} else {
			//元の位置に戻るとき

			//loop movement
			iTween.MoveTo (gameObject, iTween.Hash ("position",path[1],"time",speed,"looptype",loop_string,"easetype", easetype_string,"delay",delay_Time,"oncomplete", "CompleteHandler"));

		}


	}
}
