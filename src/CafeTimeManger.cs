/*
 * Runs the cafe as one state machine per customer seat and per cat slot, kept in public static
 * arrays that other scripts read and set. Each frame, Update adds time to every seat. kyaku_susumu
 * moves a customer on once jikan's length for its state has passed, and Kyaku_ugoki applies what
 * entering the new state does: CafeP, money, cat play, leaving. While the shop is open, a
 * one-second clock counts KeikaTime, and raiten seats a new customer on every sixth second. Money
 * and points earned while no CafeMainManager-tagged object exists are also added to the pools,
 * which Syoki_Set(1) replays and clears. Get_Move_Chk pauses all of this.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// カフェの時間管理
/// 客席ごとの客の状態(K_Ugoki)と猫の状態(N_Ugoki)を進める。Kyaku と Cat は状態が変わると動き、
/// 移動が終わると次の状態を返してくる。カフェ画面が閉じている間は動く客がいないので、移動も時間で進める。
/// お金とCafePは状態が変わった時に DateManager に入れる（画面が閉じている間の分は Pool に貯めて、開いた時に演出）。
/// </summary>
public class CafeTimeManger : MonoBehaviour {

	//客席の数
	public static int K_Seki_Cnt = 4;
	// 席の客の種類 -1空席 -2席なし（机と椅子がまだない）
	public static int[] K_Seki = { -1, -2, -2, -2 };
	// 客の行先（CharPutManager の _target の番号）
	public static int[] K_Target = new int[4];
	// 客の状態
	public static int[] K_Ugoki = { 15, 15, 15, 15 };
	public static bool[] Kyaku_muki = new bool[4];
	// 注文の残り
	public static List<int> K_Menu0 = new List<int> ();
	public static List<int> K_Menu1 = new List<int> ();
	public static List<int> K_Menu2 = new List<int> ();
	public static List<int> K_Menu3 = new List<int> ();
	// 出した料理
	public static List<int> T_Menu0 = new List<int> ();
	public static List<int> T_Menu1 = new List<int> ();
	public static List<int> T_Menu2 = new List<int> ();
	public static List<int> T_Menu3 = new List<int> ();
	// シェフが手で出した
	public static bool[] Tap_Syudou = new bool[4];

	// 猫の場所（Cat_ikisaki の番号）
	public static int[] N_Target = { 0, 1, 2, 3 };
	// 猫の場所の _target の番号。客が遊ぶ場所はこの6つ前
	public static int[] Cat_ikisaki = { 13, 14, 15, 16, 17, 18 };
	// 猫の状態 0お店に出る（空席も0で待つ） 10帰った
	public static int[] N_Ugoki = { 10, 10, 10, 10 };
	public static bool[] Cat_muki = new bool[4];
	// 猫と遊んでいる客の席
	public static int[] Cat_Kyaku = { -1, -1, -1, -1 };

	// 演出中は時間を止める
	public static bool Get_Move_Chk;
	// お店が閉まった
	public static bool Cafe_closed_btn;
	// すずねの行先 -1なし
	public static int Suzune_Goto = -1;

	[SerializeField] private GetMangaer _getMangaer;
	[SerializeField] private ScoreManager _scoreManager;
	[SerializeField] private MenuRyouri _menuRyouri;
	// エンディングへのフェード（_nam 2）
	[SerializeField] private FadeIN _fadeIN_Ending;

	// 入口と出口の _target の番号、席 i の行先は 2 + i
	private const int _iriguti = 0;
	private const int _deguti = 1;
	// 客の種類の数
	private const int _kyaku_Syu = 4;
	// CafeP の表示の最大
	private const int _point_Max = 5;
	// 何秒ごとに客が来るか
	private const int _raiten_Kankaku = 6;
	// 注文を待つ時間
	private float _tyumon_Max = 30f;
	// 1回遊ぶと減る猫の体力
	private int _tai_Down = 10;

	// 今の状態になってからの時間
	private float[] _kyaku_Time = new float[4];
	// 注文の待ち時間の残り
	private float[] _kyaku_Cnt = new float[4];
	// 遊んでいる猫の席
	private int[] _kyaku_Neko = { -1, -1, -1, -1 };
	private float[] _neko_Time = new float[4];
	/// <summary>
	/// Holds the part of a second left over between frames; Update takes it out in whole seconds.
	/// </summary>
	private float _byou;

	// 初期 0起動 1カフェ画面を開いた
	public void Syoki_Set (int nam) {
		switch (nam) {
		case 0:
			// Case 0 resets every seat. A seat with a chair is empty (-1), otherwise it is -2, and
			// every customer goes to the idle state 15. Cats already in a slot start at 2 (waiting
			// in the shop); other slots start at 0, so neko_susumu sends out whatever cat is
			// placed there.
			for (int i = 0; i < K_Seki_Cnt; i++) {
				K_Seki [i] = DateManager.My_Chair [i] >= 0 ? -1 : -2;
				K_Ugoki [i] = 15;
				_kyaku_Neko [i] = -1;
				N_Target [i] = i;
				N_Ugoki [i] = DateManager.N_Seki [i] >= 0 ? 2 : 0;
				Cat_Kyaku [i] = -1;
			}
			break;
		case 1:
			// 画面を閉じていた間の売り上げ
			if (DateManager.Pool_Money > 0) {
				// Case 1 shows the pooled earnings through GetMangaer, then zeroes the pools so
				// they are not shown twice.
				_getMangaer.Money_Put (DateManager.Pool_Money);
			}
			if (DateManager.Pool_Point > 0) {
				_getMangaer.Cafe_Put (DateManager.Pool_Point);
			}
			DateManager.Pool_Money = 0;
			DateManager.Pool_Point = 0;
			_scoreManager.Gen_Date ();
			// 見ていない間に上がったレベル
			if (DateManager.CafeLevel_Mae < DateManager.CafeLevel) {
				Cafe_lv_up_put ();
			}
			break;
		}
	}

	void Update () {
		// Frames during an effect are dropped rather than stored, so customers, cats and the shop
		// clock lose that time.
		if (Get_Move_Chk) {
			return;
		}
		// Time.deltaTime はデバッグの速さ（Time.timeScale）で進む
		float dt = Time.deltaTime;
		// The same index is used both as the customer seat and as the cat slot.
		for (int i = 0; i < K_Seki_Cnt; i++) {
			_kyaku_Time [i] += dt;
			kyaku_susumu (i, dt);
			neko_susumu (i, dt);
		}
		// お店が開いている間の時計
		if (DateManager.CafeOpen == 1) {
			_byou += dt;
			// The loop catches up after long frames. For example, _byou 0.7 plus dt 2.5 gives 3.2:
			// three ticks run and 0.2 carries over. Any tick that lands on a multiple of 6 calls
			// raiten.
			while (_byou >= 1) {
				_byou -= 1;
				DateManager.KeikaTime++;
				if (DateManager.KeikaTime % _raiten_Kankaku == 0) {
					raiten ();
				}
			}
		}
	}

	void OnApplicationQuit () {
		DateManager.DateSaveAll ();
	}

	// -------------------------------- 
	// 客
	// -------------------------------- 
	// 空いている席に客が来る
	private void raiten () {
		List<int> aki = new List<int> ();
		for (int i = 0; i < K_Seki_Cnt; i++) {
			if (K_Seki [i] == -1) {
				aki.Add (i);
			}
		}
		// No customer comes when no seat is -1, or when CafeManager.Cafe_OpenChk_Ryouri returns 0.
		if (aki.Count == 0 || CafeManager.Cafe_OpenChk_Ryouri () == 0) {
			return;
		}
		int seki = aki [Random.Range (0, aki.Count)];
		// 注文はカウンターの料理から1品、半分の確率でもう1品（ドリンクとフード）
		List<int> menu = get_k_menu (seki);
		menu.Clear ();
		// The first item comes from the drinks when drinks exist and either there is no food or a
		// coin flip picks drinks; otherwise it comes from the food. A second item comes from the
		// other list, with a 1 in 2 chance. For example, drinks {3} and no food give a one-item
		// order of 3.
		List<int> first = DateManager.Desk_Drink.Count > 0 && (DateManager.Desk_Food.Count == 0 || Random.Range (0, 2) == 0) ? DateManager.Desk_Drink : DateManager.Desk_Food;
		List<int> second = first == DateManager.Desk_Drink ? DateManager.Desk_Food : DateManager.Desk_Drink;
		menu.Add (first [Random.Range (0, first.Count)]);
		if (second.Count > 0 && Random.Range (0, 2) == 0) {
			menu.Add (second [Random.Range (0, second.Count)]);
		}
		// Clears the previous customer's served list, hand-served flag and cat link. The customer
		// type is 0–3, because the integer Random.Range excludes its upper bound. The customer
		// then starts at the entrance in state 0.
		get_t_menu (seki).Clear ();
		Tap_Syudou [seki] = false;
		_kyaku_Neko [seki] = -1;
		K_Seki [seki] = Random.Range (0, _kyaku_Syu);
		K_Target [seki] = _iriguti;
		Kyaku_ugoki (seki, 0);
	}

	// 状態ごとの時間が過ぎたら次へ
	private void kyaku_susumu (int i, float dt) {
		float t = _kyaku_Time [i];
		// States 4 and 15 skip the time check. 15 is an empty seat and never moves on its own. 4
		// ends on a sellout, which is checked first, or when patience runs out, or by auto
		// serving.
		switch (K_Ugoki [i]) {
		case 4:
			// 注文待ち
			_kyaku_Cnt [i] -= dt;
			if (urikire (get_k_menu (i))) {
				Kyaku_ugoki (i, 21);
			} else if (_kyaku_Cnt [i] <= 0) {
				Kyaku_ugoki (i, 16);
			} else if ((DateManager.My_Ryouri_Auto || DateManager.Baito_Ugoki == 1) && t > 2) {
				jidou_haizen (i);
			}
			return;
		case 15:
			return;
		}
		// Every other state lasts jikan(state) seconds, counted from the last Kyaku_ugoki. For
		// example, state 1 holds for 6 seconds and then becomes 2.
		if (t < jikan (K_Ugoki [i])) {
			return;
		}
		switch (K_Ugoki [i]) {
		// The usual path is 0, 1, 2, 3, 4 (waiting), 5, 6, 20, 8, 9, 10, then the cat search. With
		// a cat it goes 11, 18, 12, 13; without one it goes to 17. Both paths end 14 then 15.
		// State 0 also sets the seat's own target, 2 + i.
		case 0:
			K_Target [i] = 2 + i;
			Kyaku_ugoki (i, 1);
			break;
		case 1:
			Kyaku_ugoki (i, 2);
			break;
		case 2:
			Kyaku_ugoki (i, 3);
			break;
		case 3:
			// The patience timer starts full when the customer begins waiting for the order.
			_kyaku_Cnt [i] = _tyumon_Max;
			Kyaku_ugoki (i, 4);
			break;
		case 5:
			Kyaku_ugoki (i, 6);
			break;
		case 6:
			Kyaku_ugoki (i, 20);
			break;
		case 7:
		case 26:
			// 違う料理の後はまた待つ
			Kyaku_ugoki (i, 4);
			break;
		case 20:
			Kyaku_ugoki (i, 8);
			break;
		case 8:
			Kyaku_ugoki (i, 9);
			break;
		case 9:
		case 23:
			Kyaku_ugoki (i, 10);
			break;
		case 10:
		case 22:
			neko_sagasu (i);
			break;
		case 11:
			Kyaku_ugoki (i, 18);
			break;
		case 18:
			Kyaku_ugoki (i, 12);
			break;
		case 12:
			Kyaku_ugoki (i, 13);
			break;
		case 14:
			Kyaku_ugoki (i, 15);
			break;
		default:
			// 13 16 17 19 21 24 25 は帰る
			Kyaku_ugoki (i, 14);
			break;
		}
	}

	// 状態の長さ（秒）。移動はカフェ画面を閉じている時のため長め
	private float jikan (int ugoki) {
		// States not listed here last 1 second. These include 2, 3, 6, 8 and 9, and also 4 when
		// Get_Kyaku_Time asks.
		switch (ugoki) {
		case 0:
		case 5:
		case 18:
			return 0.5f;
		case 1:
		case 11:
		case 14:
			return 6f;
		case 7:
		case 16:
		case 17:
		case 21:
		case 26:
			return 2f;
		case 10:
		case 13:
			return 1.5f;
		case 12:
			return 3f;
		case 20:
			return 5f;
		default:
			return 1f;
		}
	}

	// 注文の料理が売り切れたか
	private bool urikire (List<int> menu) {
		// Returns true as soon as any ordered dish has a stock of 0 or less. An empty order never
		// counts as sold out.
		for (int i = 0; i < menu.Count; i++) {
			if (DateManager.Ryouri_Cnt [menu [i]] <= 0) {
				return true;
			}
		}
		return false;
	}

	// 自動で料理を出す（すずねのバイト中とデバッグ）
	private void jidou_haizen (int i) {
		// Moves each ordered dish to the served list and takes one from its stock, which may close
		// the shop. It then empties the order and goes to state 5. Tap_Syudou stays false, so the
		// bill is cut to 80 percent.
		List<int> menu = get_k_menu (i);
		List<int> tyumon = get_t_menu (i);
		for (int m = 0; m < menu.Count; m++) {
			tyumon.Add (menu [m]);
			Ryouri_Cnt_Chk (menu [m]);
		}
		menu.Clear ();
		Kyaku_ugoki (i, 5);
	}

	// 会計の後、遊べる猫をさがす
	private void neko_sagasu (int i) {
		List<int> neko = new List<int> ();
		for (int n = 0; n < DateManager.N_Seki_Cnt; n++) {
			// A cat slot qualifies only if it holds a cat, that cat is in state 2, and no customer
			// has already claimed it.
			if (DateManager.N_Seki [n] >= 0 && N_Ugoki [n] == 2 && Cat_Kyaku [n] == -1) {
				neko.Add (n);
			}
		}
		if (neko.Count == 0) {
			Kyaku_ugoki (i, 17);
			return;
		}
		int cat = neko [Random.Range (0, neko.Count)];
		// The cat is linked both ways, so no second customer picks it. The customer's target is
		// six before the cat's spot; for example, cat spot 13 gives target 7.
		Cat_Kyaku [cat] = i;
		_kyaku_Neko [i] = cat;
		K_Target [i] = Cat_ikisaki [N_Target [cat]] - 6;
		Kyaku_ugoki (i, 11);
	}

	// 客の状態を変える。お金とポイントはここで入る
	public void Kyaku_ugoki (int seki, int ugoki) {
		// Each call resets the state timer, so jikan counts from here. Only the cases below have
		// side effects.
		K_Ugoki [seki] = ugoki;
		_kyaku_Time [seki] = 0;
		switch (ugoki) {
		case 6:
			point_get (CafePoint_Chk_Menyu (seki, 1));
			break;
		case 9:
			point_get (CafePoint_Chk_Menyu (seki, 2));
			break;
		case 10:
			// Payment always goes into MoneyPoint. It is added to Pool_Money only when the cafe
			// screen is closed. All data is saved after each payment.
			int money = Get_money_get (seki);
			DateManager.MoneyPoint += money;
			if (!gamen ()) {
				DateManager.Pool_Money += money;
			}
			DateManager.DateSaveAll ();
			break;
		case 12:
			// State 12 puts the customer's cat into state 3; neko_modoru moves it on later.
			if (_kyaku_Neko [seki] != -1) {
				N_Ugoki [_kyaku_Neko [seki]] = 3;
			}
			break;
		case 13:
			// The CafeP comes from the cat's level, given before play lowers its stamina and adds
			// experience.
			point_get (Get_neko_cafePoint (seki));
			neko_asobi (_kyaku_Neko [seki]);
			DateManager.DateSaveAll ();
			break;
		case 14:
			// State 14 heads for the exit and releases the cat. State 15 frees the seat and clears
			// both lists.
			K_Target [seki] = _deguti;
			neko_modoru (seki);
			break;
		case 15:
			K_Seki [seki] = -1;
			get_k_menu (seki).Clear ();
			get_t_menu (seki).Clear ();
			break;
		}
	}

	private void point_get (int point) {
		DateManager.CafePoint += point;
		// Points always count. The pool copy only lets them be replayed when the screen opens.
		if (!gamen ()) {
			DateManager.Pool_Point += point;
		}
	}

	// カフェ画面が開いているか
	private bool gamen () {
		// The tag is searched on every call.
		return GameObject.FindWithTag ("CafeMainManager") != null;
	}

	// 料理を1つ出した
	public void Ryouri_Cnt_Chk (int ryouri) {
		// Stock never goes below 0. At 0, the dish leaves both counter lists, so raiten cannot
		// order it again. The menu count is then redrawn and the shop may close.
		if (DateManager.Ryouri_Cnt [ryouri] > 0) {
			DateManager.Ryouri_Cnt [ryouri]--;
		}
		if (DateManager.Ryouri_Cnt [ryouri] == 0) {
			DateManager.Desk_Food.Remove (ryouri);
			DateManager.Desk_Drink.Remove (ryouri);
		}
		_menuRyouri.Riset_Cnt (ryouri);
		close_chk ();
	}

	// 料理か猫がいなくなったらお店を閉める
	private void close_chk () {
		// Only an open shop is checked. If Cafe_Open_Close leaves it closed, Cafe_closed_btn is
		// set.
		if (DateManager.CafeOpen == 1) {
			CafeManager.Cafe_Open_Close ();
			if (DateManager.CafeOpen == 0) {
				Cafe_closed_btn = true;
			}
		}
	}

	/// <summary>
	/// CafeP: 0 手で全部出した 1 注文がそろった（一番高い料理レベル） 2 会計（出した品数、手で出したら+1）
	/// </summary>
	public int CafePoint_Chk_Menyu (int seki, int syu) {
		List<int> tyumon = get_t_menu (seki);
		// Starts at 1. With syu 1, the result is the highest Kaihatu_Ryouri level among the served
		// dishes. With syu 2, it is the number of served dishes, plus 1 if they were served by
		// hand. Any other syu stays 1. Every result is clamped to 1–5; for example, two dishes
		// served by hand give 3.
		int point = 1;
		switch (syu) {
		case 1:
			for (int i = 0; i < tyumon.Count; i++) {
				point = Mathf.Max (point, DateManager.Kaihatu_Ryouri [tyumon [i]]);
			}
			break;
		case 2:
			point = tyumon.Count + (Tap_Syudou [seki] ? 1 : 0);
			break;
		}
		return Mathf.Clamp (point, 1, _point_Max);
	}

	/// <summary>
	/// お会計：出した料理の利益（料理レベル）。自動で出した時は8割
	/// </summary>
	public int Get_money_get (int seki) {
		List<int> tyumon = get_t_menu (seki);
		int money = 0;
		for (int i = 0; i < tyumon.Count; i++) {
			// Each dish earns Ryouri_Rieki at row level − 1, with a level of at least 1. For
			// example, dishes worth 120 and 80 total 200, or 160 when auto served, since integer
			// 200 × 8 / 10 = 160.
			int lv = Mathf.Max (DateManager.Kaihatu_Ryouri [tyumon [i]], 1);
			money += DateLoad.Ryouri_Rieki [lv - 1, tyumon [i]];
		}
		if (!Tap_Syudou [seki]) {
			money = money * 8 / 10;
		}
		return money;
	}

	// 猫と遊んだCafeP（猫のレベル）
	public int Get_neko_cafePoint (int seki) {
		int cat = _kyaku_Neko [seki];
		// With no cat, or a slot that has been emptied, the customer still earns 1 point.
		if (cat == -1 || DateManager.N_Seki [cat] < 0) {
			return 1;
		}
		return Mathf.Clamp (DateManager.Neko_Level [DateManager.N_Seki [cat]], 1, _point_Max);
	}

	// 吹き出しを出す時間（今の状態の残り）
	public float Get_Kyaku_Time (int seki) {
		// Never less than 0.1 seconds. For example, state 12 (3 s) at 2.5 s leaves 0.5.
		return Mathf.Max (jikan (K_Ugoki [seki]) - _kyaku_Time [seki], 0.1f);
	}

	public float Get_tyumon_Max () {
		return _tyumon_Max;
	}

	public float Get_kyaku_Cnt (int seki) {
		return _kyaku_Cnt [seki];
	}

	// カフェ画面を開いた時、待っている客の待ち時間を戻す
	public void Kyaku_Bar () {
		for (int i = 0; i < K_Seki_Cnt; i++) {
			// Only customers waiting on an order (state 4) get their full patience back.
			if (K_Ugoki [i] == 4) {
				_kyaku_Cnt [i] = _tyumon_Max;
			}
		}
	}

	private List<int> get_k_menu (int seki) {
		// Seats 0–2 get their own list; any other number, including 3, gets the fourth list.
		switch (seki) {
		case 0: return K_Menu0;
		case 1: return K_Menu1;
		case 2: return K_Menu2;
		default: return K_Menu3;
		}
	}

	private List<int> get_t_menu (int seki) {
		switch (seki) {
		case 0: return T_Menu0;
		case 1: return T_Menu1;
		case 2: return T_Menu2;
		default: return T_Menu3;
		}
	}

	// -------------------------------- 
	// 猫
	// -------------------------------- 
	private void neko_susumu (int i, float dt) {
		// 休憩部屋に戻された猫。空席は、誰が座らせた猫でもお店に出る 0 で待つ
		if (DateManager.N_Seki [i] < 0) {
			N_Ugoki [i] = 0;
			return;
		}
		_neko_Time [i] += dt;
		// Cat states: 0 sets the spot to the cat's own slot and becomes 1. States 1 (going out)
		// and 9 (leaving tired) last jikan(1) = 6 seconds, then become 2 and 10. State 10 empties
		// the slot, may close the shop, and saves. States 2 and 3 are only changed by other
		// methods.
		switch (N_Ugoki [i]) {
		case 0:
			// お店に出た
			N_Target [i] = i;
			N_Ugoki [i] = 1;
			_neko_Time [i] = 0;
			break;
		case 1:
		case 9:
			if (_neko_Time [i] > jikan (1)) {
				N_Ugoki [i] = N_Ugoki [i] == 1 ? 2 : 10;
			}
			break;
		case 10:
			// 疲れて休憩部屋へ帰った
			DateManager.N_Seki [i] = -1;
			close_chk ();
			DateManager.DateSaveAll ();
			break;
		}
	}

	// 遊ぶと体力が減って経験値が増える
	private void neko_asobi (int cat) {
		if (cat == -1 || DateManager.N_Seki [cat] < 0) {
			return;
		}
		int syu = DateManager.N_Seki [cat];
		// Stamina drops by 10 but never below 0. Below the level cap, each play adds 1 experience.
		// Reaching Neko_LevelUp_Max[level − 1] raises the level and resets the count. The level-up
		// effect shows only while the cafe screen is open.
		DateManager.Neko_Tai_Cnt [syu] = Mathf.Max (DateManager.Neko_Tai_Cnt [syu] - _tai_Down, 0);
		if (DateManager.Neko_Level [syu] < DateLoad.Neko_LevelMax) {
			DateManager.Neko_Level_Cnt [syu]++;
			if (DateManager.Neko_Level_Cnt [syu] >= DateLoad.Neko_LevelUp_Max [DateManager.Neko_Level [syu] - 1]) {
				DateManager.Neko_Level [syu]++;
				DateManager.Neko_Level_Cnt [syu] = 0;
				if (gamen ()) {
					_getMangaer.Cat_Level_Put (syu);
				}
			}
		}
	}

	// 遊び終わった猫は席に戻る。体力がなければ休憩部屋へ。すずねがごはんをあげに行く
	private void neko_modoru (int seki) {
		int cat = _kyaku_Neko [seki];
		// The customer is unlinked first. If the slot has emptied meanwhile, nothing else happens.
		// Otherwise the cat is freed, Suzune_Goto points at it, and it goes to 9 at zero stamina
		// or back to 2.
		_kyaku_Neko [seki] = -1;
		if (cat == -1 || DateManager.N_Seki [cat] < 0) {
			return;
		}
		Cat_Kyaku [cat] = -1;
		Suzune_Goto = cat;
		_neko_Time [cat] = 0;
		N_Ugoki [cat] = DateManager.Neko_Tai_Cnt [DateManager.N_Seki [cat]] <= 0 ? 9 : 2;
	}

	public void Cat_ugoki (int nam, int ugoki) {
		// Lets other scripts set a cat state; its timer restarts so durations count from now.
		N_Ugoki [nam] = ugoki;
		_neko_Time [nam] = 0;
	}

	// -------------------------------- 
	// 演出
	// -------------------------------- 
	// カフェのレベルアップ演出
	public void Cafe_lv_up_put () {
		_getMangaer.Level_Put ();
	}

	// 演出が終わった 3ネコLv 4レベルアップ 5食材解放
	public void Get_hyouji_end (int nam) {
		// Level-ups are shown one at a time. Each finished level-up (4) raises CafeLevel_Mae by
		// one and unlocks ingredient CafeLevel_Mae − 1 if it exists and is still -1. The end of
		// that unlock (5), or no unlock at all, goes to lv_tugi. For example, Mae 1 and level 3
		// show two level-ups in turn.
		switch (nam) {
		case 3:
			// ネコLvの間に止めたレベルアップ
			if (DateManager.CafeLevel_Mae < DateManager.CafeLevel) {
				Cafe_lv_up_put ();
			}
			break;
		case 4:
			DateManager.CafeLevel_Mae++;
			int zairyou = DateManager.CafeLevel_Mae - 1;
			// レベルの数だけ食材が増える
			if (zairyou < DateManager.Zairyou_Max && DateManager.Zairyou_Get [zairyou] == -1) {
				DateManager.Zairyou_Get [zairyou] = 1;
				_getMangaer.Zairyou_Kaihou (zairyou);
			} else {
				lv_tugi ();
			}
			DateManager.DateSaveAll ();
			break;
		case 5:
			lv_tugi ();
			break;
		}
	}

	// 次のレベルアップ、目標レベルでエンディング
	private void lv_tugi () {
		if (DateManager.CafeLevel_Mae < DateManager.CafeLevel) {
			Cafe_lv_up_put ();
		} else if (DateManager.CafeLevel >= DateManager.CafeClear && DateManager.Story [1] == 0) {
			DateManager.Review_Ending = true;
			_fadeIN_Ending.gameObject.SetActive (true);
			_fadeIN_Ending.FadeIn ();
		}
	}
}
