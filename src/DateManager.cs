/*
 * Holds the game's saved progress and tuning values as static fields that other components read
 * and write, and persists them with PlayerPrefs. The object survives scene loads, and Awake picks
 * the language and its text. Start waits half a second and then either loads every field, when the
 * flg key is 1, or builds a fresh save with Data_syoki; after that it sets LoadCheck. DateSaveAll
 * writes everything back under the same keys that data_load reads, and ScreenChange stops audio
 * before loading a scene by number.
 */
using UnityEngine;
using System.Collections.Generic;

public class DateManager : MonoBehaviour {
	public static bool LoadCheck = false;
	private static int ver_gen = 1;
	private static int Ver_save; 
	public static float Baito_Ato_Max = 60 * 40;
	public static float Baito_Put_Max = 60 * 7;
	public static int Map_Ad_Lv = 15;
	public static float Cook_Time_Put = 60;
	public static float Cook_Tim_Ato = 60 * 20;
	public static int Baito_Lv = 8;
	/// <summary>
	/// Private counts like this one set the array lengths that data_load asks DateSaveLoad for, so
	/// each must equal the length Data_syoki builds for the same field; for example, five here
	/// matches the five entries of Menu_Btn.
	/// </summary>
	private int Menu_Btn_Cnt = 5;
	public static int Snd = 0;
	public static int ReviewCnt = 0;
	public static string Baito_Time;
	public static string Baito_Time_End;
	public static int Baito_Ugoki = 0;
	public static string Cook_Time;
	public static int Cook_Ugoki = 0;
	public static int[] Menu_Btn;
	public static int[] Story;
	public static int Story_Move = -1;
	private int myHelp_Cnt = 30;
	public static int[] MyHelp;
	public static int CafePoint = 0;
	public static int CafeLevel = 0; 
	public static int CafeLevel_Mae; 
	public static int[] Kingaku = { 500, 1000, 2000, 3000 }; 
	public static int MoneyPoint = 0;
	public static int Pool_Money = 0;
	public static int Pool_Point = 0;
	private int _kiguCnt = 8;
	public static int[] Kigu_Jyoutai;
	public static int[] Kigu_Level;
	public static string[] Kigu_Time;
	public static int[] Kigu_Ryouri;
	public static int[] Neko_Level;
	public static int[] Neko_Level_Cnt;
	public static int[] Neko_Tai_Cnt;
	public static int[] Neko_Hart_Cnt;
	public static int CafeLevel_Max = 99;
	public static int CafeClear = 50;
	public static int Neko_Cnt = 10;
	public static string Neko_Map_Time;
	public static int[] Neko_Map_Date;
	private int Neko_Map_Date_Max = 3;
	/// <summary>
	/// Ten entries, one per index below Neko_Cnt, holding each value from 0 to 9 exactly once.
	/// </summary>
	public static int[] Neko_Map_Put = { 4, 9, 1, 2, 6, 5, 8, 7, 0, 3 };
	public static string[] Neko_Gohan_Time;
	public static float Neko_Gohan_Time_Max = 60 * 20;
	public static int[] Zairyou_Get;
	public static int Zairyou_Max = 29;
	private int _chair_Cnt = 4;
	private int _desk_Cnt =4;
	private int _background_Cnt = 6;
	private int _catItem_Cnt = 2;
	public static int[] My_Chair;
	public static int[] My_Desk;
	public static int[] My_Background;
	public static int[] My_CatItem;
	public static int CafeOpen = 0;
	public static int[] N_Seki;
	public static int N_Seki_Cnt = 4;
	public static int KeikaTime = 0;
	public static int Kaihatu_Max = 52;
	public static int[] Kigu_Ryouri_Cnt;
	public static int[] Kaihatu_Ryouri; 
	public static int[] Ryouri_LevelUp_Cnt;
	/// <summary>
	/// Static initializers run in text order, so Kaihatu_Max above is already 52 here; if it were
	/// declared below this line, the array would be created empty.
	/// </summary>
	public static int[] Ryouri_Cnt = new int[Kaihatu_Max];
	public static int Ryouri_Cnt_Max = 99;
	/// <summary>
	/// These four lists are not among the fields DateSaveAll writes or data_load reads, so they
	/// start empty on every run.
	/// </summary>
	public static List<int> Desk_Food = new List<int>(); 
	public static List<int> Desk_Drink = new List<int>(); 
	public static List<int> Kari_Food = new List<int>(); 
	public static List<int> Kari_Drink = new List<int>();
	public static int Desk_Food_Max; 
	public static int Desk_Drink_Max; 
	public static float My_timeScale = 1; 
	public static bool My_Ryouri_Auto = false; 
	public static int Desk_Food_Hanbai_Max = 5; 
	public static int Desk_Drink_Hanbai_Max = 5; 
	public static int Recipe_Book_Syoji_Max = 5;  
	/// <summary>
	/// Set in Awake from the size of DateLoad.Recipe_Book_All, and used as the length of
	/// Recipe_Book and New_Recipe_Book once start_syoki runs half a second later.
	/// </summary>
	public static int Recipe_Book_Max; 
	public static int[] Recipe_Book;
	public static int[] Interior_deskSet;  
	public static int Interior_deskSet_Max = 3;
	public static int Neko_Map_Cnt = 0;  
	public static float Gamen_Speed = 1;   
	public static int[] New_Recipe_Book; 
	public static int[] New_Kigu;
	public static int[] New_Interior_deskSet;
	public static int[] New_Desk_Drink;
	public static int[] New_Desk_Food;
	public static int New_Cat = 0;
	public static int Word = 0; 
	public static string TweetTitle1; 
	public static string TweetTitle2; 
	public static string TweetCommon = "\n http://release.cafegame.example/41/"; 
	public static string ReviewAndroid = "https://play.google.com/store/apps/details?id=APP_PACKAGE_ID"; 
	public static string ReviewIOS = "https://itunes.apple.com/jp/app/idAPP_STORE_ID?l=ja&ls=1&mt=8"; 
	public static int ReviewHyo = 30; 
	public static int RevieLevel = 9; 
	public static int ReviewMax = 1000000000; 
	public static int ReviewSta = 0; 
	private float _byo = 0.5f; 
	public static string QuataNixHP = "http://cafegame.example";
	public static int Comp6 = 40;
	public static float Ave7 = 2;
	public static int Comp8 = 60;
	public static float Ave9 = 3;
	public static bool Review_Ending = false;


