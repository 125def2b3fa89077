/*
 * Detail panel for one tapped cat, opened by CatMainMangaer.Cat_Tap through Syoki. It shows a
 * preview copy of the cat, its name, its level and fullness bars and the feeding cooldown, which
 * Update refreshes each frame while _time_put is set. btn_chk enables or greys the feed and cafe
 * buttons from the cafe flag, the cooldown and the fullness count. The button handlers open
 * Cat_Gohan, call CatMainMangaer's cafe methods or show a CharManager message. Btn_Exit destroys
 * the preview, restores the main canvas and releases Menu_Gamen.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Cat_Kakunin : MonoBehaviour {
	
	[SerializeField]
	private GameObject _target;
	[SerializeField]
	private GameObject[] _catPre;
	[SerializeField]
	private GameObject _catGloop;
	private GameObject _catObj;
	private Animator _animator;

	[SerializeField]
	private Text _name;
	[SerializeField]
	private Text _setumei;
	[SerializeField]
	private Text _gohanTime;
	[SerializeField]
	private GameObject _mainCameraUI;
	[SerializeField]
	private BarMove _bar_Tai;
	[SerializeField]
	private BarMove _bar_Level;
	[SerializeField]
	private Text _lv_text;
	private int _befor_lv;
	private int _befor_Level_Cnt;


	[SerializeField]
	private Sprite[] _btn_OnOff;
	[SerializeField]
	private Image _btn_gohan;
	[SerializeField]
	private Image _btn_cafe;
	private bool _btn_gohan_chk;
	private bool _btn_cafe_chk;

	[SerializeField]
	private Text _gohan_text;
	[SerializeField]
	private Text _cafe_text;

	[SerializeField]
	private CharManager _charManager;

	private bool _time_put;
	private long _old_time;
	private bool _cafe_chk;
	private int _cat_syu;

	[SerializeField]
	private GameObject _cat_gohanObj;
	[SerializeField]
	private Cat_Gohan _cat_gohan;
	[SerializeField]
	GameObject _canvasUI;
	[SerializeField]
	CatMainMangaer _catMainMangaer;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update ()
	{
		if (_time_put) {
			time_chk();
		}
	}

	public void Syoki(int cat_syu, bool chk)
	{
		CatMainMangaer.Menu_Gamen = true;
		_time_put = true;
		_cat_syu = cat_syu;
		_cafe_chk = chk;
		// The preview is a fresh instance at scale 1.2. Its Cat and CatRoom components are
		// removed, so it only plays the animation set here and does not run CatRoom's idle loop.
		GameObject catObj = Instantiate(_catPre[_cat_syu], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
		catObj.transform.parent = _catGloop.transform;
		catObj.transform.localScale = new Vector3(1.2f,1.2f,1.2f);
		
		Cat cat = catObj.GetComponent<Cat>();
		Destroy(cat);
		
		catObj.transform.position = _target.transform.position;
		catObj.SetActive(true);

		Destroy(catObj.GetComponent<CatRoom>());


		_catObj = catObj;
		_animator = _catObj.GetComponent<Animator>();
		_animator.SetInteger("Ugoki", 1);
		_name.text = Language1.Gengo(75) + DateLoad.Cat_Name (_cat_syu);
		_setumei.text = DateLoad.Cat_Seikaku (_cat_syu);
		bar_syoki_set ();
		// A cat with no fullness left has no running cooldown, so any stored feeding time is
		// dropped.
		if (DateManager.Neko_Tai_Cnt[_cat_syu] <= 0) {
			DateManager.Neko_Gohan_Time [_cat_syu] = string.Empty;
		}
		if (DateManager.Neko_Gohan_Time [_cat_syu] == string.Empty) {
			_old_time = 0;
			_gohanTime.text = string.Empty;
		} else {
			// These are the ticks saved by CatMainMangaer.Set_Gohan; an _old_time of 0 means no
			// cooldown.
			_old_time = System.Convert.ToInt64 (DateManager.Neko_Gohan_Time [_cat_syu]);
			time_chk();
		}
		btn_chk ();
	}

	private void bar_syoki_set()
	{
		if (DateLoad.Neko_LevelMax == DateManager.Neko_Level [_cat_syu]) {
			_bar_Level.SetBar (1, 1, 1);	
			_lv_text.text = "Max";
		} else {
			// Neko_LevelUp_Max is indexed by level minus 1, so at level 1 the target is entry 0.
			// _befor_lv and _befor_Level_Cnt record what the bars now show.
			int miman = DateManager.Neko_Level [_cat_syu] - 1;
			_bar_Level.SetBar (DateLoad.Neko_LevelUp_Max [miman], 1, DateManager.Neko_Level_Cnt [_cat_syu]);	
			_lv_text.text = DateManager.Neko_Level [_cat_syu].ToString ();
			_befor_lv = DateManager.Neko_Level [_cat_syu];
			_befor_Level_Cnt = DateManager.Neko_Level_Cnt [_cat_syu];
		}
		_bar_Tai.SetBar (DateLoad.Neko_Tai_Max, 1, DateManager.Neko_Tai_Cnt [_cat_syu]);
	}
	private void bar_set()
	{
		// The bars are redrawn only when the level count has changed; a level change rebuilds them
		// with the new target.
		if (_befor_Level_Cnt != DateManager.Neko_Level_Cnt [_cat_syu]) {
			if (_befor_lv == DateManager.Neko_Level [_cat_syu]) {
				_bar_Tai.SetCnt (DateManager.Neko_Tai_Cnt [_cat_syu]);
				_bar_Level.SetCnt (DateManager.Neko_Level_Cnt [_cat_syu]);
			} else {
				bar_syoki_set();
			}
		}
	}

	private void time_chk()
	{
		if (_old_time != 0) {
			long now_time = System.DateTime.Now.Ticks;
			// Ticks are 100 ns, so dividing by 10,000,000 gives seconds, which are then scaled by
			// My_timeScale: 90 real seconds at scale 2 count as 180.
			float chk_time = (now_time - _old_time) / 10000000f * DateManager.My_timeScale;
			float times = DateManager.Neko_Gohan_Time_Max - chk_time;
			// Once the cooldown has run out, the stored time is cleared and btn_chk re-enables
			// feeding.
			if (times < 0) {
				_old_time = 0;
				times = 0;
				DateManager.Neko_Gohan_Time [_cat_syu] = string.Empty;
				btn_chk ();
			}
			if (times == 0) {
				_gohanTime.text = string.Empty;
			} else {
				int[] _set_time = MyFunction.TimeSecond ((int)times);
				string s_times = string.Empty;
				s_times = s_times + _set_time [1].ToString().PadLeft(2, '0') + ":";
				s_times += _set_time [0].ToString().PadLeft(2, '0');
				_gohanTime.text = Language1.Gengo(76) + s_times;
			}
		}
		bar_set ();
	}

	private void btn_chk()
	{
		// While the cat sits in the cafe, the feed button is greyed and the cafe button shows
		// label 79. Otherwise feeding is enabled only with no running cooldown, and the cafe
		// button only when fullness is above 0.
		if (_cafe_chk) {
			_btn_gohan_chk = false;
			_btn_gohan.sprite = _btn_OnOff [1];
			_gohan_text.text = "<color=#a9a9a9>" + Language1.Gengo(77) + "</color>";
			_btn_cafe_chk = true;
			_btn_cafe.sprite = _btn_OnOff [1];
			_cafe_text.text = "<color=#ffffff>" + Language1.Gengo(79) + "</color>";
		} else {
			if (_old_time == 0) {
				_btn_gohan_chk = true;
				_btn_gohan.sprite = _btn_OnOff [0];
				_gohan_text.text = "<color=#ffffff>" + Language1.Gengo(77) + "</color>";
			} else {
				_btn_gohan_chk = false;
				_btn_gohan.sprite = _btn_OnOff [1];
				_gohan_text.text = "<color=#a9a9a9>" + Language1.Gengo(77) + "</color>";
			}
			if (DateManager.Neko_Tai_Cnt[_cat_syu] > 0) {
				_btn_cafe_chk = true;
				_btn_cafe.sprite = _btn_OnOff [0];
				_cafe_text.text = "<color=#ffffff>" + Language1.Gengo(78) + "</color>";
			} else {
				_btn_cafe_chk = false;
				_btn_cafe.sprite = _btn_OnOff [1];
				_cafe_text.text = "<color=#a9a9a9>" + Language1.Gengo(78) + "</color>";
			}
		}
	}

	public void Btn_Gohan()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
		if (_cafe_chk) {
			_charManager.Syoki_Set(113,gameObject, false);
		} else if (_btn_gohan_chk) {
			// A cat already at Neko_Tai_Max gets message 115 instead of the food picker.
			if (DateManager.Neko_Tai_Cnt [_cat_syu] == DateLoad.Neko_Tai_Max) {
				_charManager.Syoki_Set(115,gameObject, false);
			} else {
				_catObj.SetActive (false);
				_cat_gohanObj.SetActive (true);
				_cat_gohan.Syoki (_cat_syu);
			}
		} else {
			_charManager.Syoki_Set(111,gameObject, false);
		}
	}
	public void Btn_Cafe_InOut()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
		if (_cafe_chk) {
			_catMainMangaer.Cat_Cafe_Out (_cat_syu);
			Btn_Exit ();
		} else if (_btn_cafe_chk) {
			bool seki_chk = _catMainMangaer.Cat_Cafe_In (_cat_syu);
			if (seki_chk) {
				Btn_Exit ();
			} else {
				_charManager.Syoki_Set(114,gameObject, false);
			}
		} else {
			_charManager.Syoki_Set(112,gameObject, false);
		}
	  
	}
	public void Btn_Exit()
	{
		this_exit();
		// Menu_Gamen is cleared half a second later rather than here, so Cat_Tap keeps ignoring
		// taps during that delay.
		Invoke ("false_out", 0.5f);
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
	}

	private void this_exit()
	{
		Destroy (_catObj);
		_canvasUI.SetActive (true);
		_time_put = false;
		this.gameObject.SetActive (false);
	}
	private void false_out()
	{
		CatMainMangaer.Menu_Gamen = false;
	}

	public void Cat_SetActive()
	{
		_catObj.SetActive (true);
	}
	public void Cat_Gohan_Ok(int gohan_lv)
	{
		_catMainMangaer.Set_Gohan (gohan_lv, _cat_syu);
		Cat_SetActive ();
		Btn_Exit ();
	}
}
