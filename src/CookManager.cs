/*
 * Switches the kitchen area between two prefab-built screens: the cooking screen and the
 * development screen. Each is instantiated as a child of this object and destroyed when left.
 * Main_Open and Main_Close create and remove the cooking screen. Btn_Kaihatu_Open swaps the
 * cooking screen for the development screen and hides the menu and score canvases, and
 * Btn_kaihatu_Exit reverses that. Open_Chk reports whether either screen is currently held.
 */
using UnityEngine;

public class CookManager : MonoBehaviour {

	[SerializeField]
	private GameObject _menuCanvas;

	[SerializeField]
	private GameObject _scoreCanvas;

	// 調理プレファブ
	[SerializeField]
	private GameObject _cookMainManagerPre;
	// 開発メインプレファブ
	[SerializeField]
	private GameObject _kaihatuMainManagerPre;

	[SerializeField]
	private HelpChkMangaer _helpChkMangaer;

	// 調理メイン
	private GameObject _cookMainManager;


	// 開発メイン
	private GameObject _kaihatuMainManager;


	void Awake(){

	}


	// Use this for initialization
	void Start () {
	
	}


	// 調理する食材選ぶ
	private void tyouri_Open(){
		
		// The object is spawned at the origin, then reparented and given local position zero and
		// scale one, so it sits exactly on this object whatever its transform.
		_cookMainManager = Instantiate (_cookMainManagerPre, new Vector3 (0f, 0f, 0f), Quaternion.identity) as GameObject;
		_cookMainManager.transform.parent = gameObject.transform;
		_cookMainManager.transform.localScale = new Vector3 (1f, 1f, 1f);
		_cookMainManager.transform.localPosition = new Vector3 (0f, 0f, 0f);

		_cookMainManager.SetActive (true);

		// ヘルプチェック
		_helpChkMangaer.Syoki_Set (1);
	}

	// メインを開く
	public void Main_Open(){
		tyouri_Open ();
	}

	// メインを閉じる
	public void Main_Close(){
		Destroy (_cookMainManager);
	}

	// 開発ボタン押した
	public void Btn_Kaihatu_Open(){
		_menuCanvas.SetActive (false);
		_scoreCanvas.SetActive (false);
		Destroy (_cookMainManager);
		_kaihatuMainManager = Instantiate (_kaihatuMainManagerPre, new Vector3 (0f, 0f, 0f), Quaternion.identity) as GameObject;
		_kaihatuMainManager.transform.parent = gameObject.transform;
		_kaihatuMainManager.transform.localScale = new Vector3 (1f, 1f, 1f);
		_kaihatuMainManager.transform.localPosition = new Vector3 (0f, 0f, 0f);

		_kaihatuMainManager.SetActive (true);
		AudioManager.Instance.PlaySE ("SE0");
	}

	// 開発キャンバスエクジット
	public void Btn_kaihatu_Exit(){
		_menuCanvas.SetActive (true);
		_scoreCanvas.SetActive (true);
		Destroy (_kaihatuMainManager);
		tyouri_Open ();

		AudioManager.Instance.PlaySE ("SE0");
	}

	// 、開いているか調べる
	public bool Open_Chk(){
		bool flg = false;
		// Unity's == treats destroyed objects as null, so once Destroy takes effect a closed
		// screen no longer counts as open.
		if (_cookMainManager != null) {
			flg = true;
		} else if (_kaihatuMainManager != null) {
			flg = true;
		}
		return flg;
	}
}
