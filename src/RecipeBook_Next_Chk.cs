/*
 * Unlocks the next recipe book for a given book number. Kaihou_Chk maps 2, 4, 6 and 9 to 3, 5, 7
 * and 10. recipe_level_chk unlocks that book only when DateManager.CafeLevel meets its threshold,
 * then tells MenuManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class RecipeBook_Next_Chk : MonoBehaviour {
	/// <summary>
	/// Static, but filled in Awake from a MenuManager on the same object, so Kaihou_Chk relies on
	/// that Awake having run.
	/// </summary>
	private static MenuManager _menuManager;

	void Awake () {
		_menuManager = this.GetComponent<MenuManager> ();
	}

	void Start () {
	
	}
	public static void Kaihou_Chk(int book_nam){
		switch (book_nam) {
		case 2:
			recipe_level_chk (3);
			break;		
		case 4:
			recipe_level_chk (5);
			break;		
		case 6:
			recipe_level_chk (7);
			break;		
		case 9:
			recipe_level_chk (10);
			break;		
		}
	}
	static void recipe_level_chk(int nam){
		// -1 means nothing was unlocked. Example: book 4 with CafeLevel 13 leaves it at -1. With
		// CafeLevel 14 it sets Recipe_Book[5]=0 and New_Recipe_Book[5]=1, then calls
		// New_Recipe_Set(5).
		int _change_chk = -1;
		switch (nam) {
		case 3:
			if (DateManager.CafeLevel >= 6) {
				DateManager.Recipe_Book [3] = 0;
				DateManager.New_Recipe_Book [3] = 1;
				_change_chk = 3;
			}
			break;
		case 5:
			if (DateManager.CafeLevel >= 14) {
				DateManager.Recipe_Book [5] = 0;
				DateManager.New_Recipe_Book [5] = 1;
				_change_chk = 5;
			}
			break;
		case 7:
			if (DateManager.CafeLevel >= 17) {
				DateManager.Recipe_Book [7] = 0;
				DateManager.New_Recipe_Book [7] = 1;
				_change_chk = 7;
			}
			break;
		case 10:
			if (DateManager.CafeLevel >= 15) {
				DateManager.Recipe_Book [10] = 0;
				DateManager.New_Recipe_Book [10] = 1;
				_change_chk = 10;
			}
			break;
		}
		if (_change_chk != -1) {
			_menuManager.New_Recipe_Set (_change_chk);
		}
	}
}
