/*
 * Runs the menu that switches between five screens, numbered 1 to 5: cafe, cook, map, cat room and
 * credit. Btn_Menu locks input and starts a fade, FadeScript_In_end swaps screens and music, and
 * FadeScript_Out_end unlocks input. Btn_Menu_Cafe slides the icon panel in and out. Badge images
 * 0, 2 and 3 and an arrow flag new items from DateManager flags.
 */
using UnityEngine;

public class MenuManager : MonoBehaviour
{
	[SerializeField]
	private GameObject _tabBar;

	[SerializeField]
	private GameObject _maskCanvasCafe;

	[SerializeField]
	private GameObject _maskCanvasWaku;

	[SerializeField]
	private GameObject _scoreCanvas;

	[SerializeField]
	private CafeManager _cafeManager;

	[SerializeField]
	private CookManager _cookManager;

	[SerializeField]
	private MapMangaer _mapMangaer;

	[SerializeField]
	private CatRoomManager _catRoomManager;

	[SerializeField]
	private CreditMangaer _creditManager;

	[SerializeField]
	private GameObject _menu_All;

	[SerializeField]
	private GameObject[] _menu_Icon;

	[SerializeField]
	private MenuHaikei _menuHaikei;

	[SerializeField]
	private GameObject _menu_Tab;

	[SerializeField]
	private GameObject _menu_Ryouri;

	[SerializeField]
	private MenuRyouri _menu_RyouriS;

	[SerializeField]
	private FadeScript _fadeScript;

	[SerializeField]
	private GameObject _anten;

	[SerializeField]
	private FoodDrinkMangaer _foodDrinkMangaer;

	[SerializeField]
	private MenuRyouri _menuRyouri;

	private int _befor_Menu;

	private int _serect_Menu;

	private bool _btn_move;

	private bool _cafe_menu_open;

	[SerializeField]
	private UnityEngine.UI.Image _cafeMenuImage;

	[SerializeField]
	private Sprite _menuCafe_Open;

	[SerializeField]
	private Sprite _menuCafe_Cloze;

	[SerializeField]
	private Sprite _menu_On;

	[SerializeField]
	private Sprite _menu_Off;

	[SerializeField]
	private UnityEngine.UI.Image[] _menuImage;

	[SerializeField]
	private UnityEngine.UI.Image[] _chkImgae;

	[SerializeField]
	private GameObject _yajiObj;

	private int _bgm = -1;

	/// <summary>
	/// Loads every sprite sheet by resource name before any Start runs, so MenuRyouri can look up
	/// "RyouriSprite_" names when it fills slots; RyouriSprite and OsaraSprite both go into
	/// Sprite_Ryouri.
	/// </summary>
	private void Awake()
	{
		MySpriteManager.Sprite_Ryouri.Load("RyouriSprite");
		MySpriteManager.Sprite_Ryouri.Load("OsaraSprite");
		MySpriteManager.Sprite_Zairyou.Load("ZairyouSprite");
		MySpriteManager.Sprite_CatTumetogi_01.Load("CatTumetogi-01");
		MySpriteManager.Sprite_Chair_01.Load("Chair-01");
		MySpriteManager.Sprite_Desk_01.Load("Desk-01");
		MySpriteManager.Sprite_Floor_01.Load("Floor-01");
		MySpriteManager.Sprite_Rug_01.Load("Rug-01");
		MySpriteManager.Sprite_Wall_01.Load("Wall-01");
		MySpriteManager.Sprite_Door_Open_01.Load("Door_Open-01");
		MySpriteManager.Sprite_Door_Close_01.Load("Door_Close-01");
		MySpriteManager.Sprite_NekoDoor_Open_01.Load("NekoDoor_Open-01");
		MySpriteManager.Sprite_NekoDoor_Cloce_01.Load("NekoDoor_Cloce-01");
		MySpriteManager.Sprite_Shop1.Load("Sprite_Shop1");
		MySpriteManager.Sprite_Kigu_all.Load("kigu_all");
		MySpriteManager.Sprite_MapCat_all.Load("cat_icon-01");
		MySpriteManager.Sprite_RecipeBook_all.Load("Sprite_Shop1");
		MySpriteManager.Sprite_CatGohan_all.Load("CatFood-01");
	}

	private void Start()
	{
		for (int i = 0; i < _chkImgae.Length; i++)
		{
			_chkImgae[i].enabled = false;
		}
		_scoreCanvas.SetActive(value: false);
		Syoki_Menu();
	}

