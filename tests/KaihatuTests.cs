/*
 * Tests dish development. OpenKaihatu builds a café save where dish 1 is undeveloped and
 * ingredient 1 is owned, lets a caller change the save, opens the kitchen, and returns the
 * development screen. Develop places ingredients, starts development, and after 5 s returns
 * Suzune's line from Serifu. Close taps through the dialogue and accepts or rejects. Each Develop
 * is closed before the next one on the same screen.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class KaihatuTests
{
	static KaihatuMainManager OpenKaihatu (System.Action save = null)
	{
		CafeTests.OpenCafe ();
		DateManager.Kaihatu_Ryouri [1] = 0;
		DateManager.Zairyou_Get [1] = 1;
		// The hook runs after the base state is set but before the tab opens, so the screen is
		// built from the changed save.
		if (save != null) save ();
		Play.Find<MenuManager> ().Btn_Menu (2);
		Play.Wait (1.5f);
		Play.Find<CookManager> ().Btn_Kaihatu_Open ();
		Play.Wait (0.5f);
		return Play.Find<KaihatuMainManager> ();
	}

	// Puts the ingredients on the plates and develops them on the coffee maker; returns the line Suzune says.
	static string Develop (KaihatuMainManager main, params int[] zairyou)
	{
		KaihatuCanvasManager canvas = Play.Find<KaihatuCanvasManager> ();
		canvas.Btn_ZairyouSerect ();
		foreach (int z in zairyou) Play.Find<ZairyouSerect> ().Zairyou_Set (z);
		canvas.Btn_ZairyouExit ();
		main.Btn_Kaihatu_Start ();
		Play.Wait (5f);
		return GameObject.Find ("Serifu").GetComponent<Text> ().text;
	}

	static void Close (KaihatuMainManager main, bool ok)
	{
		// Two taps on the dialogue and a 1.5 s wait come before the result buttons are pressed.
		Play.Find<TextController> ().Btn_Put ();
		Play.Find<TextController> ().Btn_Put ();
		Play.Wait (1.5f);
		if (ok) main.Btn_kaihatu_Ok ();
		else main.Btn_kaihatu_Ng ();
		Play.Wait (0.5f);
	}

	[Fact]
	public void AMatchingSetDevelopsTheDishAKnownOneIsReportedAndNoMatchFails ()
	{
		KaihatuMainManager main = OpenKaihatu ();
		Assert.Equal (Language2.Gengo (180), Develop (main, 1, 0));
		Assert.Equal (1, DateManager.Kaihatu_Ryouri [1]);
		// A new dish starts its level-up count at Ryouri_LevelUP[0,1].
		Assert.Equal (DateLoad.Ryouri_LevelUP [0, 1], DateManager.Ryouri_LevelUp_Cnt [1]);
		Close (main, true);

		// The count is set to 2 so the fact can see that a known dish, found again with the
		// ingredients in reverse order, leaves it unchanged.
		DateManager.Ryouri_LevelUp_Cnt [1] = 2;
		Assert.Equal (Language2.Gengo (178), Develop (main, 0, 1));
		Assert.Equal (2, DateManager.Ryouri_LevelUp_Cnt [1]);
		Close (main, true);

		// Ingredient 1 alone matches no dish: text 179 is shown and the KaihatuNg panel appears.
		Assert.Equal (Language2.Gengo (179), Develop (main, 1));
		Assert.True (GameObject.Find ("KaihatuNg") != null);
	}

	[Fact]
	public void DevelopingTheLastRecipeOfBookTwoAtLevelSixCompletesItAndPutsBookThreeInTheShop ()
	{
		KaihatuMainManager main = OpenKaihatu (() => {
			DateManager.CafeLevel = DateManager.CafeLevel_Mae = 6;
			DateManager.Kigu_Level [7] = 1;
			DateManager.Zairyou_Get [9] = DateManager.Zairyou_Get [10] = 1;
			DateManager.Recipe_Book [2] = 1;
			// Every dish of book 2 except 14 is marked developed, so the dish made from
			// ingredients 9 and 10 is the book's last recipe.
			foreach (int dish in DateLoad.Recipe_Book_All [2]) DateManager.Kaihatu_Ryouri [dish] = dish == 14 ? 0 : 1;
			// The new-item flags are cleared and rechecked so the chkImgae2 badge starts off.
			System.Array.Clear (DateManager.New_Interior_deskSet, 0, DateManager.New_Interior_deskSet.Length);
			Play.Find<MenuManager> ().Btn_new_Chk ();
		});
		Image badge = GameObject.Find ("chkImgae2").GetComponent<Image> ();
		Assert.False (badge.enabled);
		Play.Find<Kigu_All> ().Btn_Left ();
		Play.Wait (1f);
		Develop (main, 9, 10);
		Close (main, true);
		Play.Wait (3f);
		// Book 2 becomes 2 and book 3 stays 0 but is flagged new, which turns on the badge and the
		// Yajirushi marker.
		Assert.Equal (2, DateManager.Recipe_Book [2]);
		Assert.Equal (Language2.Gengo (147), GameObject.Find ("Serifu").GetComponent<Text> ().text);
		Assert.Equal (0, DateManager.Recipe_Book [3]);
		Assert.Equal (1, DateManager.New_Recipe_Book [3]);
		Assert.True (badge.enabled);
		Assert.NotNull (GameObject.Find ("Yajirushi"));
	}

	[Fact]
	public void ABooksPageListsMakeableThenUnmakeableThenMadeDishes ()
	{
		OpenKaihatu (() => {
			DateManager.Kaihatu_Ryouri [2] = 0;
			DateManager.Kaihatu_Ryouri [3] = DateManager.Kaihatu_Ryouri [4] = 1;
		});
		Play.Find<RecipeBookAllMangaer> ().Btn_book (0);
		Play.Wait (0.5f);
		string[] rows = new string[3];
		for (int i = 0; i < 3; i++) {
			Transform row = GameObject.Find ("Recipe" + i).transform;
			// Each row becomes its name plus a word for each marker shown, so one array compare
			// checks both the order and the markers.
			rows [i] = row.Find ("recipeNam").GetComponent<Text> ().text + (row.Find ("Memo").gameObject.activeInHierarchy ? " memo" : "")
				+ (row.Find ("Tukurenai").gameObject.activeInHierarchy ? " tukurenai" : "") + (row.Find ("Chk").gameObject.activeInHierarchy ? " made" : "");
		}
		Assert.Equal (new [] { "No.002 memo", "No.003 tukurenai", "No.001 made" }, rows);
	}
}
