/*
 * Runs the rotating equipment selector. The arrow buttons step a slot index around seven positions
 * and rotate this object to that slot's angle. When a rotation finishes on a locked slot, it keeps
 * stepping in the last direction until it reaches an unlocked one. Slot indices map to equipment
 * data indices through kigu_get, which Get_kiguNam applies for other classes.
 */
using UnityEngine;

public class Kigu_All : MonoBehaviour {

	// 機具スプライト
	[SerializeField]
	private GameObject[] _kiguObj;

	// ロックスプライト
	[SerializeField]
	private GameObject[] _rookObj;

	// 左ボタン
	[SerializeField]
	private GameObject _btn_left;

	// 右ボタン
	[SerializeField]
	private GameObject _btn_right;


	public static float MoveSpeed = 0.2f;

	// 何番目の機具か
	private int _kiguNam;

	// 右か左
	private bool _hou;

	private Sprite rookImage;

	private int _kigu_cnt;

	// 機具左右座標
	private readonly int[] _rotation = { 0, 51, 102, 153, 204, 255, 306  };


	void Awake(){
		_kiguNam = 0;
		_hou = true;
	}


	// Use this for initialization
	void Start () {
		syoki ();
	}

	// 状態初期化
	private void syoki(){
		_kigu_cnt = 0;
		for (int i = 0; i < _kiguObj.Length; i++) {

			int idx = kigu_get (i);
			// ロックされていたら
			if (DateManager.Kigu_Level [idx] < 1) {
				_rookObj [i].SetActive (true);
				_kiguObj [i].SetActive (false);
			} else {
				_rookObj [i].SetActive (false);
				_kiguObj [i].SetActive (true);
				_kigu_cnt++;
			}
		}


		// 機具が１つの場合、ボタン削除
		if (_kigu_cnt == 1) {
			_btn_left.SetActive (false);
			_btn_right.SetActive (false);
		}
	}

	// 正しい機具途離陸
	private int kigu_get(int i){
		int toRi;
		// 包丁　要　逆
		if (i == 6) {
			toRi = 7;
		} else {
			toRi = i;
		}
		return toRi;
	}


	// 機具のチェック
	private void kigu_Chk(){

		int trigetRot = _rotation [_kiguNam];

		// 機具のチェック
		iTween.RotateTo(gameObject, iTween.Hash(
			"z", trigetRot,
			"time", MoveSpeed,
			"easetype", iTween.EaseType.linear,
			"oncomplete", "CompleteHandler")
		);
	}

	void CompleteHandler(){
		int idx = kigu_get (_kiguNam);
		if (DateManager.Kigu_Level [idx] < 1) {
			// _hou holds the last arrow pressed; for example, a right press that lands on locked
			// slot 3 moves on to slot 4 and rotates again.
			if (_hou) {
				right_next ();
			} else {
				left_next ();
			}
			kigu_Chk ();
		}
	}


	// 次の機具に変更
	private void right_next(){
		_kiguNam++;
		if (_kiguNam == _rotation.Length) {
			_kiguNam = 0;
		}}

	// 前の機具に変更
	private void left_next(){
		_kiguNam--;
		if (_kiguNam == -1) {
			_kiguNam = _rotation.Length - 1;
		}
	}


	// 右ボタン
	public void Btn_Rigth(){
		right_next ();
		_hou = true;
		kigu_Chk ();

	}

	// 左ボタン
	public void Btn_Left(){
		left_next ();
		_hou = false;
		kigu_Chk ();
	}

	// 現在の機具NAMを取得
	public int Get_kiguNam(){
		int kiguNam = kigu_get (_kiguNam);
		return kiguNam;
	}


	// アニメーションスタート
	public void Kigu_Anime_Start(){
		_kiguObj [_kiguNam].GetComponent<Animator> ().SetInteger ("Tyouri", 1);
	}
	// アニメーションストップ
	public void Kigu_Anime_Stop(){
		_kiguObj [_kiguNam].GetComponent<Animator> ().SetInteger ("Tyouri", 0);
	}

}
