/*
 * Runs one development attempt from button press to result. Btn_Kaihatu_Start acts only when
 * KaihatuBtn_onoff is set: it builds the candidate list, matches it against every recipe, saves a
 * first success at once and starts the plate move. The fourth Zairyou_Move_End call resets the
 * selection, animates the chosen equipment and schedules a fade, whose end handler calls
 * Recipi_Chk to show the result. The OK and NG buttons clear the result and restore the controls;
 * OK also unlocks finished recipe books.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class KaihatuMainManager : MonoBehaviour {

	[SerializeField]
	private ZairyouSerect _zairyouSerect;

	// 機具全体スクリプト
	[SerializeField]
	private Kigu_All _kigu_All;


	// お皿スクリプト
	[SerializeField]
	private Zairyou_Osara _zairyou_Osara;


	// 機具透明オブジェレクト
	[SerializeField]
	private GameObject ToumeiObj;

	// 素材全体スクリプト
	[SerializeField]
	private ZairyouItemTableViewController _zairyouController;

	// 開発成功通知
	[SerializeField]
	private GameObject _kaihatu_Ok;

	[SerializeField]
	private Text _recipi_Name;


	[SerializeField]
	private Image _ryouri_Img;

	// 開発失敗通知
	[SerializeField]
	private GameObject _kaihatu_Ng;

	// キャラマネージャ
	[SerializeField]
	private CharManager _charManager;

	/// <summary>
	/// Index into DateLoad.Recipe_All of the matched recipe, or -1 when nothing matched; it is set
	/// in recipi_Chk and read later in Recipi_Chk.
	/// </summary>
	private int _cook_recipi;

	// 素材移動全て終わったか
	private int _zairyou_Cnt;


	// 素材リスト
	private List<int> _recipi_Set = new List<int>();

	// すでに作っているか
	private bool _sudeni;


	// 開発するボタン
	[SerializeField]
	private iTweenPoyonPoyon _btn_kaihatu_itween;

	// 機具ぽよんぽよん
	[SerializeField]
	private iTweenPoyonPoyon[] _kiguPoyon;

	// 開発ボタン削除
	[SerializeField]
	private GameObject _btn_kaihatu_off;

	// 開発ボタンオン、オフ
	public static bool KaihatuBtn_onoff = false;

	[SerializeField]
	private FadeScript _fadeScript;

	// 開発成功アニメーション
	[SerializeField]
	private Particle_Fall_Up _particle_ok;

	// 開発失敗アニメーション
	[SerializeField]
	private Particle_Fall_Up _particle_ng;

	// 素材セレクトボタン
	[SerializeField]
	private GameObject _btn_Zairyou;

	[SerializeField]
	private GameObject _gazouBtn;


	[SerializeField]
	private RecipeBookAllMangaer _recipeBookAllMangaer;


	[SerializeField]
	private GameObject _recipeMemo;


	[SerializeField]
	private iTweenPoyonPoyon _btn_left_itween;


	[SerializeField]
	private iTweenPoyonPoyon _btn_right_itween;


	void Awake(){
		
	}

	// Use this for initialization
	void Start () {
		ToumeiObj.SetActive (false);
		_kaihatu_Ok.SetActive (false);
		_kaihatu_Ng.SetActive (false);

	}

	// Update is called once per frame
	void Update () {
		
	}




	// レシピリストをつくる
	private void list_Set(){
		
		_recipi_Set.Clear ();

		// 機具を書き込む
		int kigu = _kigu_All.Get_kiguNam() + 100;

		_recipi_Set.Add (kigu);


		int[] zairyouSerect = _zairyouSerect.Get_serectZairyou ();

		for (int i = 0; i < zairyouSerect.Length; i++) {
			if (zairyouSerect [i] != -1) {
				_recipi_Set.Add (zairyouSerect [i]);
			}
		}
	}



	// どのレシピか調べる
	private void recipi_Chk(){

		// This is reset first so a list that matches no recipe leaves -1; the loop stops at the
		// first matching recipe.
		_cook_recipi = -1;

		for (int i = 0; i < DateLoad.Recipe_All.Count; i++) {
			bool flg = HairetuHikaku.List_Int_Jyunhudou (_recipi_Set, DateLoad.Recipe_All [i]);
			if (flg) {
				_cook_recipi = i;
				_sudeni = false;
				// Progress is written here, at the press and before any animation. A first success
				// sets the dish to level 1 and loads its level-up counter from row 0 of
				// DateLoad.Ryouri_LevelUP, while a repeat only sets _sudeni.
				if (DateManager.Kaihatu_Ryouri [i] >= 1) {
					_sudeni = true;
				} else {
					// 感想発明してないので、レベル１に設定する
					DateManager.Kaihatu_Ryouri [i] = 1;

					// レベルアップカウンター設定
					DateManager.Ryouri_LevelUp_Cnt [_cook_recipi] = DateLoad.Ryouri_LevelUP [0, _cook_recipi];
				}
				break;
			}
		}
	}


	// レシピブックチェック
	private void recipe_book_chk(){
		// Only books in state 1 are checked. A book moves to state 2 once every recipe in it has a
		// nonzero Kaihatu_Ryouri entry, and RecipeBookAllMangaer.Syoki_Set then stops listing it.
		for (int i = 0; i < DateManager.Recipe_Book_Max; i++) {

			// レシピブックが開店してたら
			if (DateManager.Recipe_Book [i] == 1) {

				// レシピブック開いたかチェック
				List<int> book = DateLoad.Recipe_Book_All [i];
				bool bool_flg = true;
				for(int m = 0;m<book.Count;m++){
					int recipe_nam = book [m];
					if (DateManager.Kaihatu_Ryouri [recipe_nam] == 0) {
						// まだ開けていない
						bool_flg = false;
						break;
					}
				}

				// 発明したら
				if (bool_flg) {
					
					// ブックを開く
					DateManager.Recipe_Book [i] = 2;

					// レシピブック次チェック
					RecipeBook_Next_Chk.Kaihou_Chk (i);

					// 発明したよって言う
					_charManager.Syoki_Set (87, gameObject, false);

				}
			}
		}
	}

	// 料理リセット
	private void ryouri_riset(){
		// Returns the controls to the no-selection state; KaihatuCanvasManager.Btn_ZairyouExit
		// sets the same values when nothing is chosen.
		ToumeiObj.SetActive (false);

		// 開発ボタン削除
		_btn_kaihatu_off.SetActive (true);
		KaihatuBtn_onoff = false;

		_btn_Zairyou.SetActive (true);
		_gazouBtn.SetActive (true);
	}


	// 素材移動終わり
	public void Zairyou_Move_End(){
		_zairyou_Cnt++;

		// Exactly four move-end calls are expected per attempt. The == test means later calls do
		// not restart the sequence until Btn_Kaihatu_Start zeroes the count.
		if (_zairyou_Cnt == 4) {
			// 素材初期化
			_zairyouSerect.Syoki();
			_zairyouController.Syokiset ();

			// 機具アニメーション始める
			_kigu_All.Kigu_Anime_Start();

			_kiguPoyon [_kigu_All.Get_kiguNam ()].iTween_Play (true);

			// Invoke finds anten_start by its name string, so renaming that method breaks the
			// delayed fade.
			Invoke ("anten_start", 1.5f);
		}
	}

	private void anten_start(){
		_fadeScript.FadeIn ();
	}

	// フェイドイン終わる

	public void FadeScript_In_end(){
		Recipi_Chk ();

	}


	// レシピのチェック
	public void Recipi_Chk(){

		// 機具のアニメーションストップ
		_kigu_All.Kigu_Anime_Stop();

		_kiguPoyon [_kigu_All.Get_kiguNam ()].iTween_Play (false);

		// 失敗だったら
		if (_cook_recipi == -1) {
			_kaihatu_Ng.SetActive (true);

			_particle_ng.Syoki_Set ();

			// 失敗音
			AudioManager.Instance.PlaySE ("SE24");

			// 失敗よって言う
			_charManager.Syoki_Set (108,gameObject,false);

		} else {
			_kaihatu_Ok.SetActive (true);

			// 正解音
			AudioManager.Instance.PlaySE ("SE23");
			// 料理の写真表示
			string sprite_name = "RyouriSprite_" + _cook_recipi.ToString ();
			// Dish images are looked up by name; for example, recipe 12 loads RyouriSprite_12.
			_ryouri_Img.sprite = MySpriteManager.Sprite_Ryouri.GetSpriteByName ("RyouriSprite", sprite_name);
			_recipi_Name.text = DateLoad.Ryouri_Name(_cook_recipi);

			// 既に作っていたら
			if (_sudeni) {
				// 創作ずみよって言う
				_charManager.Syoki_Set (107,gameObject,false);
			} else {

				// 成功アニメーションパーティクル
				_particle_ok.Syoki_Set ();
				// 開発成功言う
				_charManager.Syoki_Set (109,gameObject,false);

				// 料理ボードの発明したフラグ
				BoardChkMangaer.RyouriOk(_cook_recipi);

				_recipeMemo.SetActive (false);
			}
		}
	}

	// 開発ボタン押した
	public void Btn_Kaihatu_Start(){

		if (KaihatuBtn_onoff) {

			// Order matters here: recipi_Chk reads the list just built, and both must run before
			// Zairyou_Move_End clears the selection.
			list_Set ();
			recipi_Chk ();

			// The count is zeroed before the plate starts moving so the four move-end calls are
			// counted from zero.
			_zairyou_Cnt = 0;
			// お皿を移動する
			_zairyou_Osara.Zairyou_Move_Start ();



			// 機具透明オブジェクトオン
			ToumeiObj.SetActive (true);

			// 開発ボタンぽよんぽよん削除
			_btn_kaihatu_itween.iTween_Play (false);

			_btn_left_itween.iTween_Play (false);
			_btn_right_itween.iTween_Play (false);
			AudioManager.Instance.PlaySE ("SE0");
		}
	}

	// 開発成功ボタン押した
	public void Btn_kaihatu_Ok(){
		// レシピブックチェック
		recipe_book_chk ();

		// This is rebuilt after recipe_book_chk so books just moved to state 2 drop out of the
		// list.
		_recipeBookAllMangaer.Syoki_Set ();

		_particle_ok.Out_Set ();

		// 開発成功状態オフ
		_kaihatu_Ok.SetActive (false);

		ryouri_riset ();


		AudioManager.Instance.PlaySE ("SE0");
	}

	// 開発失敗ボタン押した
	public void Btn_kaihatu_Ng(){
		_particle_ng.Out_Set ();

		// 開発失敗状態オフ
		_kaihatu_Ng.SetActive (false);

		ryouri_riset ();

		AudioManager.Instance.PlaySE ("SE0");
	}

}