	void Awake (){
		// Keeps this object, with its pending start_syoki call, alive across the scene loads made
		// by ScreenChange.
		DontDestroyOnLoad (this);
		if (Application.systemLanguage == SystemLanguage.Japanese) { 
			Word = 0; 
		} else {
			Word = 1; 
		} 
		tweetSet ();

		// -1 is SleepTimeout.NeverSleep, so the screen does not dim or lock while the game runs.
		Screen.sleepTimeout = -1;
		Recipe_Book_Max = DateLoad.Recipe_Book_All.Count;  
	} 
	private void tweetSet(){ 
		// Word 0 is set only for a Japanese system language; every other language gets empty
		// titles.
		if (Word == 0) { 
			TweetTitle1 = "#本日開店猫カフェレストラン";
			TweetTitle2 = "#本日開店猫カフェレストラン"; 
		} else { 
			TweetTitle1 = string.Empty; 
			TweetTitle2 = string.Empty; 
		} 
	} 

	void Start () { 
		// The half-second delay puts loading after Awake and Start of the other objects; LoadCheck
		// stays false until then, marking when the static fields hold data.
		Invoke ("start_syoki", 0.5f);
	}
	private void start_syoki(){
		// PlayerPrefs.GetInt returns 0 for a missing key, so a first run with no flg yet builds
		// new data; Data_syoki then stores flg as 1.
		int save_flg = PlayerPrefs.GetInt ("flg"); 
		if (save_flg == 1) {
			data_load ();
		} else {
			Data_syoki ();
		}
		LoadCheck = true; 
	} 
	// -------------------------------- 
	// 保存項目 
	// -------------------------------- 
	/// <summary> 
	/// データを初期化して保存        
	/// </summary> 
	public void Data_syoki(){
		// Builds a new game's state: arrays are created at the lengths data_load will later ask
		// for, chosen first entries are then unlocked, and the whole set is written at the end.
		Ver_save = ver_gen; 
		Baito_Time = string.Empty;
		Baito_Time_End = string.Empty;
		Baito_Ugoki = 2;
		Cook_Time = string.Empty;
		Cook_Ugoki = 1;
		Menu_Btn = new int[]{1,0,0,0,0};
		ReviewCnt = 0;
		Snd = 1;
		// flg reaches storage only through the PlayerPrefs.Save inside DateSaveAll at the end of
		// this method; the next start then takes the data_load path.
		PlayerPrefs.SetInt ("flg", 1);
		Story = new int[2];
		MyHelp = hairetu_set (0, myHelp_Cnt);
		CafePoint = 0;
		MoneyPoint = 0; 
		Pool_Money = 0;
		Pool_Point = 0;
		KeikaTime = 0; 
		// Eight entries, matching _kiguCnt so that data_load reads back the same length.
		Kigu_Ryouri = new int[]{-1,-1,-1,-1,-1,-1,-1,-1};
		Kigu_Time = new string[]{string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty}; 
		Kigu_Ryouri_Cnt = new int[_kiguCnt];
		Kaihatu_Ryouri = hairetu_set (0, Kaihatu_Max);
		Ryouri_LevelUp_Cnt = hairetu_set (0, Kaihatu_Max);
		Zairyou_Get = hairetu_set (-1, Zairyou_Max); 
		My_Background = hairetu_set (0, _background_Cnt);
		My_Chair = new int[]{0, -1, -1, -1};
		My_Desk = new int[]{0, -1, -1, -1}; 
		My_CatItem = new int[_catItem_Cnt];
		CafeOpen = 0; 
		Neko_Level = hairetu_set (-2, Neko_Cnt);
		Neko_Level_Cnt = hairetu_set (0, Neko_Cnt);
		// Every entry starts at DateLoad.Neko_Tai_Max.
		Neko_Tai_Cnt = hairetu_set (DateLoad.Neko_Tai_Max, Neko_Cnt);
		Neko_Hart_Cnt = hairetu_set (0, Neko_Cnt);
		Neko_Map_Time = string.Empty; 
		Neko_Map_Date = new int[]{ 0, -1, -1 };
		Neko_Gohan_Time = hairetu_set_string (Neko_Cnt); 
		Ryouri_Cnt = hairetu_set (0, Kaihatu_Max); 
		// All entries start at -1; only the first is then set to 1.
		Recipe_Book = hairetu_set (-1, Recipe_Book_Max); 
		Recipe_Book [0] = 1;
		Interior_deskSet = hairetu_set (-1, Interior_deskSet_Max);
		Interior_deskSet [0] = 0; 
		N_Seki = new int[]{ -1, -1, -1, -1 }; 
		CafeLevel = 1; 
		// Starting both levels equal gives no level difference on a new game.
		CafeLevel_Mae = CafeLevel; 
		Kigu_Level = new int[]{ 1, -1, -1, -1, -1, -1, -1, -1 }; 
		Kigu_Jyoutai = new int[]{ 0, -1, -1, -1, -1, -1, -1, -1 };
		Zairyou_Get [0] = 1; 
		Kaihatu_Ryouri [0] = 1; 
		// The first entry takes its value from row 0, column 0 of the DateLoad.Ryouri_LevelUP
		// table.
		Ryouri_LevelUp_Cnt [0] = DateLoad.Ryouri_LevelUP [0, 0]; 
		Desk_Food_Max = 1; 
		Desk_Drink_Max = 2; 
		Neko_Map_Cnt = 0; 
		New_Recipe_Book = hairetu_set (0, Recipe_Book_Max);
		New_Kigu = hairetu_set(0, _kiguCnt);
		New_Interior_deskSet = hairetu_set (0, Interior_deskSet_Max);
		New_Desk_Drink = hairetu_set (0, Desk_Food_Hanbai_Max);
		New_Desk_Food = hairetu_set (0, Desk_Drink_Hanbai_Max); 
		New_Interior_deskSet [ 0] = 1; 
		// The flagged indexes equal the starting maximums, so New_Desk_Drink[2] and
		// New_Desk_Food[1] become 1; both arrays have five entries, so these indexes fit.
		New_Desk_Drink [Desk_Drink_Max] = 1; 
		New_Desk_Food [Desk_Food_Max] = 1; 
		New_Cat = 0; 
		DateSaveAll();
	} 
	private void test(){
	}

