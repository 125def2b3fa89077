using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class KaihatuTests
{
	static KaihatuMainManager OpenKaihatu ()
	{
		CafeTests.OpenCafe ();
		DateManager.Kaihatu_Ryouri [1] = 0;
		DateManager.Zairyou_Get [1] = 1;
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
		Assert.Equal (DateLoad.Ryouri_LevelUP [0, 1], DateManager.Ryouri_LevelUp_Cnt [1]);
		Close (main, true);

		DateManager.Ryouri_LevelUp_Cnt [1] = 2;
		Assert.Equal (Language2.Gengo (178), Develop (main, 0, 1));
		Assert.Equal (2, DateManager.Ryouri_LevelUp_Cnt [1]);
		Close (main, true);

		Assert.Equal (Language2.Gengo (179), Develop (main, 1));
		Assert.True (GameObject.Find ("KaihatuNg") != null);
	}

	[Fact]
	public void DevelopingTheLastRecipeOfABookCompletesIt ()
	{
		KaihatuMainManager main = OpenKaihatu ();
		foreach (int dish in DateLoad.Recipe_Book_All [0]) DateManager.Kaihatu_Ryouri [dish] = dish == 1 ? 0 : 1;
		Develop (main, 0, 1);
		Close (main, true);
		Assert.Equal (2, DateManager.Recipe_Book [0]);
	}
}
