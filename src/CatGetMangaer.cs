/*
 * Takes in the cat that has come to the map. Syoki loads its icon and name and calls CharManager
 * with 62. Each time lines end, CharSerifu_End checks _ugoki: after the first lines it shows the
 * button, and after the second it returns to the map. Btn_Get makes the cat a level 1 member with
 * starting stamina, sets the next map timer state, marks the rest room NEW, and calls CharManager
 * with 126.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 猫と会う画面
/// マップに来た猫（Neko_Map_Put[Neko_Map_Cnt + 1]）を仲間にして休憩部屋へ連れて帰る。
/// 会った台詞のあと仲間にするボタンを出し、仲間になった台詞のあとマップへ戻る（MapMainManager.Cat_Out）。
/// </summary>
public class CatGetMangaer : MonoBehaviour {
	[SerializeField]
	private MapMainManager _mapMainManager;
	[SerializeField]
	private MenuManager _menuManager;
	[SerializeField]
	private CharManager _charManager;
	[SerializeField]
	private Image _catImage;
	[SerializeField]
	private Text _catName;
	//仲間にするボタン
	[SerializeField]
	private GameObject _btnGet;

	private int _cat_syu;
	// 1 会った台詞、2 仲間になった台詞
	private int _ugoki;

	public void Syoki()
	{
		_cat_syu = DateManager.Neko_Map_Put [DateManager.Neko_Map_Cnt + 1];
		// Icon sprites are numbered by cat number + 2; for example, cat 3 uses cat_icon-01_5.
		int ibent = _cat_syu + 2;
		_catImage.sprite = MySpriteManager.Sprite_MapCat_all.GetSpriteByName ("cat_icon-01", "cat_icon-01_" + ibent.ToString ());
		_catName.text = DateLoad.Cat_Name (_cat_syu);
		_btnGet.SetActive (false);
		_charManager.Syoki_Set (62, gameObject, false);
		_ugoki = 1;
	}

	//仲間にする
	public void Btn_Get()
	{
		_btnGet.SetActive (false);
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE ("SE0");

		//チュートリアルの看板猫と同じ、レベル1で体力は初めの分
		DateManager.Neko_Map_Cnt++;
		DateManager.Neko_Level [_cat_syu] = 1;
		DateManager.Neko_Tai_Cnt [_cat_syu] = DateLoad.Neko_Hajime_Tai;

		//次の猫がいればタイマーは Cat_Out の Cat_Set で始まる。最後の猫ならタイマーなし
		if (DateManager.Neko_Map_Cnt < DateManager.Neko_Map_Put.Length - 1) {
			DateManager.Neko_Map_Date [0] = -1;
		} else {
			DateManager.Neko_Map_Date [0] = 0;
		}

		//休憩部屋のNEW
		DateManager.New_Cat = 1;
		_menuManager.Heya_Cat_Put ();

		_charManager.Syoki_Set (126, gameObject, false);
		_ugoki = 2;
	}

	public void CharSerifu_End()
	{
		switch (_ugoki) {
		case 1:
			_btnGet.SetActive (true);
			break;
		case 2:
			// _ugoki is cleared first, so a later CharSerifu_End call does nothing.
			_ugoki = 0;
			_mapMainManager.Cat_Out ();
			break;
		default:
			break;
		}
	}
}
