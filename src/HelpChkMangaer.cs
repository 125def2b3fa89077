/*
 * Picks which guided help conversation to start from the DateManager.MyHelp flags and game
 * progress, and steps through multi-line conversations. HelpChk asks the cafe, kitchen, cat room
 * and staff room managers in turn which screen is open. It passes that number to Syoki_Set, which
 * refuses to start anything while _helpObj or _toumei is active and otherwise calls that screen's
 * menu method. Starting a line through CharManager also stores a step in _ugoki. CharSerifu_End
 * reads the step to start the next line or a HelpMangaer help, and once the step is 0 it calls
 * HelpChk again.
 */
using UnityEngine;

public class HelpChkMangaer : MonoBehaviour {

	[SerializeField]
	private HelpMangaer _HelpMangaer;

	[SerializeField]
	private CharManager _charManager;

	[SerializeField]
	private GameObject _helpObj;	// 1,ヘルプ会話の上だけ
	[SerializeField]
	private GameObject _toumei;


	/// <summary>
	/// Current conversation step, where 0 means none in progress. It is set when a line starts and
	/// consumed by CharSerifu_End.
	/// </summary>
	private int _ugoki;
	[SerializeField]
	private CafeManager _cafeManager;
	[SerializeField]
	private CookManager _cookManager;

	[SerializeField]
	private MapMangaer _mapMangaer;

