/*
 * Lays out the cat room and routes actions on its cats. cat_Put spawns a copy of each cat whose
 * DateManager.Neko_Level is at least 1 at its room slot, then moves the cats listed in
 * DateManager.N_Seki to their seats. Taps arrive at Cat_Tap from CatRoom and open the Cat_Kakunin
 * panel, which calls back into Set_Gohan, Cat_Cafe_In or Cat_Cafe_Out. The static Menu_Gamen,
 * shared with Cat_Kakunin, blocks taps while that panel is open.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CatMainMangaer : MonoBehaviour {
	
	[SerializeField]
	private HelpMangaer _helpMangaer;
	[SerializeField]
	private GameObject[] _target;
	[SerializeField]
	private GameObject[] _catPre;
	[SerializeField]
	private GameObject _catGloop;
	[SerializeField]
	GameObject _cat_GohanObj;
	[SerializeField]
	Cat_Gohan _cat_Gohan;
	[SerializeField]
	GameObject _cat_KakuninObj;
	[SerializeField]
	Cat_Kakunin _cat_Kakunin;
	[SerializeField]
	private GameObject _mainCameraUI;
	[SerializeField]
	private GameObject _canvasUI;
	[SerializeField]
	private CharManager _charManager;

	/// <summary>
	/// Static, so it outlives scene loads; Start resets it.
	/// </summary>
	public static bool Menu_Gamen;

	[SerializeField]
	private Image[] _gohanImage;

	private GameObject[] _catObj = new GameObject[DateManager.Neko_Cnt];
	private CatRoom[] _catCatRoom = new CatRoom[DateManager.Neko_Cnt];
	
	private float _obj_scale = 0.8f;
// Use this for initialization
	private void Awake()
	{

	}
	void Start () {

		cat_Put();
		_cat_KakuninObj.SetActive (false);
		_cat_GohanObj.SetActive (false);
		for (int i = 0; i < _gohanImage.Length; i++) {
			_gohanImage [i].enabled = false;
		}
		Menu_Gamen = false;
	}
// Update is called once per frame
	void Update () {


	}
	private void cat_Put()
	{
		for (int i = 0; i < DateManager.Neko_Cnt; i++) {
			if (DateManager.Neko_Level[i] >= 1) {
				GameObject catObj = Instantiate(_catPre[i], new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
				catObj.transform.parent = _catGloop.transform;
				catObj.transform.localScale = new Vector3(_obj_scale,_obj_scale,_obj_scale);
				Cat cat = catObj.GetComponent<Cat>();
				// The Cat component is removed from the spawned copy; the CatRoom on the same copy
				// is set up below instead.
				Destroy(cat);
				// Room slots start at _target index 4, so cat 2 stands at _target[6]; seat j uses
				// _target[j].
				int nam = i + 4;
				catObj.transform.position = _target[nam].transform.position;
				catObj.SetActive(true);
				_catCatRoom[i] = catObj.GetComponent<CatRoom>();
				_catCatRoom [i].Syoki_Set (i);
				_catObj [i] = catObj;
			}
		}
		for (int i = 0; i < DateManager.N_Seki.Length; i++) {
			int syu = DateManager.N_Seki[i];
			// -1 marks an empty seat; any other value is the number of the seated cat.
			if (syu >= 0) {
				_catCatRoom[syu].Set_Cafe_chk(true);
				_catObj[syu].transform.position = _target[i].transform.position;
			}
		}
	}

	public void Cat_Tap(int syu, bool chk)
	{
		if (!Menu_Gamen) {
			_canvasUI.SetActive (false);
			_cat_KakuninObj.SetActive (true);
			_cat_Kakunin.Syoki (syu, chk);
			_helpMangaer.Btn_Put ();
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE ("SE0");
		}
	}

	public void Set_Gohan(int nam, int syu)
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE ("SE0");
		_catCatRoom [syu].Gohan_Start ();
		// nam is the food index. At or above the cat's level the cat fills to Neko_Tai_Max; below
		// it the max is divided by the gap with integer division. With a max of 100 and level 3,
		// food 1 gives 100 / 2 = 50 and food 0 gives 33.
		if (DateManager.Neko_Level [syu] <= nam) {
			DateManager.Neko_Tai_Cnt [syu] = DateLoad.Neko_Tai_Max;
		} else {
			int div = DateManager.Neko_Level [syu] - nam;
			DateManager.Neko_Tai_Cnt [syu] = DateLoad.Neko_Tai_Max / div;
		}
		// Saved as a tick string that Cat_Kakunin parses back to time the feeding cooldown.
		DateManager.Neko_Gohan_Time [syu] = System.DateTime.Now.Ticks.ToString ();

		_gohanImage[syu].enabled = true;
		
		string sprite_name = "CatFood-01_" + nam.ToString();
		_gohanImage[syu].sprite = MySpriteManager.Sprite_CatGohan_all.GetSpriteByName ("CatFood-01", sprite_name);
		// Invoke takes no arguments, so cats 0 to 9 each have their own end_Gohan method, run one
		// second later; other cat numbers get no end call.
		switch (syu) {
			case 0:
				Invoke("end_Gohan0", 1);
				break;
			case 1:
				Invoke("end_Gohan1", 1);
				break;
			case 2:
				Invoke("end_Gohan2", 1);
				break;
			case 3:
				Invoke("end_Gohan3", 1);
				break;
			case 4:
				Invoke("end_Gohan4", 1);
				break;
			case 5:
				Invoke("end_Gohan5", 1);
				break;
			case 6:
				Invoke("end_Gohan6", 1);
				break;
			case 7:
				Invoke("end_Gohan7", 1);
				break;
			case 8:
				Invoke("end_Gohan8", 1);
				break;
			case 9:
				Invoke("end_Gohan9", 1);
				break;
			default:
				
				break;
		}
	}

	/// <summary>
	/// Lets the cat idle and take taps again, and hides its food icon.
	/// </summary>
	private void end_Gohan0()
	{
		int syu = 0;
		_catCatRoom [syu].Gohan_End ();
		_gohanImage [syu].enabled = false;
	}
	private void end_Gohan1()
	{
		int syu = 1;
		_catCatRoom [syu].Gohan_End ();
		_gohanImage [syu].enabled = false;
	}
	private void end_Gohan2()
	{
		int syu = 2;
		_catCatRoom [syu].Gohan_End ();
		_gohanImage [syu].enabled = false;
	}
	private void end_Gohan3()
	{
		int syu = 3;
		_catCatRoom [syu].Gohan_End ();
		_gohanImage [syu].enabled = false;
	}
	private void end_Gohan4()
	{
		int syu = 4;
		_catCatRoom [syu].Gohan_End ();
		_gohanImage [syu].enabled = false;
	}
	private void end_Gohan5()
	{
		int syu = 5;
		_catCatRoom [syu].Gohan_End ();
		_gohanImage [syu].enabled = false;
	}
	private void end_Gohan6()
	{
		int syu = 6;
		_catCatRoom [syu].Gohan_End ();
		_gohanImage [syu].enabled = false;
	}
	private void end_Gohan7()
	{
		int syu = 7;
		_catCatRoom [syu].Gohan_End ();
		_gohanImage [syu].enabled = false;
	}
	private void end_Gohan8()
	{
		int syu = 8;
		_catCatRoom [syu].Gohan_End ();
		_gohanImage [syu].enabled = false;
	}
	private void end_Gohan9()
	{
		int syu = 9;
		_catCatRoom [syu].Gohan_End ();
		_gohanImage [syu].enabled = false;
	}

	/// <summary>
	/// Seats the cat in the first empty seat, resets that seat's CafeTimeManger entries, and
	/// returns true; with no empty seat it shows CharManager message 114 and returns false.
	/// CafeManager.Cafe_Open_Close runs either way.
	/// </summary>
	public bool Cat_Cafe_In(int syu)
	{
		bool boo = false;
		for (int i = 0; i < DateManager.N_Seki.Length; i++) {
			if (DateManager.N_Seki [i] == -1) {
				DateManager.N_Seki [i] = syu;
				CafeTimeManger.N_Ugoki[i] = 0;
				CafeTimeManger.Cat_Kyaku[i] = -1;
				_catCatRoom[syu].Set_Cafe_chk(true);
				boo = true;
				_catCatRoom[syu].Set_Cafe_chk(true);
				_catObj[syu].transform.position = _target[i].transform.position;
				break;
			}
		}
		if (!boo) {
			_charManager.Syoki_Set(114,gameObject, false);
		}
		CafeManager.Cafe_Open_Close();
		return boo;
	}
	/// <summary>
	/// Frees the first seat holding this cat, then moves the cat to _target[syu + 4] and clears its
	/// cafe flag, even if no seat held it.
	/// </summary>
	public void Cat_Cafe_Out(int syu)
	{
		for (int i = 0; i < DateManager.N_Seki.Length; i++) {
			if (DateManager.N_Seki [i] == syu) {
				DateManager.N_Seki [i] = -1;
				break;
			}
		}
		int nam = syu + 4;
		_catObj [syu].transform.position = _target[nam].transform.position;
		_catCatRoom[syu].Set_Cafe_chk(false);
		CafeManager.Cafe_Open_Close();
	}
}
