/*
 * Drives the ingredient selection panel on the development screen. Opening the panel hides the
 * select button and readies the panel and the plate. Closing it checks whether any ingredient slot
 * holds a value of 0 or more. That result toggles _btn_kaihatu_off and the picture button, sets
 * the static KaihatuMainManager.KaihatuBtn_onoff flag that KaihatuMainManager reads before
 * starting, and starts or stops the arrow tweens.
 */
using UnityEngine;

public class KaihatuCanvasManager : MonoBehaviour {

	// 素材選択キャンバス
	[SerializeField]
	private GameObject zairyouSerect;

	// 素材選択キャンバススクリプト
	[SerializeField]
	private ZairyouSerect _zairyouSerectScprit;

	[SerializeField]
	private Zairyou_Osara _zairyou_Osara;

	[SerializeField]
	private iTweenPoyonPoyon _btn_kaihatu_itween;

	[SerializeField]
	private GameObject _btn_kaihatu_off;

	[SerializeField]
	private GameObject _btn_Zairyou;

	[SerializeField]
	private GameObject _gazouBtn;

	[SerializeField]
	private iTweenPoyonPoyon _btn_left_itween;


	[SerializeField]
	private iTweenPoyonPoyon _btn_right_itween;


	void Awake(){

		// 素材セレクト初期化
		_zairyouSerectScprit.Syoki();

		zairyouSerect.SetActive (false);
	}

	void Start () {
		_btn_left_itween.iTween_Play (false);

		_btn_right_itween.iTween_Play (false);

	}


	// 素材セレクトボタン押した
	public void Btn_ZairyouSerect(){
		zairyouSerect.SetActive (true);

		// 素材キャンバス開ける設定
		_zairyouSerectScprit.Open_Set ();

		// 素材お皿初期位置設定
		_zairyou_Osara.Zairyou_zahyou_Set ();

		// 素材セレクトボタン削除
		_btn_Zairyou.SetActive(false);
		AudioManager.Instance.PlaySE ("SE0");
	}


	// 素材セレクト閉じるボタン押した
	public void Btn_ZairyouExit(){
		zairyouSerect.SetActive (false);
		AudioManager.Instance.PlaySE ("SE0");

		// 何かデータがあったか調べる
		int[] serectZairyou = _zairyouSerectScprit.Get_serectZairyou ();
		bool nashiFlg = true;
		for (int i = 0; i < serectZairyou.Length; i++) {
			// A slot counts as filled at 0 or above; for example {-1, 3, -1} enables development.
			if (serectZairyou [i] >= 0) {
				// 何かあった
				nashiFlg = false;
				break;
			}
		}



		if (!nashiFlg) {
			// 開発ボタン削除
			_btn_kaihatu_off.SetActive (false);
			KaihatuMainManager.KaihatuBtn_onoff = true;
			_btn_Zairyou.SetActive (true);
			_gazouBtn.SetActive (false);
			_btn_left_itween.iTween_Play (true);
			_btn_right_itween.iTween_Play (true);
		} else {
			// 開発ボタン削除
			_btn_kaihatu_off.SetActive (true);
			KaihatuMainManager.KaihatuBtn_onoff = false;
			_btn_Zairyou.SetActive (true);
			_gazouBtn.SetActive (true);
			_btn_left_itween.iTween_Play (false);
			_btn_right_itween.iTween_Play (false);
		}

		// This runs after either branch, so the develop button pulses only when something is
		// selected.
		_btn_kaihatu_itween.iTween_Play (!nashiFlg);
	}

}