	[SerializeField]
	private CatRoomManager _catRoomManager;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}



	public void Syoki_Set(int nam)
	{
		// Returning here leaves _ugoki untouched, so a conversation already on screen is not
		// replaced.
		if (_helpObj.activeInHierarchy 
			|| _toumei.activeInHierarchy 
		) {
			return;		// まだ反応そのままでいてほしい場所
		}

		// The numbers follow HelpChk: 0 cafe, 1 kitchen, 2 staff room, 3 cat room. Any other value
		// does nothing.
		switch (nam) {
		case 0:
			menu0 ();
			break;
		case 1:
			menu1 ();
			break;
		case 3:
			menu3 ();
			break;
		case 2:
			menu2 ();
			break;
		default:
			break;
		}

	}

	private void menu0()
	{
		// This is an else-if chain, so at most one branch runs per call and earlier branches win.
		// For example, with CafeLevel 22 and MyHelp[15] still 0, the level 17 branch runs and sets
		// MyHelp[15]; the level 22 branch only runs on a later call.
		if (DateManager.MyHelp [0] == 0) {
			_charManager.Syoki_Set (11, gameObject, true);
			_ugoki = 1;
		} else if (DateManager.MyHelp [1] == 1 && DateManager.MyHelp [2] == 0
			&& DateManager.Ryouri_Cnt[0] >= 1) {
			_ugoki = 10;
			_charManager.Syoki_Set (110, gameObject, true);
		} else if (DateManager.MyHelp [4] == 1 && DateManager.MyHelp [3] == 0) {
			_ugoki = 20;
			_charManager.Syoki_Set (33, gameObject, true);
		} else if (DateManager.CafeLevel >= 2 && DateManager.MyHelp[4] == 0) {
			// 客増えた
			_ugoki = 12;
			_charManager.Syoki_Set (23, gameObject, true);
		} else if (DateManager.CafeLevel >= 3 && DateManager.MyHelp [5] == 0
			&& DateManager.My_Chair[1] == -1) {
			_ugoki = 37;
			_charManager.Syoki_Set (51, gameObject, true);
		} else if ( DateManager.CafeLevel >= 4 && DateManager.MyHelp [6] == 0
			&& DateManager.Kigu_Level [5] < 1) {
			_ugoki = 35;
			_charManager.Syoki_Set (56, gameObject, true);

			// Besides starting the line, this makes equipment 5 available at level 0 and marks it
			// new.
			DateManager.Kigu_Level [5] = 0;
			DateManager.New_Kigu [5] = 1;
		} else if ( DateManager.CafeLevel >= 6 && DateManager.MyHelp [20] == 0) {
			_ugoki = 43;
			_charManager.Syoki_Set (69, gameObject, true);
			// Raises only menu buttons that are exactly 0; other values are kept.
			for (int i = 0; i < DateManager.Menu_Btn.Length; i++) {
				if (DateManager.Menu_Btn [i] == 0) {
					DateManager.Menu_Btn [i] = 1;
				}
			}
		} else if (DateManager.MyHelp[18] == 0 && DateManager.Desk_Food_Max + DateManager.Desk_Drink_Max >= 4) {
			// The flag is set here and _ugoki is 0, so the next CharSerifu_End falls to default
			// and runs HelpChk.
			DateManager.MyHelp [18] = 1;
			_charManager.Syoki_Set (89, gameObject, true);
			_ugoki = 0;
		} else if (DateManager.CafeLevel >= 17 && DateManager.MyHelp[15] == 0) {
			// This branch and the level 22 one start no line and leave _ugoki as it was. They set
			// their flag and unlock items: equipment at -1 becomes 0 and new, ingredients at -1
			// become 1, and recipes at -1 become 0.
			DateManager.MyHelp [15] = 1;

			for (int i = 0; i < 8; i++) {
				if (DateManager.Kigu_Level [i] == -1) {
					DateManager.Kigu_Level [i] = 0;
					DateManager.New_Kigu [i] = 1;
				}
			}
		} else if (DateManager.CafeLevel >= 22 && DateManager.MyHelp[16] == 0) {
			DateManager.MyHelp [16] = 1;

			for (int i = 0; i < DateManager.Zairyou_Get.Length;i++) {
				if (DateManager.Zairyou_Get[i] == -1) {
					DateManager.Zairyou_Get[i] = 1;
				}
			}
			for (int i = 0;i < DateManager.Recipe_Book.Length; i++) {
				if (DateManager.Recipe_Book[i] == -1) {
					DateManager.Recipe_Book[i] = 0;
				}
			}
		} else if (DateManager.CafeLevel >= 16 && DateManager.MyHelp[17] == 0) {
			// スタッフルーム解放
			bool chk = true;
				// Every equipment level must be at least 1. Otherwise MyHelp[17] stays 0 and the
				// check repeats on later calls.
				for (int i = 0; i < DateManager.Kigu_Level.Length; i++) {
					if (DateManager.Kigu_Level [i] < 1) {
						chk = false;
						break;
					}
				}

			if (chk) {
				
				DateManager.MyHelp [17] = 1;
				_ugoki = 48;
				_charManager.Syoki_Set (88, gameObject, true);
			}
		}
	}
	private void menu1()
	{
		if (DateManager.MyHelp [0] == 1 && DateManager.MyHelp [1] == 0) {
			_charManager.Syoki_Set (17, gameObject, false);
			_ugoki = 7;
		}
	}
	private void menu3()
	{
	}
	private void menu2()
	{
		if (DateManager.MyHelp [7] == 0
			&& DateManager.Neko_Map_Cnt == 1) {
			_ugoki = 39;
			_charManager.Syoki_Set (61, gameObject, true);
			DateManager.MyHelp [7] = 1;
		} 
	}

	public void Char_Start(int cr,int ugo , bool chk)
	{
		// Unlike Set_Char_Start, this starts at once even while a help object is showing.
		_charManager.Syoki_Set (cr, gameObject, chk);
		_ugoki = ugo;
	}
	// この上を使いたいときはこの下を
	public void Set_Char_Start(int cr,int ugo , bool chk)
	{
		if (_helpObj.activeInHierarchy
			|| _toumei.activeInHierarchy
		) {
			return;		// まだ反応そのままでいてほしい場所
		}

		Char_Start (cr, ugo, chk);
	}


	// あの文章読んだ時の反応。
	public void CharSerifu_End()
	{
		switch (_ugoki) {
		case 1:
			_charManager.Syoki_Set (12, gameObject, true);
			_ugoki = 2;
			break;
		case 2:
			_charManager.Syoki_Set (13, gameObject, true);
			_ugoki = 3;
			break;
		case 3:
			_charManager.Syoki_Set (14, gameObject, true);
			_ugoki = 4;
			break;
		case 4:
			_charManager.Syoki_Set (15, gameObject, true);
			_ugoki = 6;
			break;
		case 6:
			_HelpMangaer.Help_Start (0);
			break;
		case 7:
			_HelpMangaer.Help_Start (1);
			break;
		case 8:
			_HelpMangaer.Help_Start (2);
			break;
		case 9:
			_HelpMangaer.Help_Start (3);
			break;
		case 10:
			_HelpMangaer.Help_Start (5);
			break;
		case 11:
			_HelpMangaer.Help_Start (6);
			break;
		case 12:
			_HelpMangaer.Help_Start (9);
			break;
		case 13:
			_HelpMangaer.Help_Start (11);
			break;
		case 14:
			_HelpMangaer.Help_Start (12);
			break;
		case 15:
			_HelpMangaer.Help_Start (13);
			break;
		case 16:
			_HelpMangaer.Help_Start (14);
			break;
		case 17:
			_HelpMangaer.Help_Start (15);
			break;
		case 18:
			_HelpMangaer.Help_Start (18);
			DateManager.MyHelp [4] = 1;
			break;
		case 19:
			_ugoki = 0;
			break;
		case 20:
			_charManager.Syoki_Set (34, gameObject, true);
			_ugoki = 21;
			break;
		case 21:
			_charManager.Syoki_Set (35, gameObject, true);
			_ugoki = 22;
			break;
		case 22:
			_charManager.Syoki_Set (36, gameObject, true);
			_ugoki = 23;
			break;
		case 23:
			_charManager.Syoki_Set (37, gameObject, true);
			_ugoki = 24;
			break;
		case 24:
			_charManager.Syoki_Set (38, gameObject, true);
			_ugoki = 25;
			break;
		case 25:
			_charManager.Syoki_Set (39, gameObject, true);
			_ugoki = 26;
			break;
		case 26:
			_charManager.Syoki_Set (40, gameObject, true);
			_ugoki = 27;
			break;
		case 27:
			_charManager.Syoki_Set (41, gameObject, true);
			_ugoki = 28;
			break;
		case 28:
			_ugoki = 0;
			DateManager.MyHelp [3] = 1;
			break;
		case 35:
			// 注文を取っていない時
			_HelpMangaer.Help_Start (19);
			_ugoki = 0;
			break;
		case 36:
			_ugoki = 0;
			break;
		case 37:
			_HelpMangaer.Help_Start (22);
			break;
		case 38:
			_HelpMangaer.Help_Start (24);
			break;
		case 39:
			_HelpMangaer.Help_Start (25);
			break;
		case 40:
			_ugoki = 0;
			break;
		case 41:
			_HelpMangaer.Help_Start (27);
			break;
		case 42:
			_HelpMangaer.Help_Start (28);
			break;
		case 43:
			_ugoki = 0;
			_charManager.Syoki_Set (70, gameObject, false);
			DateManager.MyHelp [20] = 1;
			break;
		case 46:
			_HelpMangaer.Help_Start (30);
			break;
		case 47:
			_HelpMangaer.Help_Start (32);
			break;
		case 48:
			_ugoki = 0; 
			break;
		default:
			break;
		}
		// 会話の終了
		if (_ugoki == 0) {
			// Chains into the next conversation as soon as one ends, including when _ugoki was
			// already 0 on entry.
			HelpChk ();
		}
	}


	public void HelpChk()
	{
		// Stops at the first manager whose Open_Chk is true, in the order cafe, kitchen, cat room,
		// staff room. If none is open, nothing starts.
		bool chk = false;
		int nam = -1;

		// カフェ
		chk = _cafeManager.Open_Chk ();
		if (chk) {
			nam = 0;
		}
		// 厨房
		if (!chk) {
			chk = _cookManager.Open_Chk ();
			if (chk) {
				nam = 1;
			}
		}
		// キャットルーム
		if (!chk) {
			chk = _catRoomManager.Open_Chk ();
			if (chk) {
				nam = 3;
			}
		}
		// スタッフルーム
		if (!chk) {
			chk = _mapMangaer.Open_Chk ();
			if (chk) {
				nam = 2;
			}
		}
		if (chk) {
			Syoki_Set (nam);
		}
	}
}
