/*
 * Controls the cafe's close button and what happens when it is pressed. Syoki shows the button
 * unless DateManager.CafeOpen is 1. Update polls the static CafeTimeManger.Cafe_closed_btn and
 * shows the button once, latched by _closedBtn. A press toggles the cafe through CafeManager, then
 * opens a help or menu step chosen by two checks.
 */
using UnityEngine;

public class CafeUIManger : MonoBehaviour { 
	[SerializeField]
	private GameObject _btn_Close;
	[SerializeField]
	private CharManager _charManager;
	[SerializeField]
	private CafeManager _cafeManager; 
	[SerializeField]
	private MenuManager _menuManager;
	[SerializeField]
	private HelpChkMangaer _helpChkMangaer;

	private bool _closedBtn; 

	// Use this for initialization
	void Start () {
		Syoki ();
	}
	public void Syoki(){
		_closedBtn = false; 
		if (DateManager.CafeOpen == 1) {
			_btn_Close.SetActive (false); 
		} else {
			_btn_Close.SetActive (true); 
		}
	} 
	private void closed_Hyouji(){
		// The latch stops the button and New_cafe_chk from firing on every frame while the static
		// flag stays true; the last branch of Btn_Close clears both.
		if (!_closedBtn) {
			if (CafeTimeManger.Cafe_closed_btn) {
				_btn_Close.SetActive (true); 
				_closedBtn = true; 
				_menuManager.New_cafe_chk ();
			}
		}
	}

	// Update is called once per frame
	void Update () {
		closed_Hyouji ();
	}
	/// <summary> 
	/// 閉店ボタンON/OFF
	/// </summary> 
	public void Btn_Close(){ 
		// Both checks are read before Cafe_Open_Close runs, so the branches below use their values
		// from before that call.
		int ryou_Chk = CafeManager.Cafe_OpenChk_Ryouri (); 
		int neko_Chk = CafeManager.Cafe_OpenChk_Neko ();
		CafeManager.Cafe_Open_Close ();
		if (ryou_Chk == 0) {
			_charManager.Syoki_Set (85, gameObject, false);
			DateManager.Menu_Btn [1] = 1; 
			_menuManager.Menu_Hyouji ();
			if (DateManager.MyHelp [12] == 0) {
				_helpChkMangaer.Set_Char_Start (79, 48, true); 
				DateManager.MyHelp [12] = 1; 
			}
		} else if (neko_Chk == 0) {
			if (DateManager.MyHelp [10] == 0) {
				_helpChkMangaer.Set_Char_Start (74, 46, false);
			} else {
				_charManager.Syoki_Set (84, gameObject, false);
				DateManager.Menu_Btn [2] = 1; 
				_menuManager.Menu_Hyouji (); 
			}
		}else {
			CafeTimeManger.Cafe_closed_btn = false; 
			_closedBtn = false;
			_btn_Close.SetActive (false); 
		} 
		_menuManager.New_cafe_chk ();
	}
}