	// -------------------------------- 
	// 配列の生成 
	// -------------------------------- 
	/// <summary> 
	/// 配列を生成してデータを格納      
	/// </summary> 
	/// <returns>配列</returns> 
	/// <param name="nam">データ格納用の初期値</param> 
	/// <param name="cnt">配列の数</param> 
	private int[] hairetu_set(int nam, int cnt){ 
		// Returns a new array of cnt entries, all set to nam; for example, hairetu_set(-2, 10)
		// gives ten entries of -2, as used for Neko_Level. A cnt of 0 gives an empty array, and a
		// negative cnt throws OverflowException.
		int[] obj_hairetu = new int[cnt];
		for (int i = 0; i < cnt; i++) {
			obj_hairetu [i] = nam;
		}
		return obj_hairetu; 
	}
	private string[] hairetu_set_string(int cnt){ 
		// Entries are filled with string.Empty instead of the default null.
		string[] obj_hairetu = new string[cnt];
		for (int i = 0; i < cnt; i++) {
			obj_hairetu [i] = string.Empty;
		}
		return obj_hairetu; 
	} 

	// -------------------------------- 
	// データのロード 
	// -------------------------------- 
	/// <summary>
	/// データのロード
	/// </summary> 
	private void data_load()
	{	
		// Each key matches one written by DateSaveAll; scalar keys missing from PlayerPrefs come
		// back as 0 or an empty string. The array lengths passed below must equal those Data_syoki
		// creates.
		Baito_Time = PlayerPrefs.GetString("baito_Time");
		Baito_Time_End = PlayerPrefs.GetString("baito_Time_End");
		Baito_Ugoki = PlayerPrefs.GetInt("baito_Ugoki");
		Cook_Time = PlayerPrefs.GetString("cook_Time");
		Cook_Ugoki = PlayerPrefs.GetInt("cook_Ugoki"); 
		Menu_Btn = DateSaveLoad.Load_Int("menu_Btn", Menu_Btn_Cnt);
		Story = DateSaveLoad.Load_Int("story", 2);
		MyHelp = DateSaveLoad.Load_Int("myHelp", myHelp_Cnt);
		CafePoint = PlayerPrefs.GetInt("cafePoint");
		CafeLevel = PlayerPrefs.GetInt("cafeLevel");
		CafeLevel_Mae = PlayerPrefs.GetInt("cafeLevel_Mae"); 
		MoneyPoint = PlayerPrefs.GetInt("moneyPoint"); 
		Pool_Money = PlayerPrefs.GetInt("pool_Money");
		Pool_Point = PlayerPrefs.GetInt("pool_Point");
		Kigu_Jyoutai = DateSaveLoad.Load_Int("kigu_Jyoutai", _kiguCnt);
		Kigu_Level = DateSaveLoad.Load_Int("kigu_Level", _kiguCnt);
		Kigu_Time = DateSaveLoad.Load_String("kigu_Time", _kiguCnt);
		Kigu_Ryouri = DateSaveLoad.Load_Int("kigu_Ryouri", _kiguCnt);
		Kigu_Ryouri_Cnt = DateSaveLoad.Load_Int("kigu_Ryouri_Cnt", _kiguCnt);
		Kaihatu_Ryouri = DateSaveLoad.Load_Int("kaihatu_Ryouri", Kaihatu_Max);
		Ryouri_LevelUp_Cnt = DateSaveLoad.Load_Int ("ryouri_LevelUp_Cnt", Kaihatu_Max);
		Zairyou_Get = DateSaveLoad.Load_Int("zairyou_Get", Zairyou_Max); 
		// The key my_Chairt is the same string DateSaveAll writes; changing one without the other
		// would lose the saved chairs.
		My_Chair = DateSaveLoad.Load_Int("my_Chairt", _chair_Cnt);
		My_Desk = DateSaveLoad.Load_Int("my_Desk", _desk_Cnt);
		My_Background = DateSaveLoad.Load_Int("my_Background", _background_Cnt);
		My_CatItem = DateSaveLoad.Load_Int("my_CatItem", _catItem_Cnt);
		N_Seki = DateSaveLoad.Load_Int("n_Seki", N_Seki_Cnt); 
		KeikaTime = PlayerPrefs.GetInt("keikaTime"); 
		CafeOpen = PlayerPrefs.GetInt("cafeOpen");
		Ryouri_Cnt = DateSaveLoad.Load_Int("ryouri_Cnt", Kaihatu_Max); 
		Recipe_Book = DateSaveLoad.Load_Int("recipe_Book", Recipe_Book_Max); 
		Interior_deskSet = DateSaveLoad.Load_Int("interior_deskSet", Interior_deskSet_Max);
		Neko_Level = DateSaveLoad.Load_Int("neko_Level", Neko_Cnt);
		Neko_Level_Cnt = DateSaveLoad.Load_Int("neko_Level_Cnt", Neko_Cnt);
		Neko_Tai_Cnt = DateSaveLoad.Load_Int("neko_Tai_Cnt", Neko_Cnt);
		Neko_Hart_Cnt = DateSaveLoad.Load_Int("neko_Hart_Cnt", Neko_Cnt);
		Neko_Map_Time = PlayerPrefs.GetString("neko_Map_Time");
		Neko_Map_Date = DateSaveLoad.Load_Int("neko_Map_Date", Neko_Map_Date_Max);
		Neko_Gohan_Time = DateSaveLoad.Load_String("neko_Gohan_Time", Neko_Cnt);
		Neko_Map_Cnt = PlayerPrefs.GetInt ("neko_Map_Cnt");
		Desk_Food_Max = PlayerPrefs.GetInt ("desk_Food_Max"); 
		Desk_Drink_Max = PlayerPrefs.GetInt ("desk_Drink_Max");
		New_Recipe_Book = DateSaveLoad.Load_Int("new_Recipe_Book", Recipe_Book_Max); 
		New_Kigu = DateSaveLoad.Load_Int ("new_Kigu", _kiguCnt);
		New_Interior_deskSet = DateSaveLoad.Load_Int ("new_Interior_deskSet", Interior_deskSet_Max);
		New_Desk_Drink = DateSaveLoad.Load_Int ("new_Desk_Drink", Desk_Drink_Hanbai_Max);
		New_Desk_Food = DateSaveLoad.Load_Int ("new_Desk_Food", Desk_Food_Hanbai_Max);
		New_Cat = PlayerPrefs.GetInt ("new_Cat");
		ReviewCnt = PlayerPrefs.GetInt("reviewCnt");
		Snd = PlayerPrefs.GetInt ("snd");
		// The stored version is read and then replaced with ver_gen, so the next DateSaveAll
		// writes the current version.
		Ver_save = PlayerPrefs.GetInt ("ver_save");
		Ver_save = ver_gen;
	}

