using UnityEngine;
using Xunit;

public class CatRoomTests
{
	// The café save of CafeTests (cat 4 seated) with cat 0 owned at level 3, opened on the cat room tab.
	static void OpenCatRoom ()
	{
		CafeTests.OpenCafe ();
		DateManager.Neko_Level [0] = 3;
		DateManager.Neko_Tai_Cnt [0] = 10;
		DateManager.MoneyPoint = 1000;
		Play.Find<MenuManager> ().Btn_Menu (4);
		Play.Wait (1.5f);
	}

	// A pointer tap on the cat in the room (CatRoom hears it through Raycast2DObject); its card opens.
	static Cat_Kakunin Tap (int cat)
	{
		Input.Press (Play.Find<CatMainMangaer> ().transform.Find ("catGloop/Cat" + cat + "(Clone)").position);
		Engine.Frame (1f / 30f);
		Input.Release ();
		Engine.Frame (1f / 30f);
		return Play.Find<Cat_Kakunin> ();
	}

	static void Feed (int cat, int food)
	{
		Tap (cat).Btn_Gohan ();
		Play.Find<Cat_Gohan> ().Btn_Gohan (food);
		Play.Find<MasegeAlertViewController> ().OnPressOKButton ();
		Play.Wait (1.5f);
	}

	[Fact]
	public void FoodOfTheCatsLevelFillsItsStaminaWeakerFoodGivesAShareAndTheCooldownRefuses ()
	{
		OpenCatRoom ();
		Feed (0, 2);
		Assert.Equal (DateLoad.Neko_Tai_Max, DateManager.Neko_Tai_Cnt [0]);
		Assert.Equal (1000 - DateLoad.Cat_Nedan [2], DateManager.MoneyPoint);

		// Still full from the last meal: no food list.
		DateManager.Neko_Tai_Cnt [0] = 10;
		Tap (0).Btn_Gohan ();
		Assert.Null (Play.Find<Cat_Gohan> ());
		Play.Find<Cat_Kakunin> ().Btn_Exit ();
		Play.Wait (1f);

		// The last meal long ago: the level 1 food gives Max / (3 - 0).
		DateManager.Neko_Gohan_Time [0] = System.DateTime.Now.AddHours (-1).Ticks.ToString ();
		Feed (0, 0);
		Assert.Equal (DateLoad.Neko_Tai_Max / 3, DateManager.Neko_Tai_Cnt [0]);
	}

	[Fact]
	public void SeatingACatAndTakingItBackUpdatesTheSeatsAndTheCafesOpenState ()
	{
		OpenCatRoom ();
		Tap (4).Btn_Cafe_InOut ();
		Assert.Equal (new [] { -1, -1, -1, -1 }, DateManager.N_Seki);
		Assert.Equal (0, DateManager.CafeOpen);
		Play.Wait (1f);
		Tap (0).Btn_Cafe_InOut ();
		Assert.Equal (new [] { 0, -1, -1, -1 }, DateManager.N_Seki);
		Assert.Equal (1, DateManager.CafeOpen);

		// A card opened and closed with no change leaves the cat's café flag as it was.
		Play.Wait (1f);
		Tap (0).Btn_Exit ();
		Play.Wait (1f);
		Tap (0).Btn_Cafe_InOut ();
		Assert.Equal (new [] { -1, -1, -1, -1 }, DateManager.N_Seki);
		Assert.Equal (0, DateManager.CafeOpen);
	}
}
