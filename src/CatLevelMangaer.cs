using UnityEngine;

/// <summary>
/// 猫クリック時にバが出て消える
/// 猫管理スクリプトから受け取り1匹1匹に付与する
/// </summary>


public class CatLevelMangaer : MonoBehaviour
{



	//バー表示オブジェクト
	[SerializeField]	private GameObject _catLevelCanvas;

	//バー格納用数
	[SerializeField]	private int _hai_cnt;
	/// <summary>
	/// Slots are indexed by the cat's management number, so it must be below _hai_cnt.
	/// </summary>
	private GameObject[] _obj;

	//親オブジェクトのスクリプト格納用
	private CatLevelMangaer _catLevelMangaer;

	//BAR最大値
	[SerializeField] private float _bar_scale = 1.0f;
	
	

	/// <summary>
	/// Runs in Awake so the slot array exists before any Canvas_Put call.
	/// </summary>
	void Awake ()
	{
		//スクリプト格納
		_catLevelMangaer = this.GetComponent<CatLevelMangaer> ();

		// The template stays inactive; only its copies are shown.
		_catLevelCanvas.SetActive (false);

		//バー用最大格納数
		_obj = new GameObject[_hai_cnt];

	}

	// Use this for initialization
	void Start ()
	{

	}
	


	//管理番号	猫格納番号
	public void Canvas_Put (GameObject cat_obj, int nam, int syu)
	{

		//識別番号のバーの格納場所が空なら
		if (_obj [nam] == null) {

			//バー生成
			GameObject control = Instantiate (_catLevelCanvas, new Vector3 (0, 0, 0), Quaternion.identity) as GameObject;
			//バー表示フラグをtrueに
			control.SetActive (true);
			//親を代入　子に設定
			control.transform.SetParent (this.gameObject.transform);

			//拡大倍率調整
			control.transform.localScale = new Vector3 (_bar_scale, _bar_scale, _bar_scale);

			//格納場所に指定
			_obj [nam] = control;
			//バースクリプトを格納
			CatLevelCanvas canvas = control.GetComponent<CatLevelCanvas> ();
			//オブジェ　格納場所　猫スクリプト
			canvas.Syoki (cat_obj, nam, _catLevelMangaer, syu);

		} else {
			//オブジェあれば
			//King用


			//オブジェを削除
			Destroy (_obj [nam]);
			
			//オブジェ削除
			_obj [nam] = null;



		}

	}

	//猫死亡時に消去用
	public void Canvas_Destroy (int nam)
	{
		//オブジェ削除
		Destroy (_obj [nam]);
	}



}