	public void Syoki_Menu()
	{
		_anten.SetActive(value: true);
		_menu_Ryouri.SetActive(value: true);
		_tabBar.SetActive(value: true);
		_maskCanvasCafe.SetActive(value: true);
		_maskCanvasWaku.SetActive(value: false);
		_scoreCanvas.SetActive(value: true);
		// Screen 1 counts as already open, so Btn_Menu(1) is ignored until another screen is
		// chosen.
		_befor_Menu = 1;
		_serect_Menu = 0;
		_btn_move = false;
		_anten.SetActive(value: false);
		_cafeManager.Main_Open();
		menu_hyouji();
		// menu_hyouji has already called Desk_Riset_Set, which does nothing before any slots
		// exist; Syoki_Set then destroys the slots and rebuilds them from the new desk lists.
		_menuRyouri.Syoki_Set();
		_cafe_menu_open = false;
		Cafe_in_end();
		_menuImage[0].sprite = _menu_On;
		_cafeMenuImage.sprite = _menuCafe_Cloze;
		// _bgm records the playing track (1 BGM2, 2 BGM3, 3 BGM1), so FadeScript_In_end restarts
		// music only when it changes.
		_bgm = 1;
		SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM("BGM2");
		Menu_Hyouji();
		_yajiObj.SetActive(value: false);
		new_map_chk();
		// The arrow shows if the map badge is due or, failing that, the cat badge; when the map
		// check succeeds, new_cat_chk is skipped and badge 3 stays hidden from Start.
		bool flag = new_map_chk();
		if (!flag)
		{
			flag = new_cat_chk();
		}
		if (flag)
		{
			Yajirushi_Put();
		}
	}

	public void Menu_Hyouji()
	{
		// _menu_Icon needs at least as many entries as Menu_Btn.
		for (int i = 0; i < DateManager.Menu_Btn.Length; i++)
		{
			if (DateManager.Menu_Btn[i] == 1)
			{
				_menu_Icon[i].SetActive(value: true);
			}
			else
			{
				_menu_Icon[i].SetActive(value: false);
			}
		}
	}

	public void Syoki_False()
	{
		_anten.SetActive(value: false);
		_menu_Ryouri.SetActive(value: false);
		_tabBar.SetActive(value: false);
		_maskCanvasCafe.SetActive(value: false);
		_maskCanvasWaku.SetActive(value: true);
		_scoreCanvas.SetActive(value: false);
	}

	public void Btn_Menu(int nam)
	{
		// Presses are dropped while a fade runs and when nam is the screen already shown; nam is
		// 1-based, matching _menuImage[nam - 1].
		if (!_btn_move && _befor_Menu != nam)
		{
			_anten.SetActive(value: true);
			_btn_move = true;
			_serect_Menu = nam;
			_fadeScript.FadeIn();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
		}
	}

	public void FadeScript_In_end()
	{
		_menuImage[_befor_Menu - 1].sprite = _menu_Off;
		_menuImage[_serect_Menu - 1].sprite = _menu_On;
		switch (_befor_Menu)
		{
		case 1:
			_cafeManager.Main_Close();
			break;
		case 2:
			_cookManager.Main_Close();
			break;
		case 3:
			_mapMangaer.Main_Close();
			break;
		case 4:
			_catRoomManager.Main_Close();
			break;
		case 5:
			_creditManager.Main_Close();
			break;
		}
		switch (_serect_Menu)
		{
		case 1:
			_cafeManager.Main_Open();
			// Only the cafe screen shows the dish strip, so its lists and slots are refreshed
			// here; every other screen hides the strip.
			menu_hyouji();
			break;
		case 2:
			_cookManager.Main_Open();
			_menu_Ryouri.SetActive(value: false);
			break;
		case 3:
			_mapMangaer.Main_Open();
			_menu_Ryouri.SetActive(value: false);
			break;
		case 4:
			_catRoomManager.Main_Open();
			// Entering the cat room clears the new-cat flag, so new_cat_chk hides badge 3.
			DateManager.New_Cat = 0;
			new_cat_chk();
			_menu_Ryouri.SetActive(value: false);
			break;
		case 5:
			_creditManager.Main_Open();
			_menu_Ryouri.SetActive(value: false);
			break;
		}
		switch (_serect_Menu)
		{
		case 1:
			if (_bgm != 1)
			{
				_bgm = 1;
				SingletonMonoBehaviour<AudioManager>.Instance.StopBGM();
				SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM("BGM2");
			}
			break;
		case 2:
		// Screens 2, 4 and 5 share BGM3: going from 2 to 4 finds _bgm already 2, and the track
		// keeps playing.
		case 4:
		case 5:
			if (_bgm != 2)
			{
				_bgm = 2;
				SingletonMonoBehaviour<AudioManager>.Instance.StopBGM();
				SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM("BGM3");
			}
			break;
		case 3:
			if (_bgm != 3)
			{
				_bgm = 3;
				SingletonMonoBehaviour<AudioManager>.Instance.StopBGM();
				SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM("BGM1");
			}
			break;
		}
		_befor_Menu = _serect_Menu;
	}