	// -------------------------------- 
	// データのセーブ 
	// -------------------------------- 
	/// <summary> 
	/// ゲーム途中で重要なデータをセーブ
	/// </summary> 
	public static void DateSaveAll(){   
		// Static, so any component can call it after changing fields; it writes each field
		// data_load reads, using the same keys.
		PlayerPrefs.SetString("baito_Time", Baito_Time); 
		PlayerPrefs.SetString("baito_Time_End", Baito_Time_End);
		PlayerPrefs.SetInt("baito_Ugoki", Baito_Ugoki);
		PlayerPrefs.SetString("cook_Time", Cook_Time);
		PlayerPrefs.SetInt("cook_Ugoki", Cook_Ugoki);
		PlayerPrefs.SetInt ("ver_save", Ver_save); 
		DateSaveLoad.Save_Int("menu_Btn", Menu_Btn);
		DateSaveLoad.Save_Int("story", Story);
		DateSaveLoad.Save_Int("myHelp", MyHelp);
		PlayerPrefs.SetInt("cafePoint", CafePoint);
		PlayerPrefs.SetInt("cafeLevel", CafeLevel);
		PlayerPrefs.SetInt("cafeLevel_Mae", CafeLevel_Mae);
		PlayerPrefs.SetInt("moneyPoint", MoneyPoint);
		PlayerPrefs.SetInt("pool_Money", Pool_Money);
		PlayerPrefs.SetInt("pool_Point", Pool_Point);
		DateSaveLoad.Save_Int("kigu_Jyoutai", Kigu_Jyoutai);
		DateSaveLoad.Save_Int("kigu_Level", Kigu_Level);
		DateSaveLoad.Save_String("kigu_Time", Kigu_Time);
		DateSaveLoad.Save_Int("kigu_Ryouri", Kigu_Ryouri);
		DateSaveLoad.Save_Int("kigu_Ryouri_Cnt", Kigu_Ryouri_Cnt);
		DateSaveLoad.Save_Int("kaihatu_Ryouri", Kaihatu_Ryouri);
		DateSaveLoad.Save_Int("ryouri_LevelUp_Cnt", Ryouri_LevelUp_Cnt);
		DateSaveLoad.Save_Int("zairyou_Get", Zairyou_Get);
		DateSaveLoad.Save_Int("my_Chairt", My_Chair);
		DateSaveLoad.Save_Int("my_Desk", My_Desk);
		DateSaveLoad.Save_Int("my_Background", My_Background);
		DateSaveLoad.Save_Int("my_CatItem", My_CatItem);
		DateSaveLoad.Save_Int("recipe_Book", Recipe_Book);
		DateSaveLoad.Save_Int("interior_deskSet", Interior_deskSet);
		DateSaveLoad.Save_Int("neko_Level", Neko_Level);
		DateSaveLoad.Save_Int("neko_Level_Cnt", Neko_Level_Cnt);
		DateSaveLoad.Save_Int("neko_Tai_Cnt", Neko_Tai_Cnt);
		DateSaveLoad.Save_Int("neko_Hart_Cnt", Neko_Hart_Cnt);
		DateSaveLoad.Save_String("kigu_Time", Kigu_Time);
		PlayerPrefs.SetString("neko_Map_Time", Neko_Map_Time);
		DateSaveLoad.Save_Int("neko_Map_Date", Neko_Map_Date);
		DateSaveLoad.Save_String("neko_Gohan_Time", Neko_Gohan_Time);
		PlayerPrefs.SetInt ("neko_Map_Cnt", Neko_Map_Cnt);
		DateSaveLoad.Save_Int("ryouri_Cnt", Ryouri_Cnt);
		DateSaveLoad.Save_Int("n_Seki", N_Seki);
		PlayerPrefs.SetInt("keikaTime", KeikaTime);
		PlayerPrefs.SetInt("cafeOpen", CafeOpen);
		PlayerPrefs.SetInt("desk_Food_Max", Desk_Food_Max);
		PlayerPrefs.SetInt("desk_Drink_Max", Desk_Drink_Max); 
		DateSaveLoad.Save_Int ("new_Recipe_Book", New_Recipe_Book); 
		DateSaveLoad.Save_Int ("new_Kigu", New_Kigu);
		DateSaveLoad.Save_Int ("new_Interior_deskSet", New_Interior_deskSet);
		DateSaveLoad.Save_Int ("new_Desk_Drink", New_Desk_Drink);
		DateSaveLoad.Save_Int ("new_Desk_Food", New_Desk_Food);
		PlayerPrefs.SetInt ("new_Cat", New_Cat); 
		PlayerPrefs.SetInt ("reviewCnt", ReviewCnt);
		PlayerPrefs.SetInt ("snd", Snd);
		// PlayerPrefs.Save writes the values to storage now; without it, Unity writes them only on
		// a normal application quit.
		PlayerPrefs.Save(); 
	} 
	public static void SaveSaveReview(){
		// SaveSaveReview and SaveSnd each set one key without calling PlayerPrefs.Save, so the
		// value reaches storage on the next DateSaveAll or at quit.
		PlayerPrefs.SetInt("reviewCnt", ReviewCnt);
	} 
	public static void SaveSnd(){
		PlayerPrefs.SetInt("snd", Snd);
	}

	// -------------------------------- 
	// シーン遷移
	// -------------------------------- 
	/// <summary> 
	/// シーン遷移
	/// </summary> 
	public void ScreenChange(int stg){
		// Audio stops for every value. Values 1 to 4 then load a named scene, for example 2 loads
		// Game, while 0 or any other value loads nothing.
		SingletonMonoBehaviour<AudioManager>.Instance.StopBGM();
		SingletonMonoBehaviour<AudioManager>.Instance.StopSE();
		switch (stg) {
		case 0:
			break;
		case 1:
			Application.LoadLevel ("Title"); 
			break;
		case 2:
			Application.LoadLevel ("Game"); 
			break;
		case 3:
			Application.LoadLevel ("Story"); 
			break;
		case 4:
			Application.LoadLevel ("Loding2"); 
			break;
		}
	}
} 
