/*
 * Pulses scale between the starting x scale and bigScale with iTween, using the base-class
 * settings; Awake records the rest scale and either starts or resets.
 */
using UnityEngine;

public class iTweenPoyonPoyon : iTweenBasic {

	[SerializeField] private float bigScale;
	/// <summary>
	/// Only x is recorded; resetting applies it to both x and y.
	/// </summary>
	private float syokiSclase;
	private string loop_string;//エディター上からウインドウから選んだものをstringに変換する
	private string easetype_string;

	// Use this for initialization
	void Awake () {
		syoki();

	}

	void syoki(){
		//ここでやるといいかもしれない。
		syokiSclase = gameObject.transform.localScale.x;

		loop_string = iTween_Loop.ToString();
		easetype_string = iTween_Easetype.ToString();
		iTween_Play(itween_move);

	}


	/// <summary>
	/// Counts completed runs unless loop_Cnt is -1.
	/// </summary>
	void CompleteHandler(){

		if (loop_Cnt != -1) {
			loop_Cnt--;

			if(loop_Cnt == 0){
				iTween_Play (false);
			}
		}

	}

	/// <summary>
	/// 動作開始。
	/// </summary>
	public void iTween_Play(bool chk){

		// False eases back to the rest scale over a fixed 0.2 s.
		if (chk) {
			//アニメーションするとき
			iTween.ScaleTo (gameObject, iTween.Hash ("x", bigScale, "y", bigScale, "time", speed, "easetype", easetype_string, "looptype", loop_string,"delay",delay_Time,"oncomplete", "CompleteHandler"));
		} else {
			//元の大きさになるとき
			iTween.ScaleTo(gameObject, iTween.Hash("x",syokiSclase,"y",syokiSclase,"time",0.2f,"easetype",easetype_string));
		}

	}



}