	public void Btn_new_Chk()
	{
		// Yajirushi_Put keeps the arrow hidden while the panel is open, so it is cleared here and
		// the badges carry the news.
		New_cafe_chk();
		new_map_chk();
		new_cat_chk();
		_yajiObj.SetActive(value: false);
	}

	public void Yajirushi_Put()
	{
		if (!_cafe_menu_open)
		{
			_yajiObj.SetActive(value: true);
		}
	}

	public void New_cafe_chk()
	{
		if (DateManager.CafeOpen == 0)
		{
			_chkImgae[0].enabled = true;
		}
		else
		{
			_chkImgae[0].enabled = false;
		}
	}

	public void Map_Cat_Put()
	{
		// Same cat test as the first step of new_map_chk: the cat at Neko_Map_Put[Neko_Map_Cnt]
		// must not have level -2, and Neko_Map_Date[0] must be -1 or 2.
		if (DateManager.Neko_Level[DateManager.Neko_Map_Put[DateManager.Neko_Map_Cnt]] != -2 && (DateManager.Neko_Map_Date[0] == -1 || DateManager.Neko_Map_Date[0] == 2))
		{
			Yajirushi_Put();
			_chkImgae[2].enabled = true;
		}
	}

	private bool new_map_chk()
	{
		bool flag = false;
		// Badge 2 covers four sources checked in order, stopping at the first hit: the cat test,
		// then any 1 in New_Recipe_Book, New_Kigu or New_Interior_deskSet.
		if (DateManager.Neko_Level[DateManager.Neko_Map_Put[DateManager.Neko_Map_Cnt]] != -2 && (DateManager.Neko_Map_Date[0] == -1 || DateManager.Neko_Map_Date[0] == 2))
		{
			flag = true;
		}
		if (!flag)
		{
			for (int i = 0; i < DateManager.New_Recipe_Book.Length; i++)
			{
				if (DateManager.New_Recipe_Book[i] == 1)
				{
					flag = true;
					break;
				}
			}
		}
		if (!flag)
		{
			for (int j = 0; j < DateManager.New_Kigu.Length; j++)
			{
				if (DateManager.New_Kigu[j] == 1)
				{
					flag = true;
					break;
				}
			}
		}
		if (!flag)
		{
			for (int k = 0; k < DateManager.New_Interior_deskSet.Length; k++)
			{
				if (DateManager.New_Interior_deskSet[k] == 1)
				{
					flag = true;
					break;
				}
			}
		}
		if (flag)
		{
			_chkImgae[2].enabled = true;
		}
		else
		{
			_chkImgae[2].enabled = false;
		}
		return flag;
	}

	public void Heya_Cat_Put()
	{
		Yajirushi_Put();
		// Unlike new_cat_chk, this sets badge 3 without reading New_Cat.
		_chkImgae[3].enabled = true;
	}

	private bool new_cat_chk()
	{
		bool result;
		if (DateManager.New_Cat == 1)
		{
			_chkImgae[3].enabled = true;
			result = true;
		}
		else
		{
			_chkImgae[3].enabled = false;
			result = false;
		}
		return result;
	}

	public void FadeScript_Out_end()
	{
		_btn_move = false;
		_anten.SetActive(value: false);
	}

	public void Btn_Menu_Cafe()
	{
		if (!_btn_move)
		{
			// Closing the panel also requests screen 1, which Btn_Menu ignores if the cafe is
			// current; the open flag flips after either branch.
			if (!_cafe_menu_open)
			{
				_menuHaikei.Move_Out();
				_menu_All.SetActive(value: true);
				_cafeMenuImage.sprite = _menuCafe_Open;
				Btn_new_Chk();
			}
			else
			{
				_menuHaikei.Move_In();
				_cafeMenuImage.sprite = _menuCafe_Cloze;
				Btn_Menu(1);
			}
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
			_cafe_menu_open = !_cafe_menu_open;
		}
	}

	public void Cafe_in_end()
	{
		_menu_All.SetActive(value: false);
	}

	public void Cafe_out_end()
	{
	}

	private void menu_hyouji()
	{
		_menu_Ryouri.SetActive(value: true);
		_foodDrinkMangaer.FoodDrink_huriwake();
		_foodDrinkMangaer.KiguRyouri_huriwake();
		// Redraws the existing slots from the lists just built.
		_menuRyouri.Desk_Riset_Set();
	}

	public void New_Recipe_Set(int book_nam)
	{
		// A new book waits in the book shop on the map: its badge and the arrow, as Map_Cat_Put.
		Yajirushi_Put();
		_chkImgae[2].enabled = true;
	}

	public bool Get_cafe_menu_open()
	{
		return _cafe_menu_open;
	}
}
