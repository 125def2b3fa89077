/*
 * Shows a single recipe from a book, with arrows that step through the book's full ordered list
 * rather than only the current page. Syoki_Set keeps the lists RecipeBookMangaer built, then draws
 * the entry and the arrows. Btn_Left and Btn_Right move the index and redraw.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// レシピメモ

public class RecipeMemoMangaer : MonoBehaviour {

	[SerializeField]
	private Text _bookName;

	// レシピ番号
	[SerializeField]
	private Text _recipeNam;

	// ヒント
	[SerializeField]
	private Text _hinto;

	// 左ボタン
	[SerializeField]
	private GameObject _left;

	// 右ボタン
	[SerializeField]
	private GameObject _right;

	// チェック
	[SerializeField]
	private GameObject _chk;
	// メモする
	[SerializeField]
	private GameObject _memo;
	// つくれない
	[SerializeField]
	private GameObject _tukurenai;

	// レシピ番号
	private List<int> _recipe_book;

	// 作れたか
	private List<bool> _recipe_book_chk;

	// 作る準備ができていないか
	private List<bool> _recipe_book_tukurenai;


	// 選択したレシピ
	int _serect_nam;

	// Use this for initialization
	void Awake(){
		_memo.SetActive (false);
	}

	void Start () {
		
	}


	public void Syoki_Set(int nam,int book_nam,List<int> recipe_book,List<bool> recipe_book_chk,List<bool> recipe_book_tukurenai){
		_memo.SetActive (true);

		_bookName.text = DateLoad.Recipe_Book_Name (book_nam);
		// Stores the caller's list objects themselves; RecipeBookMangaer creates fresh lists on
		// each Syoki_Set, so these keep their contents.
		_recipe_book = recipe_book;
		_recipe_book_chk = recipe_book_chk;
		_recipe_book_tukurenai = recipe_book_tukurenai;
		_serect_nam = nam;
		page_set ();
		btn_set ();
	}

	private void page_set(){

		int recipe_nam = _recipe_book [_serect_nam];

		// ３ケタ表示
		_recipeNam.text = "No." + (recipe_nam + 1).ToString ().PadLeft (3, '0');

		string hinto = DateLoad.Recipe_Hinto (recipe_nam);
		_hinto.text = hinto;
		_chk.SetActive (_recipe_book_chk [_serect_nam]);

		_tukurenai.SetActive (_recipe_book_tukurenai [_serect_nam]);
	}

	/// <summary>
	/// Hiding the arrow at index 0 and at the last index keeps Btn_Left and Btn_Right from stepping
	/// out of range.
	/// </summary>
	private void btn_set(){
		// 左ボタンオフ
		if (_serect_nam == 0) {
			_left.SetActive (false);
		}else{
			_left.SetActive (true);
		}

		// 右ボタンオフ
		if (_serect_nam == _recipe_book.Count-1) {
			_right.SetActive (false);
		}else{
			_right.SetActive (true);
		}
	}




	// 左ボタン
	public void Btn_Left(){
		// The index changes before both redraws, because both read it.
		_serect_nam--;
		btn_set ();
		page_set ();

		AudioManager.Instance.PlaySE ("SE0");
	}

	// 右ボタン
	public void Btn_Right(){
		_serect_nam++;
		btn_set ();
		page_set ();

		AudioManager.Instance.PlaySE ("SE0");
	}

	// 閉じるボタン
	public void Btn_Exit(){
		_memo.SetActive (false);

		AudioManager.Instance.PlaySE ("SE0");
	}
}
