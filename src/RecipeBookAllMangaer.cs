/*
 * Lists the recipe books in state 1 as buttons and opens the chosen one in RecipeBookMangaer.
 * Syoki_Set rebuilds the list on Awake and again whenever KaihatuMainManager calls it after a
 * development.
 */
using UnityEngine;
using System.Collections.Generic;

public class RecipeBookAllMangaer : MonoBehaviour {

	// ブック
	[SerializeField]
	private GameObject[] _book;

	// ブックの画像コンポーネント
	[SerializeField]
	private UnityEngine.UI.Image[] _bookImage;

	//_book,_bookImage と同じ順位でブック番号
	List<int> _book_list;


	// レシピブックキャンバス
	[SerializeField]
	private GameObject _recipeBook;

	[SerializeField]
	private RecipeBookMangaer _recipeBookMangaer;


	// Use this for initialization
	void Awake () {

		Syoki_Set ();
		// レシピブックキャンバスを隠す
		_recipeBook.SetActive (false);
	}

	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		
	}

	//初期設定
	public void Syoki_Set () {
		// _book_list maps button slots to book numbers. With Recipe_Book {1, 0, 1, 2} it becomes
		// {0, 2}, so slot 1 shows Sprite_Shop1_2 and the remaining slots are hidden.
		_book_list = new List<int> ();

		// 開いているブックを集める
		for (int i = 0; i < DateManager.Recipe_Book_Max; i++) {
			if (DateManager.Recipe_Book [i] == 1) {
				_book_list.Add (i);
			} 
		}


		// ブックスプライトオフ
		for(int i = 0;i<_book.Length;i++){
			if (i < _book_list.Count) {
				_book [i].SetActive (true);
				string spriteName = "Sprite_Shop1_" + _book_list[i].ToString ();
				_bookImage [i].sprite = MySpriteManager.Sprite_RecipeBook_all.GetSpriteByName ("Sprite_Shop1", spriteName);
			} else {
				_book [i].SetActive (false);
			}
		}
	}





	// ブックを選択した
	public void Btn_book(int nam){
		// レシピブック開く
		_recipeBook.SetActive (true);

		// レシピブックの固有の初期設定
		_recipeBookMangaer.Syoki_Set(_book_list[nam]);

		AudioManager.Instance.PlaySE ("SE0");
	}
}
