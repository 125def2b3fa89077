/*
 * Walks tabs 2 to 5. Each tab press is followed in the same frame by a second press, which must be
 * ignored during the fade. After the wait, only screens[tab - 1] may exist. Pressing the open
 * credits tab must keep the same object.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void EachTabOpensItsScreenAndAPressDuringTheFadeOrOnTheOpenTabDoesNothing ()
	{
		CafeTests.OpenCafe ();
		MenuManager menu = Play.Find<MenuManager> ();
		string[] screens = { "CafeMainManager(Clone)", "CookMainManager(Clone)", "MapMainManager(Clone)", "CatMainMangaer(Clone)", "CreditMainManager(Clone)" };
		for (int tab = 2; tab <= 5; tab++) {
			menu.Btn_Menu (tab);
			menu.Btn_Menu (tab == 5 ? 1 : tab + 1);
			Play.Wait (1.5f);
			for (int i = 0; i < screens.Length; i++) Assert.Equal (i == tab - 1, GameObject.Find (screens [i]) != null);
		}
		GameObject credits = GameObject.Find ("CreditMainManager(Clone)");
		menu.Btn_Menu (5);
		Play.Wait (1.5f);
		Assert.Same (credits, GameObject.Find ("CreditMainManager(Clone)"));
		menu.Btn_Menu (1);
		Play.Wait (1.5f);
		Assert.NotNull (GameObject.Find ("CafeMainManager(Clone)"));
	}
}
