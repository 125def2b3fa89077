/*
 * Shows one recipe book as pages of three entries. Syoki_Set sorts the book's recipes into three
 * groups: not yet made with every ingredient obtained, not yet made with an ingredient missing,
 * and already made. It stores them in three parallel lists in that order. page_set fills the three
 * entry slots for the current page and hides the arrow at either end, and Btn_Memo hands the same
 * lists to RecipeMemoMangaer for a single-entry view.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class RecipeBookMangaer : MonoBehaviour {

	[SerializeField]
	private GameObject _left;

	[SerializeField]
	private GameObject _right;

	[SerializeField]
	private GameObject[] _recipeObj;

	[SerializeField]
	private RecipeBookSet[] _recipeBookSet;

	[SerializeField]
	private Text _pageNam;

	[SerializeField]
	private Text _bookName;

	[SerializeField]
	private RecipeMemoMangaer _recipeMemoMangaer;

	// レシピ番号
	private List<int> _recipe_book;

	// 作れたか
	private List<bool> _recipe_book_chk;

	// 素材見つかっていない
	private List<bool> _recipe_book_tukurenai;

	// 最大ページ数
	private int _page_max;

	// 現在のページ数
	private int _page_gen;


	// ブック番号
	private int _book_nam;

	// １ページの表示数
	private int _page_naka = 3;


	// Use this for initialization
	void Awake(){

	}

	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		
	}


	// 初期化
	public void Syoki_Set(int book_nam){
		_book_nam = book_nam;

		List<int> book = DateLoad.Recipe_Book_All [book_nam];
		List<int> hakken_flgList =  new List<int>();
		List<int> hakken_flgNG =  new List<int>();
		for (int i = 0; i < book.Count; i++) {
			int recipe_nam = book [i];
			if (DateManager.Kaihatu_Ryouri [recipe_nam] == 0) {
				// 発明していない
				hakken_flgNG.Add (recipe_nam);
			} else {
				hakken_flgList.Add (recipe_nam);
			}
		}

			
		List<int> jyunbi_flgList =  new List<int>();
		List<int> jyunbi_flgNG =  new List<int>();
		for (int i = 0; i < hakken_flgNG.Count; i++) {
			int recipe_nam = hakken_flgNG [i];
			List<int> recipe = DateLoad.Recipe_All [recipe_nam];
			bool jyunbi_flg = true;
			// The loop starts at 1, skipping the first element of each recipe, where development
			// lists put the equipment code. A Zairyou_Get value of -1 marks an ingredient as not
			// obtained.
			for(int m = 1;m<recipe.Count;m++){
				int zairyou = recipe [m];
				if (DateManager.Zairyou_Get [zairyou] == -1) {
					// 素材が入手できていない
					jyunbi_flg = false;
					break;
				}
			}

			if (jyunbi_flg) {
				jyunbi_flgList.Add (recipe_nam);
			} else {
				jyunbi_flgNG.Add (recipe_nam);
			}
		}

		// Index i in all three lists describes the same recipe; made entries get chk true, and
		// missing-ingredient entries get tukurenai true.
		_recipe_book = new List<int> ();
		_recipe_book_chk = new List<bool> ();
		_recipe_book_tukurenai = new List<bool> ();

		for (int i = 0; i < jyunbi_flgList.Count; i++) {
			_recipe_book.Add (jyunbi_flgList [i]);
			_recipe_book_chk.Add (false);
			_recipe_book_tukurenai.Add (false);
		}

		for (int i = 0; i < jyunbi_flgNG.Count; i++) {
			_recipe_book.Add (jyunbi_flgNG [i]);
			_recipe_book_chk.Add (false);
			_recipe_book_tukurenai.Add (true);
		}
		for (int i = 0; i < hakken_flgList.Count; i++) {
			_recipe_book.Add (hakken_flgList [i]);
			_recipe_book_chk.Add (true);
			_recipe_book_tukurenai.Add (false);
		}

		_page_gen = 0;

		_bookName.text = DateLoad.Recipe_Book_Name (_book_nam);

		// This is the zero-based last page: 7 recipes give (7-1)/3 = 2, shown as pages 1 to 3. An
		// empty book gives (-1)/3 = 0 in C#, which is one page with every slot hidden.
		_page_max = (_recipe_book.Count-1) / _page_naka;

		page_set ();
	}

	private void page_set(){
		int page_gen = _page_gen + 1;
		int page_max = _page_max + 1;
		_pageNam.text = page_gen
			+ "/"
			+ page_max;

		// ページ左右ボタン
		if (page_gen == 1) {
			_left.SetActive (false);
		} else {
			_left.SetActive (true);
		}

		if (page_gen == page_max) {
			_right.SetActive (false);
		} else {
			_right.SetActive (true);
		}

		int recipe_cnt = 0;
		// This uses a literal 3 while Btn_Memo uses _page_naka, so the two must stay equal for
		// memo indices to line up.
		int int_cnt = _page_gen * 3;
		int int_max = int_cnt + 3;
		for (int i = int_cnt; i < int_max; i++) {
			if(i < _recipe_book.Count){
				_recipeObj [recipe_cnt].SetActive (true);
				_recipeBookSet [recipe_cnt].Syoki_Set (
					_recipe_book [i],
					_recipe_book_chk[i],
					_recipe_book_tukurenai [i]
				);
			}else{
				_recipeObj [recipe_cnt].SetActive (false);
			}

			recipe_cnt++;

		}
	}

	public void Btn_Memo(int btn_nam){
		// Converts the button slot to a list index; for example, page 1, button 2 gives 1*3+2 = 5.
		int loopNam = _page_gen * _page_naka + btn_nam;
		_recipeMemoMangaer.Syoki_Set (loopNam,_book_nam,_recipe_book,_recipe_book_chk,_recipe_book_tukurenai);

		gameObject.SetActive (false);
	}

	// ブック閉じる
	public void Btn_Exit(){
		gameObject.SetActive (false);
	}

	// ページ左ボタン
	public void Btn_Left(){
		_page_gen--;
		page_set ();
	}

	// ページ右ボタン
	public void Btn_Rigth(){
		_page_gen++;
		page_set ();
	}
}
