/*
 * Floats a level bar and a stamina bar over one cat on screen, and asks its CatLevelMangaer to
 * remove it when the cat object is gone or its display time runs out. Syoki must be called first:
 * it stores the cat, its slot number, the owning manager and the index into DateManager's per-cat
 * arrays, then fills both bars. Each frame, Update moves the canvas to follow the cat, compares
 * the stored level and stamina with DateManager to refresh the bars, and counts down the timer. A
 * negative index leaves the bars unfilled and never refreshes them.
 */
using UnityEngine;
using UnityEngine.UI;

public class CatLevelCanvas : MonoBehaviour
{

	//バー表示
	[SerializeField]
	private bool _visible;

	//バー時間表示
	[SerializeField]
	private Text _lv_text;
	//バー表示時間
	[SerializeField] private float	_visible_Max;
	//表示カウント数
	private float _visible_Cnt;
	//管理番号を受取る＆猫格納番号
	private int _nam;

	//管理番号を受取る＆猫格納番号
	private int _syu;

	//猫オブジェを受取る
	private GameObject _cat_obj;

	//親オブジェクトのマネージャー
	private CatLevelMangaer _catLevelMangaer;

	//バー体力
	[SerializeField] private BarMove  _bar_Tai;
	[SerializeField] private BarMove  _bar_Level;

	//バー変更察知用
	private int _befor_lv;
	/// <summary>
	/// Holds the stamina value from the last bar_syoki_set. bar_set does not update it, so once
	/// stamina changes, bar_set pushes the current counts every frame.
	/// </summary>
	private int _befor_Tai;

	//バー表示位置調整用			
	public float plusX;				
	/// <summary>
	/// Screen-space offset added to the cat's screen position. For example, a cat at (400, 300)
	/// with plusY 50 puts the bar at (400, 350).
	/// </summary>
	public float plusY;



	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{

		// Following the cat runs first, so a missing cat requests removal before the bars are
		// refreshed or the timer is checked.
		cat_move ();

		bar_set ();

		time_destroy ();

	}




	//受取った情報を格納
	public void Syoki (  GameObject obj, int nam, CatLevelMangaer can,int syu)
	{

		_cat_obj = obj;
		_nam = nam;
		_syu = syu;
		_catLevelMangaer = can;

		//表示タイマーを初期化
		_visible_Cnt = _visible_Max;

		//バーの初期化
		bar_syoki_set ();

	}

	//バーの初期化
	private void bar_syoki_set ()
	{

		// With a negative index nothing is drawn, and bar_set skips its check as well, so the
		// canvas only follows the cat and times out.
		if (_syu >= 0) {

			//レベルMAX時
			if (DateLoad.Neko_LevelMax == DateManager.Neko_Level [_syu]) {
				// A full bar with the text Max. _befor_lv is not set on this branch, unlike the
				// other one.
				_bar_Level.SetBar (1, 1, 1);
				_lv_text.text = "Max";
			} else {
				// The gauge table is indexed by level minus one, so a level-3 cat reads entry 2 as
				// its gauge maximum.
				int lv_box = DateManager.Neko_Level [_syu] - 1;
				//アップゲージMAX、表示の初期マックス、アップゲージの現在値
				_bar_Level.SetBar (DateLoad.Neko_LevelUp_Max [lv_box], 1, DateManager.Neko_Level_Cnt [_syu]);
			
				
				//レベルを表示の初期値に
				_lv_text.text = DateManager.Neko_Level [_syu].ToString ();			
				
				//レベルアップ確認の初期値
				_befor_lv = DateManager.Neko_Level [_syu];
			}
				
				
			//体力最大値、表示の初期マックス、体力最大値
			_bar_Tai.SetBar (DateLoad.Neko_Tai_Max, 1, DateManager.Neko_Tai_Cnt [_syu]);
				
			
			//変更確認の初期値体力
			_befor_Tai = DateManager.Neko_Tai_Cnt [_syu];

		} else {

		}
		
	}

	//バーを表示オブジェにくっつける
	private void cat_move ()
	{
		
		//猫オブジェを表示あれば
		if (_cat_obj != null) {
			
			//現在のカメラをしらべる
			Camera _cam = GameObject.FindWithTag ("MainCamera").GetComponent<Camera> ();
			
			//スクリーン上のオブジェ座標を変換
			Vector3 _vec = _cam.WorldToScreenPoint (_cat_obj.transform.position);

			//位置調整
			_vec = new Vector3 (_vec.x + plusX, _vec.y + plusY, _vec.z);

			//表示オブジェとくっつける
			this.gameObject.transform.position = _vec;
			
			
		} else {
			
			//猫オブジェ非表示なら King用
			//Main₋GAME AERA10のMainManagerのDestroyCharACtorObjで呼び出す
			
			//削除メソッド実行
			_catLevelMangaer.Canvas_Destroy (_nam);
			
			
		}
		
	}

	//バー変更確認
	private void   bar_set ()
	{
		//体力に差があれば
		if (_syu >= 0 && _befor_Tai != DateManager.Neko_Tai_Cnt [_syu]) {
			
			//レベルが上がってなければ
			if (_befor_lv == DateManager.Neko_Level [_syu]) {
				
				//レベル、体力を逐次変更
				_bar_Tai.SetCnt (DateManager.Neko_Tai_Cnt [_syu]);
				_bar_Level.SetCnt (DateManager.Neko_Level_Cnt [_syu]);

			} else {
	


	
				//レベルアップ時バー初期化
				bar_syoki_set ();
			}

			

			



		}



	}


	//時間確認 
	//表示時間確認
	private void time_destroy ()
	{
		//表示できる状態かつ常時表示しない時
		if (_visible && _visible_Max != 999) {
			// With _visible_Max at 3, removal is requested on the first frame the counter drops
			// below zero, about 3 seconds after Syoki. A value of 999, or _visible being false,
			// keeps the bar up until the cat is gone.
			_visible_Cnt -= Time.deltaTime;
			if (_visible_Cnt < 0) {
				_catLevelMangaer.Canvas_Destroy (_nam);
			}
		}
	}


}
