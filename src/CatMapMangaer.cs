/*
 * Keeps the map's cat icon and countdown in step with Neko_Map_Date[0]. Update rebuilds the
 * display whenever that value differs from the cached _jyoutai. While the value is 1, Update also
 * refreshes the remaining time every frame. Syoki_Set may first start the next timer through
 * MapTimeMangaer, then shows either the waiting cat's icon or the countdown.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// マップの猫
/// 来ている猫のアイコンと、次の猫が来るまでの残り時間（MapTimeMangaer.Time_keika）を出す。
/// Neko_Map_Date[0] 0 タイマーなし、-1 次のタイマー待ち、1 時間を数えている、2 猫が来ている。
/// Neko_Map_Cnt は最後に仲間にした猫の番号（0番は看板猫）なので、来る猫は Neko_Map_Put[Neko_Map_Cnt + 1]。
/// </summary>
public class CatMapMangaer : MonoBehaviour {
	[SerializeField]
	private MapTimeMangaer _mapTimeMangaer;
	//来ている猫（タップで MapMainManager.Btn_Cat_In）
	[SerializeField]
	private GameObject _catObj;
	[SerializeField]
	private Image _catImage;
	//残り時間
	[SerializeField]
	private GameObject _timeObj;
	[SerializeField]
	private Text _timeText;

	private int _jyoutai;

	// Use this for initialization
	void Start () {
		Syoki_Set ();
	}

	// Update is called once per frame
	void Update () {
		//マップを見ている間に猫が来た
		if (_jyoutai != DateManager.Neko_Map_Date [0]) {
			Syoki_Set ();
		}
		if (_jyoutai == 1) {
			time_put ();
		}
	}

	public void Syoki_Set()
	{
		//看板猫が仲間になっていて、まだ来る猫がいれば最初のタイマーを始める
		if (DateManager.Neko_Map_Date [0] == 0
			&& DateManager.Neko_Level [DateManager.Neko_Map_Put [DateManager.Neko_Map_Cnt]] != -2
			&& DateManager.Neko_Map_Cnt < DateManager.Neko_Map_Put.Length - 1) {
			_mapTimeMangaer.Cat_Next_Time ();
		}

		_jyoutai = DateManager.Neko_Map_Date [0];
		_catObj.SetActive (_jyoutai == 2);
		_timeObj.SetActive (_jyoutai == 1);

		if (_jyoutai == 2) {
			//アイコンは猫の番号+2
			int cat = DateManager.Neko_Map_Put [DateManager.Neko_Map_Cnt + 1] + 2;
			_catImage.sprite = MySpriteManager.Sprite_MapCat_all.GetSpriteByName ("cat_icon-01", "cat_icon-01_" + cat.ToString ());
		}
		if (_jyoutai == 1) {
			time_put ();
		}
	}

	//分:秒
	private void time_put()
	{
		// Index 1 is shown as minutes and index 0 as seconds, each padded to two digits; for
		// example, {5, 3} shows 03:05.
		int[] time = MyFunction.TimeSecond (MapTimeMangaer.Time_keika);
		_timeText.text = time [1].ToString ().PadLeft (2, '0') + ":" + time [0].ToString ().PadLeft (2, '0');
	}
}
