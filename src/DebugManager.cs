/*
 * Drives an in-game debug panel. Awake caches the DateManager on the RootManager object, fills the
 * equipment on/off labels and stand counts, refreshes every field through syoki and hides all
 * pages. Button handlers write straight into DateManager's static game state (money, levels,
 * recipes, dish counts, equipment, help flags, time scale) and then re-render the matching label.
 * Some also pass the change on to FoodDrinkMangaer, MenuRyouri or MenuManager. The text-field
 * setters only record the my_ strings, and the matching Btn_ handler parses them later, so the
 * setter must run first. Update rewrites the customer, seat and help readouts every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class DebugManager : MonoBehaviour {

	// 客が動くバグを確認する用。
	[SerializeField]
	private MenuManager _menuManager;
	[SerializeField]
	private Text _kyakuUgoki;

	[SerializeField]
	private GameObject[] _screen;
	[SerializeField]
	private InputField _speed_text;
	[SerializeField]
	private InputField _moneyPoint_text;
	[SerializeField]
	private InputField _cafePoint_text;
	[SerializeField]
	private InputField _cafeLv_text;
	// screen1
	[SerializeField]
	private Text _ryouri_Auto;
	/// <summary>
	/// Found by name in Awake rather than set in the Inspector, so a RootManager object carrying a
	/// DateManager must exist when this component wakes.
	/// </summary>
	private DateManager _dateMangaer;
	[SerializeField]
	private Text _jidou;
	[SerializeField]
	private Text[] _kigu_Text;
	[SerializeField]
	private Text _cafeOpen_Text;
	[SerializeField]
	private GameObject _btn_page;
	// screen2
	[SerializeField]
	private Text _book_nam;
	[SerializeField]
	private Text _dai_food_text;
	[SerializeField]
	private Text _dai_drink_text;
	[SerializeField]
	private FoodDrinkMangaer _foodDrinkMangaer;
	[SerializeField]
	private MenuRyouri _menuRyouri;
	// screen3
	[SerializeField]
	private Text[] _ryourNam;
	// screen4
	[SerializeField]
	private Text _text_Kigu_Name;
	[SerializeField]
	private Text _text_Kigu_Jyoutai;
	[SerializeField]
	private Text _text_Kigu_Time;
	[SerializeField]
	private Text _text_Kigu_Ryouri;
	[SerializeField]
	private Text _text_screen4;
	[SerializeField]
	private CafeManager _cafeManager;
	[SerializeField]
	private Text _myHelp;

	// 文字列
	private string my_speed;
	/// <summary>
	/// Like my_speed, these hold the last raw text from their input field. They stay null until the
	/// matching Text setter runs and are parsed only when the matching button is pressed.
	/// </summary>
	private string my_money;
	private string my_cafe;
	private string my_lv;



	// Use this for initialization
	void Awake () {
		_dateMangaer = GameObject.Find("RootManager").GetComponent<DateManager>();


		// 機具
		for (int i = 0; i < DateManager.Kigu_Level.Length; i++) {
			// Level 1 is shown as on, and any other value, including 0 and -1, as off. _kigu_Text
			// needs at least as many entries as Kigu_Level, or this loop throws.
			if ( DateManager.Kigu_Level[i] == 1) {
				_kigu_Text [i].text = i.ToString () + ":" + DateLoad.Kigu_Name (i) + " オン";
			} else {
				_kigu_Text [i].text = i.ToString () + ":" + DateLoad.Kigu_Name (i) + " オフ";
			}
		}

		// 料理
		dai_food();
		dai_drinku ();
		// ステージ
		syoki ();
		screen_false();
    }


	/// <summary>
	/// Hides the page-switch buttons and every page; Btn_Exit reuses it to close the panel.
	/// </summary>
	void screen_false()
	{
		_btn_page.SetActive(false);
		for (int i = 0; i  < _screen.Length; i++) {
			_screen [i].SetActive (false);
		}
	}

	// Use this for initialization
	void Start () {
		
	}

	// カフェオープン確認用
	void syoki()
	{
		// カフェオープン
		if (DateManager.CafeOpen == 1) {
			// CafeOpen works as a flag here: exactly 1 shows open, and any other value shows
			// closed.
			_cafeOpen_Text.text = "カフェオープン" + "\n" + "オープン";
		} else {
			_cafeOpen_Text.text = "カフェオープン" + "\n" + "クローズ";
		}

		// ステージ
		_speed_text.text = Time.timeScale.ToString();
		_moneyPoint_text.text = DateManager.MoneyPoint.ToString ();
		_cafePoint_text.text = DateManager.CafePoint.ToString ();
		_cafeLv_text.text = DateManager.CafeLevel.ToString ();

		// 料理
		_ryouri_Auto.text = "料理自動で運ぶ　" + DateManager.My_Ryouri_Auto.ToString();
		// Both auto labels read the same My_Ryouri_Auto flag, so Btn_My_Ryouri_Auto and Btn_Auto
		// toggle one shared value, but each refreshes only its own label.
		_jidou.text = "自動でくばる" + "\n" + DateManager.My_Ryouri_Auto.ToString();

		// エディット_screen2
		recipi_nam_Riset();
		ryouri_name_set();

		// エディット_screen4
		kigu_jyoutai_put();

	}
	/// <summary>
	/// Runs every frame whether or not a debug page is visible. Other labels refresh only through
	/// syoki or the Riset buttons.
	/// </summary>
	void Update()
	{
		// 客が動くバグを確認用
		kyaku_text();

		// screen4
		screen4_text();
		screen4_myHelp();
	}
		




	// screen2
	// 有料レシピ　オンオフ機能
	void recipi_nam_Riset()
	{
		// Cleared first because the loop appends. Recipe_Book must hold at least Recipe_Book_Max
		// entries.
		_book_nam.text = string.Empty;
		for (int i = 0; i < DateManager.Recipe_Book_Max; i++) {
			_book_nam.text += i.ToString() + ":" + DateManager.Recipe_Book [i] + "\n";
		}
	}




	// screen1
	// 客が動くバグを確認用
	void kyaku_text()
	{
		// Shows slots 0 to 3 of K_Ugoki and then of N_Ugoki, one per line, eight lines in all, so
		// both arrays need at least four entries.
		_kyakuUgoki.text = CafeTimeManger.K_Ugoki[0].ToString() + "\n";
		_kyakuUgoki.text += CafeTimeManger.K_Ugoki[1].ToString() + "\n";
		_kyakuUgoki.text += CafeTimeManger.K_Ugoki[2].ToString() + "\n";
		_kyakuUgoki.text += CafeTimeManger.K_Ugoki[3].ToString() + "\n";

		_kyakuUgoki.text += CafeTimeManger.N_Ugoki[0].ToString() + "\n";
		_kyakuUgoki.text += CafeTimeManger.N_Ugoki[1].ToString() + "\n";
		_kyakuUgoki.text += CafeTimeManger.N_Ugoki[2].ToString() + "\n";
		_kyakuUgoki.text += CafeTimeManger.N_Ugoki[3].ToString() + "\n";
	}

	/// <summary>
	/// Btn_料理９９こセット
	/// </summary>
	public void Btn_Food99()
	{
		// Sets item 18's count to 99 and marks it developed before FoodDrink_huriwake runs, so
		// that call sees the new values.
		DateManager.Ryouri_Cnt [18] = 99;

		DateManager.Kaihatu_Ryouri[18] = 1;

		_foodDrinkMangaer.FoodDrink_huriwake ();
	}

	/// <summary>
	/// Btn_飲む料理９９こセット
	/// </summary>
	public void Btn_Drink99()
	{
		DateManager.Ryouri_Cnt [0] = 99;

		DateManager.Kaihatu_Ryouri[0] = 1;

		_foodDrinkMangaer.FoodDrink_huriwake ();
	}





	/// <summary>
	/// Btn_りょうり数を0にする
	/// </summary>
	public void Btn_Ryouri_Clear()
	{
		// Zeroes the count of each dish index listed in Desk_Food and Desk_Drink. Dishes not
		// listed there keep their counts, and a duplicated index is simply zeroed twice.
		for (int i = 0; i < DateManager.Desk_Food.Count; i++) {
			DateManager.Ryouri_Cnt [DateManager.Desk_Food [i]] = 0;
		} 
		for (int i = 0; i < DateManager.Desk_Drink.Count; i++) {
			DateManager.Ryouri_Cnt [DateManager.Desk_Drink [i]] = 0;
		} 
	}
	/// <summary>
	/// Btn_タイトル画面へ
	/// </summary>
	public void Btn_Title()
	{
		DateManager dateManager = GameObject.Find ("RootManager").GetComponent<DateManager> ();
		dateManager.ScreenChange (1);
	}
	/// <summary>
	/// Btn_料理自動設置・非
	/// </summary>
	public void Btn_My_Ryouri_Auto()
	{
		DateManager.My_Ryouri_Auto = ! DateManager.My_Ryouri_Auto;
		_ryouri_Auto.text = "料理自動で運ぶ　" + DateManager.My_Ryouri_Auto.ToString();

	}
	/// <summary>
	/// Btn_カフェオープンセット(OPENまたはCLOSE)
	/// </summary>
	public void Btn_CafeOpen_OnOff()
	{
		// Any value other than 0 counts as open here and flips to 0, while syoki shows only 1 as
		// open. A value such as 2 therefore shows closed, yet the first press sets it to 0 and
		// still shows closed.
		if (DateManager.CafeOpen == 0) {
			DateManager.CafeOpen = 1;
			_cafeOpen_Text.text = "カフェオープン" + "\n" + "オープン";
		} else {
			DateManager.CafeOpen = 0;
			_cafeOpen_Text.text = "カフェオープン" + "\n" + "クローズ";
		}

	}


	/// <summary>
	/// kigu_On
	/// </summary>
	public void Btn_Kigu_OnOff(int nam)
	{
		// Only level 1 counts as on, so both 0 and -1 turn the equipment on. nam must be a valid
		// index into Kigu_Level, Kigu_Jyoutai and _kigu_Text.
		if (DateManager.Kigu_Level [nam] == 1) {
			kigu_OnOff (nam, false);
		} else {
			kigu_OnOff(nam,true);
		}
	}
	/// <summary>
	/// kigu_のオンオフテキストを作る
	/// </summary>
	private void kigu_OnOff(int kigu, bool chk)
	{
		// Turning on sets level 1 and state 0, while turning off sets both to -1, so both arrays
		// and the label always change together.
		if (chk) {
			DateManager.Kigu_Level [kigu] = 1;
			DateManager.Kigu_Jyoutai [kigu] = 0;
			_kigu_Text [kigu].text = kigu.ToString() + ":" + DateLoad.Kigu_Name (kigu) + " オン";
		} else {
			DateManager.Kigu_Level [kigu] = -1;
			DateManager.Kigu_Jyoutai [kigu] = -1;
			_kigu_Text [kigu].text = kigu.ToString() + ":" + DateLoad.Kigu_Name (kigu) + " オフ";
		}
	}
	/// <summary>
	///  Btn_PlayerPrefsを消して初期化する
	/// </summary>
	public void Btn_Clear() 
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");

		// Every PlayerPrefs key is deleted before Data_syoki runs, so anything Data_syoki reads
		// from PlayerPrefs finds nothing saved.
		PlayerPrefs.DeleteAll ();
		_dateMangaer.Data_syoki ();
	}
	/// <summary>
	/// Btn_デバック画面開く
	/// </summary>
	public void Btn_Debug()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
		
		// Refreshes every label before showing the page buttons and page 0. Btn_Page calls syoki
		// again, so the refresh happens twice.
		syoki ();
		_btn_page.SetActive (true);
		Btn_Page (0);
	}
	/// <summary>
	/// Btn_デバック画面閉じる
	/// </summary>
	public void Btn_Exit()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
		screen_false ();
	}
	/// <summary>
	/// Android用戻るボタン
	/// </summary>
	public void Android_Exit()
	{
		// Checks only at the moment it is called: it quits when running on Android while Escape,
		// which Unity reports for the back key, is held.
		if (Application.platform == RuntimePlatform.Android 
			&& Input.GetKey (KeyCode.Escape)) { 
			Application.Quit ();
		}
	}




	// screen2
	// 有料レシピ　オンオフ機能
	public void Btn_Recipe_On(int nam)
	{
		// Marks recipe nam as 1 (Btn_Recipe_Off uses -1) and rebuilds the whole recipe list text;
		// nam must be a valid index.
		DateManager.Recipe_Book[nam] = 1;
		recipi_nam_Riset ();
	}
	public void Btn_Recipe_Off(int nam)
	{
		DateManager.Recipe_Book[nam] = -1;
		recipi_nam_Riset ();
	}




	// Btn_料理開発オン
	public void Btn_Kaihatu_Ryouri_On()
	{
		// Replaces the array with a new one of Kaihatu_Max entries, all 1, so its length now
		// follows Kaihatu_Max rather than the old array.
		DateManager.Kaihatu_Ryouri = hairetu_set (1, DateManager.Kaihatu_Max);

		// Ryouri_LevelUp_Cnt and row 0 of Ryouri_LevelUP both need at least Kaihatu_Max entries.
		for (int i  = 0; i < DateManager.Kaihatu_Max; i++) {
			// ３段階目（数値が０）開発
			DateManager.Ryouri_LevelUp_Cnt[i] = DateLoad.Ryouri_LevelUP[0,i];
		}
	}
	// Btn_料理開発オフ
	public void Btn_Kaihatu_Ryouri_Off()
	{
		DateManager.Kaihatu_Ryouri = hairetu_set (0, DateManager.Kaihatu_Max);
	}

	// Btn_食材購入オン
	public void Btn_Zairyou_Get_On()
	{
		DateManager.Zairyou_Get = hairetu_set (1, DateManager.Zairyou_Max);
	}
	// Btn_食材購入オフ
	public void Btn_Zairyou_Get_Off()
	{
		// Off uses -1 rather than 0, the same value that HelpChkMangaer's level 22 branch later
		// turns back into 1.
		DateManager.Zairyou_Get = hairetu_set (-1, DateManager.Zairyou_Max);
	}




	/// <summary>
	/// Btn_再生速度 0.5倍
	/// </summary>
	public void Btn_Saisei_05()
	{
		float Speed = 0.5f;
		// Each preset stores the speed in DateManager.My_timeScale as well as Time.timeScale, then
		// shows the value read back from Time.timeScale.
		DateManager.My_timeScale = Speed;;
		Time.timeScale = Speed;
		_speed_text.text = Speed.ToString();
		_speed_text.text = Time.timeScale.ToString ();
	}
	/// <summary>
	/// Btn_再生速度 1.0倍
	/// </summary>
	public void Btn_Saisei_1()
	{
		float Speed = 1.0f;
		DateManager.My_timeScale = Speed;;
		Time.timeScale = Speed;
		_speed_text.text = Speed.ToString();
		_speed_text.text = Time.timeScale.ToString ();
	}
	/// <summary>
	/// Btn_再生速度 2.0倍
	/// </summary>
	public void Btn_Saisei_2()
	{
		float Speed = 2.0f;
		DateManager.My_timeScale = Speed;;
		Time.timeScale = Speed;
		_speed_text.text = Speed.ToString();
		_speed_text.text = Time.timeScale.ToString ();
	}
	/// <summary>
	/// Btn_再生速度 10.0倍
	/// </summary>
	public void Btn_Saisei_10()
	{
		float Speed = 10f;
		DateManager.My_timeScale = Speed;;
		Time.timeScale = Speed;
		_speed_text.text = Speed.ToString();
		_speed_text.text = Time.timeScale.ToString ();
	}
	/// <summary>
	/// Btn_再生速度 100.0倍
	/// </summary>
	public void Btn_Saisei_100()
	{
		float Speed = 100f;
		DateManager.My_timeScale = Speed;;
		Time.timeScale = Speed;
		_speed_text.text = Speed.ToString();;
		_speed_text.text = Time.timeScale.ToString ();
	}
	/// <summary>
	/// Btn_再生速度 My入力
	/// </summary>
	public void Btn_Saisei_Input()
	{
		// Only a null check guards the parse. float.Parse throws on empty or non-numeric text,
		// leaving Time.timeScale unchanged, and reads the number using the current culture.
		if (my_speed != null) {
			Time.timeScale = float.Parse (my_speed);
			DateManager.My_timeScale = float.Parse (my_speed);
			_speed_text.text = my_speed;
		}
	}
	public void TextSpeed(string text)
	{
		my_speed = text;
	}


	public void Btn_Okane()
	{
		// int.Parse throws if TextOkane never ran (null) or the text is not a whole number,
		// leaving MoneyPoint unchanged. Btn_CafePoint and Btn_CafeLevel behave the same way.
		DateManager.MoneyPoint = int.Parse (my_money);
	}
	public void TextOkane(string text)
	{
		my_money = text;
	}


	public void Btn_CafePoint()
	{
		DateManager.CafePoint = int.Parse (my_cafe);
	}
	public void TextCafePoint(string text)
	{
		my_cafe = text;
	}

	public void Btn_CafeLevel()
	{
		DateManager.CafeLevel = int.Parse(my_lv);
	}
	public void TextCafeLevel(string text)
	{
		my_lv = text;
	}




	/// <summary>
	/// Btn_デバック・飲み物を消す
	/// </summary>
	public void Btn_Drink_Clear()
	{
		for (int i = 0; i < DateManager.Desk_Drink.Count; i++) {
			DateManager.Ryouri_Cnt [DateManager.Desk_Drink [i]] = 0;
		} 
	}
	/// <summary>
	/// Btn_デバック・食べ物を消す
	/// </summary>
	public void Btn_Food_Clear()
	{
		for (int i = 0; i < DateManager.Desk_Food.Count; i++) {
			DateManager.Ryouri_Cnt [DateManager.Desk_Food [i]] = 0;
		} 
	}


	public void Btn_Auto()
	{
		DateManager.My_Ryouri_Auto = ! DateManager.My_Ryouri_Auto;
		_jidou.text = "自動でくばる" + "\n" + DateManager.My_Ryouri_Auto.ToString();

	}

	// テキストセット。画面2
	// 陳列台の数を表示
	private void dai_food()
	{
		_dai_food_text.text = DateManager.Desk_Food_Max.ToString ();
	}
	private void dai_drinku()
	{
		_dai_drink_text.text = DateManager.Desk_Drink_Max.ToString ();
	}


	public void Btn2_Dai_Food(int nam)
	{
		// Sets the food stand count, then zeroes the dish count at every Desk_Food position at or
		// past the new maximum. For example, with six entries and nam 4, positions 4 and 5 are
		// zeroed; a nam at or above the list length zeroes nothing.
		DateManager.Desk_Food_Max = nam;

		for(int i = DateManager.Desk_Food_Max; i < DateManager.Desk_Food.Count;i++)
		{
			DateManager.Ryouri_Cnt[DateManager.Desk_Food[i]] = 0;
		}

		// These calls come after the zeroing so both work from the trimmed counts; the label is
		// refreshed last.
		_foodDrinkMangaer.FoodDrink_huriwake ();
		_menuRyouri.Desk_Cnt_Riset ();
		dai_food ();
	}

	public void Btn2_Dai_Drink(int nam)
	{
		// Same steps as Btn2_Dai_Food, applied to drink stands and Desk_Drink.
		DateManager.Desk_Drink_Max = nam;

		for(int i = DateManager.Desk_Drink_Max; i < DateManager.Desk_Drink.Count;i++)
		{
			DateManager.Ryouri_Cnt[DateManager.Desk_Drink[i]] = 0;
		}

		_foodDrinkMangaer.FoodDrink_huriwake ();
		_menuRyouri.Desk_Cnt_Riset ();
		dai_drinku ();
	}



	/// <summary>
	/// 食べ物を消す
	/// </summary>
	public void Btn2_Dai_Food_Clear()
	{
		for (int i = 0; i < DateManager.Desk_Food.Count; i++) {
			DateManager.Ryouri_Cnt [DateManager.Desk_Food [i]] = 0;
		} 
	}
	/// <summary>
	/// 飲み物を消す
	/// </summary>
	public void Btn2_Dai_Drink_Clear()
	{
		for (int i = 0; i < DateManager.Desk_Drink.Count; i++) {
			DateManager.Ryouri_Cnt [DateManager.Desk_Drink [i]] = 0;
		} 
	}

	// りょうり
	public void Btn3_Riset()
	{
		ryouri_name_set ();
	}
	// テキストセット。画面3
	private void ryouri_name_set()
	{
		// Splits dishes over two labels: indices 0 to 30 go in the first, and 31 up to Kaihatu_Max
		// minus one in the second. If Kaihatu_Max is 31 or less, the second label is left empty.
		ryouri_name_start (0, 31, _ryourNam[0]);
		ryouri_name_start (31,DateManager.Kaihatu_Max, _ryourNam[1]);
	}
	/// <summary>
	/// Writes one line per index from small up to but not including max: index, name and count,
	/// tinted #87CEEB when the count is above zero, then the kind value in brackets.
	/// </summary>
	private void ryouri_name_start(int small , int max, Text setText)
	{
		setText.text = string.Empty;
		for (int i = small; i < max; i++) {
			setText.text += i.ToString () + " ";
			if (DateManager.Ryouri_Cnt [i] > 0) {
				setText.text += "<color=#87CEEB>" + DateLoad.Ryouri_Name (i) + "/" + DateManager.Ryouri_Cnt[i].ToString () + "個" + "</color>";
			}else{
				setText.text += DateLoad.Ryouri_Name (i) + "/" + DateManager.Ryouri_Cnt[i].ToString () + "個";
			}
			setText.text += "[" + DateLoad.Ryouri_Syurui [i].ToString () + "]" + "\n";
		}

	}



	public void Btn4_Riset()
	{
		kigu_jyoutai_put ();
	}

	// 機具状態記入
	private void kigu_jyoutai_put()
	{
		_text_Kigu_Name.text = string.Empty;
		_text_Kigu_Jyoutai.text = string.Empty;
		_text_Kigu_Time.text = string.Empty;
		_text_Kigu_Ryouri.text = string.Empty;

		// Covers a fixed eight pieces of equipment, so Kigu_Jyoutai, Kigu_Time and Kigu_Ryouri
		// need at least eight entries each.
		for (int i = 0; i < 8; i++) {
			_text_Kigu_Name.text += i.ToString() + DateLoad.Kigu_Name (i) + "\n";
			_text_Kigu_Jyoutai.text += DateManager.Kigu_Jyoutai [i].ToString () + "\n";
			_text_Kigu_Time.text += DateManager.Kigu_Time [i] + "\n";
			_text_Kigu_Ryouri.text += DateManager.Kigu_Ryouri [i] + "\n";
		}
	}




	/// <summary>
	/// Btn_メニューボタン出す
	/// </summary>
	public void screenn4_btn_BtnPut()
	{
		// Sets the first five menu button flags to 1, then has MenuManager rebuild its menu from
		// them.
		DateManager.Menu_Btn[0] = 1; 
		DateManager.Menu_Btn[1] = 1; 
		DateManager.Menu_Btn[2] = 1; 
		DateManager.Menu_Btn[3] = 1; 
		DateManager.Menu_Btn[4] = 1; 
		_menuManager.Syoki_Menu ();
	}




	public void screen4HelpOn()
	{
		// Sets every help flag to 1. screen4HelpOff sets them all to 0 instead, which lets
		// HelpChkMangaer's checks that test for 0 match again.
		for (int i = 0; i < DateManager.MyHelp.Length; i++) {
			DateManager.MyHelp [i] = 1;
		}
	}
	public void screen4HelpOff()
	{
		for (int i = 0; i < DateManager.MyHelp.Length; i++) {
			DateManager.MyHelp [i] = 0;
		}
	}

	public void screen4BtnCat()
	{
		// Fills N_Seki slots 0 to 3 with 4, 1, 2 and 3. Entries 1 to 4 of Neko_Level get level 1,
		// and the same entries of Neko_Tai_Cnt get Neko_Hajime_Tai; entry 0 of both is left as it
		// was.
		DateManager.N_Seki[0] = 4;
		DateManager.N_Seki[1] = 1;
		DateManager.N_Seki[2] = 2;
		DateManager.N_Seki[3] = 3;

		DateManager.Neko_Level[4] = 1;
		DateManager.Neko_Level[1] = 1;
		DateManager.Neko_Level[2] = 1;
		DateManager.Neko_Level[3] = 1;

		DateManager.Neko_Tai_Cnt[4] = DateLoad.Neko_Hajime_Tai;
		DateManager.Neko_Tai_Cnt[1] = DateLoad.Neko_Hajime_Tai;
		DateManager.Neko_Tai_Cnt[2] = DateLoad.Neko_Hajime_Tai;
		DateManager.Neko_Tai_Cnt[3] = DateLoad.Neko_Hajime_Tai;
	}


	// テキストセット。画面4
	// 客の向き・椅子・カフェ画面の状態を表示
	private void screen4_text()
	{
		
		// Rebuilt every frame from Update, reading slots 0 to 3 of Kyaku_muki and My_Chair plus
		// the cafe screen state from CafeManager.
		_text_screen4.text = "客の向き：trueで右むき" + "\n";
		_text_screen4.text += "0:" + CafeTimeManger.Kyaku_muki[0].ToString() + "\n";
		_text_screen4.text += "1:" + CafeTimeManger.Kyaku_muki[1].ToString() + "\n";
		_text_screen4.text += "2:" + CafeTimeManger.Kyaku_muki[2].ToString() + "\n";
		_text_screen4.text += "3:" + CafeTimeManger.Kyaku_muki[3].ToString() + "\n";

		_text_screen4.text += "椅子" + "\n";
		_text_screen4.text += "0:" + DateManager.My_Chair[0].ToString() + "\n";
		_text_screen4.text += "1:" + DateManager.My_Chair[1].ToString() + "\n";
		_text_screen4.text += "2:" + DateManager.My_Chair[2].ToString() + "\n";
		_text_screen4.text += "3:" + DateManager.My_Chair[3].ToString() + "\n";

		_text_screen4.text += "_cafeObj_Openカフェ画面開いてるか？:" + _cafeManager.Get_cafeObj_Open().ToString() + "\n";
		_text_screen4.text += "客の待機バー/どちらかtrueで停止" + "\n";
		_text_screen4.text += "_cafeObj_Open:　" + _cafeManager.Get_cafeObj_Open().ToString() + "＆＆ Get_Move_Chk:　" + CafeTimeManger.Get_Move_Chk.ToString() + "\n";
	}

	// HELPが出るかどうかを確認用
	private void screen4_myHelp()
	{
		_myHelp.text = string.Empty;

		// Lists a fixed 30 flags, so MyHelp must hold at least 30 entries, or Update throws every
		// frame.
		for (int i = 0; i < 30; i++) {
			_myHelp.text += "MyHelp[" + i + "] : " + DateManager.MyHelp[i]+ "\n";
		}
	}


	/// <summary>
	/// 数値を入れ込んだ配列を作る関数
	/// </summary>
	/// <param name="nam">数値</param>
	/// <param name="cnt">作りたい個数</param>
	private int[] hairetu_set(int nam, int cnt)
	{
		// Returns a new array of cnt copies of nam. A cnt of 0 gives an empty array, and a
		// negative cnt makes the array creation throw.
		int[] return_hairetu = new int[cnt];
		for(int i = 0; i < cnt; i++)
		{
			return_hairetu[i] = nam;
		}

		return return_hairetu;
	}

	/// <summary>
	/// デバッグ画面の移動
	/// </summary>
	/// <param name="nam">表示する画面の番号</param>
	public void Btn_Page(int nam)
	{
		// Shows only page nam and hides the rest, so a nam outside the range hides every page.
		// syoki then refreshes all labels so the page shows current values.
		for (int i = 0; i < _screen.Length; i++) {
			if (i == nam) {
				_screen [i].SetActive (true);
			} else {
				_screen [i].SetActive (false);
			}
		}
		syoki ();
	}

}
