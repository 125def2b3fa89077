/*
 * Fills one recipe entry on a book page: its number, its hint, and the made and missing-ingredient
 * marks.
 */
using UnityEngine;
using UnityEngine.UI;

public class RecipeBookSet : MonoBehaviour {

	// レシピ番号
	[SerializeField]
	private Text _recipeNam;

	// ヒント
	[SerializeField]
	private Text _hinto;

	// チェック
	[SerializeField]
	private GameObject _chk;
	// つくれない
	[SerializeField]
	private GameObject _tukurenai;
	// メモする
	[SerializeField]
	private GameObject _memo;

	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Recipe numbers display one-based and zero-padded, so recipe 4 shows as No.005.
	/// </summary>
	public void Syoki_Set(int ryo,bool chk,bool tuku_chk){
		// ３ケタ表示
		_recipeNam.text = "No." + (ryo + 1).ToString ().PadLeft (3, '0');

		string hinto = DateLoad.Recipe_Hinto (ryo);
		_hinto.text = hinto;
		_chk.SetActive (chk);

		_tukurenai.SetActive (tuku_chk);

		// The memo mark appears only when both the made flag and the cannot-make flag are false.
		if ((!chk) && (!tuku_chk)) {
			_memo.SetActive (true);
		} else {
			_memo.SetActive (false);
		}
	}
}
