/*
 * Runs a step-by-step tutorial. Help_Start(n) enables the _helpManger root and stores in _ugoki
 * the step that the next press should run. Through btn_zahyo it also shows one _toumeiMask entry
 * and moves _yubi1 onto the _target with the same index. When the player presses, Btn_Put hides
 * that mask and switches on _ugoki. It then either calls Help_Start for the following step, or
 * closes the root, resets _ugoki to 0 and hands off to _helpChkMangaer.Char_Start. Some steps also
 * write flags into DateManager arrays and ask _menuManager to redraw its menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class HelpMangaer : MonoBehaviour {
	[SerializeField]
	private GameObject _helpManger;
	[SerializeField]
	private MenuManager	_menuManager;
	[SerializeField]
	private GameObject _yubi1,_yubi2;
	[SerializeField]
	private GameObject[] _target;
	[SerializeField]
	private GameObject[] _toumeiMask;
	/// <summary>
	/// Index of the single mask currently shown. Btn_Put hides this one before acting, so each
	/// press must follow the Help_Start call that set it.
	/// </summary>
	private int _targetMask;
	[SerializeField]
	private HelpChkMangaer _helpChkMangaer;

	/// <summary>
	/// Step that Btn_Put will run next; it is not the Help_Start argument. For example,
	/// Help_Start(8) stores 2 and Help_Start(7) stores 8. Btn_Put has no case for 0, so with 0 a
	/// press only hides the mask.
	/// </summary>
	private int _ugoki;

	/// <summary>
	/// Hides the root and every mask before any Start or Help_Start runs, so the overlay begins
	/// invisible.
	/// </summary>
	void Awake(){
		_helpManger.SetActive (false);
		for(int i=0;i<_toumeiMask.Length;i++){
			_toumeiMask [i].SetActive (false);
		}
	}
	void Start () {
		_yubi2.transform.position = _target [11].transform.position;
		_yubi2.SetActive (false);
	}
	void Update () {
	
	}

	/// <summary>
	/// An nam value with no case still enables _helpManger but leaves _ugoki and the masks
	/// unchanged.
	/// </summary>
	public void Help_Start(int nam){
		_helpManger.SetActive (true);
		switch(nam){
		case 0:
			// Trace: Help_Start(0) sets _ugoki to 1, and a press calls Help_Start(8). That sets
			// _ugoki to 2, and the next press sets MyHelp[0], clears CafeTimeManger.Get_Move_Chk
			// and closes the overlay.
			_ugoki = 1;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [0].transform.position;
			btn_zahyo (0);
			break;
		case 8://cafe開店
			_ugoki = 2;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [1].transform.position;
			btn_zahyo (1);
			// The Menu_Btn flag is written before Menu_Hyouji is called.
			DateManager.Menu_Btn [1] = 1;
			_menuManager.Menu_Hyouji ();
			break;
		case 1://看板猫出し
			_ugoki = 3;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [5].transform.position;
			btn_zahyo (5);
			break;
		case 2://タイマー解説
			// This case has no explicit _yubi1 lines, yet btn_zahyo(7) still shows _yubi1 at
			// _target[7]. A press then runs Help_Start(7), which stores _ugoki 8 for the cooking
			// step.
			_ugoki = 4;
			btn_zahyo (7);
			break;
		case 7://スピードアップ
			_ugoki = 8;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [10].transform.position;
			btn_zahyo (10);
			break;
		case 3://料理スタート
			_ugoki = 5;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [8].transform.position;
			btn_zahyo (8);
			break;
		case 4://戻る
			_ugoki = 6;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [0].transform.position;
			btn_zahyo (0);
			break;
		case 5://最初の料理
			_ugoki = 7;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [9].transform.position;
			btn_zahyo (9);
			break;
		case 6://手が元に
			// No mask is shown and _ugoki is not changed here. After two seconds yubi2_Destroy
			// hides _yubi2, closes the overlay and resets _ugoki.
			_yubi1.SetActive (false);
			_yubi2.SetActive (true);
			Invoke ("yubi2_Destroy", 2);
			break;

		case 9://開店
			// If the menu is already open this jumps directly to step 10. Otherwise it first
			// points at _target[0], and the press (_ugoki 9) calls Help_Start(10), so both paths
			// end with _ugoki 10. Steps 19/20, 22/23 and 30/31 follow the same pattern.
			if (_menuManager.Get_cafe_menu_open () == true) {//メニューが開いていないと矢印が無い
				Help_Start (10);
			} else {
				_ugoki = 9;
				_yubi1.SetActive (true);
				_yubi1.transform.position = _target [0].transform.position;
				btn_zahyo (0);
			}
			break;
		case 10://開店
			_ugoki = 10;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [1].transform.position;
			btn_zahyo (1);
			DateManager.Menu_Btn [1] = 1;
			_menuManager.Menu_Hyouji ();
			break;
		case 11:
			_ugoki = 11;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [6].transform.position;
			btn_zahyo (6);
			break;
		case 12:
			_ugoki = 12;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [13].transform.position;
			btn_zahyo (13);
			break;
		case 13:
			_ugoki = 13;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [19].transform.position;
			btn_zahyo (19);
			break;
		case 14:
			_ugoki = 14;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [14].transform.position;
			btn_zahyo (14);
			break;
		case 15:
			_ugoki = 15;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [16].transform.position;
			btn_zahyo (16);
			break;
		case 16:
			_ugoki = 16;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [17].transform.position;
			btn_zahyo (17);
			break;
		case 17:
			_ugoki = 17;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [18].transform.position;
			btn_zahyo (18);
			break;
		case 18:
			_ugoki = 18;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [15].transform.position;
			btn_zahyo (15);
			break;
		case 19:
			if (_menuManager.Get_cafe_menu_open () == true) {//メニューが開いていないと矢印が無い
				Help_Start (20);
			} else {
				_ugoki = 21;
				_yubi1.SetActive (true);
				_yubi1.transform.position = _target [0].transform.position;
				btn_zahyo (0);
			}
			break;
		case 20:
			DateManager.Menu_Btn [2] = 1;
			_menuManager.Menu_Hyouji ();
			_ugoki = 20;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [3].transform.position;
			btn_zahyo (3);
			break;
		case 21:
			_ugoki = 22;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [20].transform.position;
			btn_zahyo (20);
			break;
		case 22:
			if (_menuManager.Get_cafe_menu_open () == true) {//メニューが開いていないと矢印が無い
				Help_Start (23);
			} else {
				_ugoki = 24;
				_yubi1.SetActive (true);
				_yubi1.transform.position = _target [0].transform.position;
				btn_zahyo (0);
			}
			break;
		case 23:
			DateManager.Menu_Btn [2] = 1;
			_menuManager.Menu_Hyouji ();
			_ugoki = 25;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [3].transform.position;
			btn_zahyo (3);
			break;
		case 24:
			_ugoki = 26;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [21].transform.position;
			btn_zahyo (21);
			break;
		case 25:
			_ugoki = 28;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [23].transform.position;
			btn_zahyo (23);
			break;
		case 26://にゃんこカレンダー
			// No btn_zahyo call is made here, so no mask is shown, and _helpManger stays enabled
			// from the top of the method.
			_ugoki = 0;
			_helpChkMangaer.Char_Start (65,41,false);
			break;
		case 27://設備を見よう
			DateManager.Menu_Btn [3] = 1;
			_menuManager.Menu_Hyouji ();
			_ugoki = 29;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [2].transform.position;
			btn_zahyo (2);
			break;
		case 28:
			_ugoki = 30;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [24].transform.position;
			btn_zahyo (24);
			break;
		case 29:
			_ugoki = 31;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [25].transform.position;
			btn_zahyo (25);
			break;
		case 30:
			if (_menuManager.Get_cafe_menu_open () == true) {//メニューが開いていないと矢印が無い
				Help_Start (31);
			} else {
				_ugoki = 32;
				_yubi1.SetActive (true);
				_yubi1.transform.position = _target [0].transform.position;
				btn_zahyo (0);
			}
			break;
		case 31:
			DateManager.Menu_Btn [3] = 1;
			_menuManager.Menu_Hyouji ();
			_ugoki = 33;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [2].transform.position;
			btn_zahyo (2);
			break;
		case 32:
			_ugoki = 34;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [26].transform.position;
			btn_zahyo (26);
			break;
		case 33:
			_ugoki = 35;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [27].transform.position;
			btn_zahyo (27);
			break;
		case 34:
			_ugoki = 36;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [28].transform.position;
			btn_zahyo (28);
			break;
		case 35:
			_ugoki = 37;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [29].transform.position;
			btn_zahyo (29);
			// MyHelp[10] is recorded when this step is shown, not when it is pressed.
			DateManager.MyHelp [10] = 1;
			break;
		case 36:
			_ugoki = 38;
			btn_zahyo (26);
			// Target 26 is unmasked but the hand is hidden; next_36_yubi shows the hand
			// again there after the delay set in Btn_Put case 37.
			_yubi1.SetActive (false);
			break;
		case 37:
			_ugoki = 39;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [25].transform.position;
			btn_zahyo (25);
			break;
		case 38:
			_ugoki = 40;
			_yubi1.SetActive (true);
			_yubi1.transform.position = _target [0].transform.position;
			btn_zahyo (0);
			break;
		}
	}

	/// <summary>
	/// Called by name through Invoke in case 6, so renaming this method silently stops that call.
	/// It marks MyHelp[2] as done.
	/// </summary>
	void yubi2_Destroy(){
		_yubi2.SetActive (false);
		_helpManger.SetActive (false);
		_ugoki = 0;
		DateManager.MyHelp [2] = 1;
	}

	/// <summary>
	/// Records nam as the mask that Btn_Put will hide, then shows that mask and places _yubi1 on
	/// the target with the same index.
	/// </summary>
	void btn_zahyo(int nam){
		_targetMask = nam;
		_toumeiMask [_targetMask].SetActive (true);
		_yubi1.SetActive (true);
		_yubi1.transform.position = _target [nam].transform.position;
	}

	/// <summary>
	/// The mask is hidden before the switch, so even cases that call Help_Start again start from a
	/// clean state; that call then shows its own mask.
	/// </summary>
	public void Btn_Put(){
		_toumeiMask [_targetMask].SetActive (false);
		switch(_ugoki){
		case 1:
			Help_Start (8);
			break;
		case 2:
			DateManager.MyHelp [0] = 1;
			CafeTimeManger.Get_Move_Chk = false;
			_ugoki = 0;
			_helpManger.SetActive (false);
			break;
		case 3:
			_helpManger.SetActive (false);
			_ugoki = 0;
			_helpChkMangaer.Char_Start (18,8,false);
			break;
		case 4:
			Help_Start (7);
			break;
		case 8:
			// The CookingTime component is looked up by tag on every press, and this throws if no
			// object carries the CookMainManager tag.
			CookingTime _cookingTime = GameObject.FindWithTag ("CookMainManager").GetComponent<CookingTime> ();
			_cookingTime.Ryouri_Put (0);
			DateManager.N_Seki [0] = 4;
			DateManager.Neko_Level [4] = 1;
			DateManager.Neko_Tai_Cnt [4] = DateLoad.Neko_Hajime_Tai;
			DateManager.MyHelp [1] = 1;
			_helpManger.SetActive (false);
			_ugoki = 0;
			_helpChkMangaer.Char_Start (19,9,false);
			break;
		case 5:
			_ugoki = 0;
			Help_Start (4);
			break;
		case 6:
			_helpManger.SetActive (false);
			_ugoki = 0;
			break;
		case 7:
			_helpManger.SetActive (false);
			_ugoki = 0;
			if (DateManager.CafeOpen == 1) {
				_helpChkMangaer.Char_Start (20, 11, false);
			}
			break;
		case 9:
			Help_Start (10);
			break;
		case 10:
			_helpManger.SetActive (false);
			_ugoki = 0;
			_helpChkMangaer.Char_Start (24, 13, false);
			CafeTimeManger.Get_Move_Chk = false;
			break;
		case 11:
			_helpManger.SetActive (false);
			_ugoki = 0;
			_helpChkMangaer.Char_Start (26, 14, false);
			break;
		case 12:
			_helpManger.SetActive (false);
			_ugoki = 0;
			_helpChkMangaer.Char_Start (27, 15, false);
			break;
		case 13:
			_helpManger.SetActive (false);
			_ugoki = 0;
			_helpChkMangaer.Char_Start (28, 16, false);
			break;
		case 14:
			_helpManger.SetActive (false);
			_ugoki = 0;
			_helpChkMangaer.Char_Start (29, 17, false);
			break;
		case 15:
			_ugoki = 0;
			Help_Start (16);
			break;
		case 16:
			_ugoki = 0;
			Help_Start (17);
			break;
		case 17:
			_ugoki = 0;
			_helpManger.SetActive (false);
			_helpChkMangaer.Char_Start (30, 18, false);
			break;
		case 18:
			_helpManger.SetActive (false);
			// Closes the overlay but keeps _ugoki at 19, so the next Btn_Put runs case 19's
			// Char_Start. Cases 22→23 and 26→27 chain the same way.
			_ugoki = 19;
			break;
		case 19:
			_ugoki = 0;
			_helpChkMangaer.Char_Start (31, 19, false);
			break;
		case 20:
			Help_Start (21);
			break;
		case 21:
			Help_Start (20);
			break;
		case 22:
			_ugoki = 23;
			_helpManger.SetActive (false);
			break;
		case 23:
			_ugoki = 0;
			// Which Char_Start call runs depends on whether Kigu_Level[5] is at least 1 (57) or
			// not (58); MyHelp[6] is set in both cases.
			if (DateManager.Kigu_Level [5] >= 1) {
				_helpChkMangaer.Char_Start (57, 36, false);
			} else {
				_helpChkMangaer.Char_Start (58, 36, false);
			}
			DateManager.MyHelp [6] = 1;
			break;
		case 24:
			Help_Start (23);
			break;
		case 25:
			_ugoki = 0;
			_helpManger.SetActive (false);
			_helpChkMangaer.Char_Start (52, 38, false);
			break;
		case 26:
			_ugoki = 27;
			_helpManger.SetActive (false);
			break;
		case 27:
			_ugoki = 0;
			// My_Chair[1] >= 0 selects Char_Start(53, …), otherwise 54, and MyHelp[5] is set in
			// both cases.
			if (DateManager.My_Chair [1] >= 0) {
				_ugoki = 0;
				_helpChkMangaer.Char_Start (53, 36, false);
			} else {
				_ugoki = 0;
				_helpChkMangaer.Char_Start (54, 36, false);
			}
			DateManager.MyHelp [5] = 1;
			break;
		case 28:
			_ugoki = 0;
			_yubi1.SetActive (false);
			_helpManger.SetActive (false);
			break;
		case 29:
			_ugoki = 0;
			_helpManger.SetActive (false);
			_helpChkMangaer.Char_Start (66, 42, false);
			break;
		case 30:
			Help_Start (29);
			break;
		case 31:
			_ugoki = 0;
			_helpManger.SetActive (false);
			_helpChkMangaer.Char_Start (67, 40, false);
			DateManager.MyHelp [9] = 1;
			break;
		case 32:
			Help_Start (31);
			break;
		case 33:
			_ugoki = 0;
			_helpManger.SetActive (false);
			_helpChkMangaer.Char_Start (75, 47, false);
			break;
		case 34:
			// Chain from step 32: each press advances _ugoki 34→35→36→37→38→39→40. At 40 the
			// overlay closes and Char_Start(73, 40, true) runs.
			Help_Start (33);
			break;
		case 35:
			Help_Start (34);
			break;
		case 36:
			Help_Start (35);
			break;
		case 37:
			Help_Start (36);
			// Invoke looks the method up by its name string, so next_36_yubi must keep this exact
			// name.
			Invoke ("next_36_yubi", 2);
			break;
		case 38:
			Help_Start (37);
			break;
		case 39:
			Help_Start (38);
			break;
		case 40:
			_ugoki = 0;
			_helpManger.SetActive (false);
			_helpChkMangaer.Char_Start (73, 40, true);
			break;
		}
	}
	/// <summary>
	/// Only shows and moves _yubi1; mask 26 was already enabled by Help_Start(36).
	/// </summary>
	void next_36_yubi(){
		_yubi1.SetActive (true);
		_yubi1.transform.position = _target [26].transform.position;	
	}
}
