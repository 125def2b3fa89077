/*
 * Food picker panel, opened from Cat_Kakunin for one cat. Syoki reveals one food row for each
 * level up to the highest level held by any cat and masks the rest. Btn_Gohan charges MoneyPoint
 * after a confirm dialog and passes the chosen food to Cat_Kakunin.Cat_Gohan_Ok. Btn_Exit returns
 * to Cat_Kakunin.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Cat_Gohan : MonoBehaviour {
	
	[SerializeField]
	private CatMainMangaer _catMainMangaer;
	[SerializeField]
	private ScoreManager _scoreManager;
	[SerializeField]
	private GameObject _text2;
	[SerializeField]
	private Image[] _catGohan;
	[SerializeField]
	private Text[] _name;
	[SerializeField]
	private Text[] _nedan;
	[SerializeField]
	private Text[] _setumei;
	[SerializeField]
	private Text _donoko;
	[SerializeField]
	private Image _catImage;

	private int _cat_syu;
	[SerializeField]
	Cat_Kakunin _cat_Kakunin;

	private int _gohanMaxLv;
	
	// Use this for initialization
	
	private void Awake()
	{

	}
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	}

	public void Syoki(int cat_syu)
	{
		_cat_syu = cat_syu;
		
		// The highest level over all cats decides how many foods are offered, not this cat's own
		// level. With cat levels 1, 3 and 2, rows 0 to 2 are shown.
		int lvMax = 0;
		for (int i = 0; i < DateManager.Neko_Level.Length; i++) {
			if (DateManager.Neko_Level [i] > lvMax) {
				lvMax = DateManager.Neko_Level [i];
			}
		}
		_gohanMaxLv = lvMax;
		_donoko.text = "LV" + DateManager.Neko_Level [_cat_syu].ToString() + Language1.Gengo (80);
		// Cat icons are numbered from 2, so cat 0 uses "cat_icon-01_2".
		int ibent = _cat_syu + 2;
		string s_catImage = "cat_icon-01_" + ibent.ToString();
		_catImage.sprite = MySpriteManager.Sprite_MapCat_all.GetSpriteByName ("cat_icon-01", s_catImage);
		for (int i = 0; i < _catGohan.Length; i++) {
			int hyouji = i + 1;
			if (hyouji <= lvMax) {
				_name[i].text = DateLoad.Cat_Gohan(i);
				_nedan[i].text = DateLoad.Cat_Nedan[i].ToString() + Language1.Gengo(17);
				_setumei[i].text = "LV" + hyouji.ToString() + Language1.Gengo(73);
				string s = "CatFood-01_" + i.ToString();
				_catGohan[i].sprite = MySpriteManager.Sprite_CatGohan_all.GetSpriteByName ("CatFood-01", s);
			} else {
				_name[i].text = "？？？？？";
				_nedan[i].text = "？？？？？";
				_setumei[i].text = "？？？？？";
				_catGohan[i].sprite = MySpriteManager.Sprite_CatGohan_all.GetSpriteByName ("CatFood-01", "CatFood-01_10");
			}
			// The note on weaker food shows once more than one food is open.
			if (lvMax <= 1) {
				_text2.SetActive(false);
			} else {
				_text2.SetActive(true);
			}
		}
	}


	public void Btn_Gohan(int nam)
	{
		// Only the rows that Syoki revealed can be bought. The money check runs before the dialog,
		// and the price is taken in the OK callback.
		if (nam < _gohanMaxLv) {
			string s = string.Empty;
			if (DateManager.MoneyPoint >= DateLoad.Cat_Nedan [nam]) {
				s = s + DateLoad.Cat_Gohan(nam) + Language1.Gengo(72);
				MasegeAlertViewController.Show(s,
				                               new AlertViewOptions()
				                               {
					cancelButtonTitle = Language1.Gengo(8),
					cancelButtonDelegate = () => {
						SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
					},
					okButtonTitle = Language1.Gengo(9),
					okButtonDelegate = () => {
						SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
						DateManager.MoneyPoint -= DateLoad.Cat_Nedan [nam];
						_scoreManager.Gen_Date();
						_cat_Kakunin.Cat_Gohan_Ok(nam);
						gameObject.SetActive(false);
					},
				});
			} else {
				s = s + Language1.Gengo(46);
				MasegeAlertViewController.Show(s,
				                               new AlertViewOptions()
				                               {
					okButtonTitle = Language1.Gengo(9),
					okButtonDelegate = () => {
					},
				});
			}
		}
	}

	public void Btn_Exit()
	{
		// Cat_Kakunin hid its preview cat when it opened this panel, so the preview is shown again
		// here.
		this.gameObject.SetActive(false);
		_cat_Kakunin.Cat_SetActive ();
	}

}
