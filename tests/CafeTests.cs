/*
 * Drives the café scene through xUnit facts. OpenCafe writes a starting state straight into
 * DateManager's static fields and then loads the Game scene. Each fact advances frames with
 * Play.Wait or polls a condition with WaitFor, acts through the game's own button handlers, and
 * asserts on DateManager and CafeTimeManger statics. Those statics are shared between facts, so
 * every fact here starts by calling OpenCafe, and Play turns off parallel test runs.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class CafeTests
{
	// A save past the tutorials: coffee, café latte and an egg dish on the counter, cat 4 seated.
	internal static void OpenCafe (int coffee = 6)
	{
		Play.Start ();
		Play.Wait (1f);
		// Every MyHelp slot is set to 1, which makes the save count as past the tutorials;
		// TutorialTests starts without this.
		for (int i = 0; i < DateManager.MyHelp.Length; i++) DateManager.MyHelp [i] = 1;
		// Index 0 is the coffee stock. One fact passes 1, so a single coffee served empties the
		// counter.
		DateManager.Ryouri_Cnt [0] = coffee;
		DateManager.Ryouri_Cnt [1] = 4;
		DateManager.Ryouri_Cnt [2] = 3;
		DateManager.Kaihatu_Ryouri [1] = DateManager.Kaihatu_Ryouri [2] = 1;
		DateManager.N_Seki [0] = 4;
		DateManager.Neko_Level [4] = 1;
		DateManager.Neko_Tai_Cnt [4] = 50;
		DateManager.CafeOpen = 1;
		// The scene is loaded only after the fields above are written, so Game starts with this
		// state in DateManager.
		Engine.LoadScene ("Game");
		Play.Wait (0.5f);
	}

	static void WaitFor (System.Func<bool> done, float seconds = 60f)
	{
		// Polls every 0.1 game seconds, about 600 times with the default 60 s. The Assert.True
		// after the loop checks again, so a timeout fails the fact instead of falling through.
		for (float t = 0f; t < seconds && !done (); t += 0.1f) Play.Wait (0.1f);
		Assert.True (done ());
	}

	static void Serve (int dish)
	{
		// Picks the dish and drops it on customer slot 0, the slot these facts watch through
		// K_Ugoki[0].
		Play.Find<Serect_Ryouri> ().Ryouri_Serect (dish);
		Play.Find<CharPutManager> ().Drop_Kyaku (0);
	}

	[Fact]
	public void AServedCustomerPaysTheBillIntoMoneyPoint ()
	{
		OpenCafe ();
		WaitFor (() => CafeTimeManger.K_Ugoki [0] == 4);
		// The order is copied first, so the bill and the serving loop use the order as it stood
		// when the customer was ready, even if serving changes K_Menu0.
		List<int> order = new List<int> (CafeTimeManger.K_Menu0);
		int bill = 0;
		// The expected bill sums row 0 of Ryouri_Rieki over the order. For example, coffee plus
		// the egg dish gives Ryouri_Rieki[0,0] + Ryouri_Rieki[0,2].
		foreach (int dish in order) bill += DateLoad.Ryouri_Rieki [0, dish];
		foreach (int dish in order) Serve (dish);
		Assert.True (CafeTimeManger.Tap_Syudou [0]);
		WaitFor (() => DateManager.MoneyPoint != 0);
		Assert.Equal (bill, DateManager.MoneyPoint);
		// Coffee stock began at 6 and each coffee in the order takes one, so an order with two
		// coffees leaves 4.
		Assert.Equal (6 - order.FindAll (d => d == 0).Count, DateManager.Ryouri_Cnt [0]);
	}

	[Fact]
	public void SuzuneSentToACatFeedsItThoughHerNextWalkWasStillWaiting ()
	{
		OpenCafe ();
		Suzune suzune = Play.Find<Suzune> ();
		// As after a stop on her walk: the next walk waits half a second.
		suzune.Invoke ("next_ugoki", 0.5f);
		// A walk is already pending from the Invoke above. Setting Suzune_Goto to 0 must still
		// bring her to SuzuneTarget0 within 1.5 s.
		CafeTimeManger.Suzune_Goto = 0;
		Play.Wait (1.5f);
		Assert.Equal (GameObject.Find ("SuzuneTarget0").transform.position, suzune.transform.position);
	}

	[Fact]
	public void ACustomerWhoWaitsTooLongLeavesUnpaid ()
	{
		OpenCafe ();
		WaitFor (() => CafeTimeManger.K_Ugoki [0] == 4);
		// The customer gets 40 s to reach 16 without being served. It then has to reach 15 or fall
		// below 4 with MoneyPoint still 0.
		WaitFor (() => CafeTimeManger.K_Ugoki [0] == 16, 40f);
		WaitFor (() => CafeTimeManger.K_Ugoki [0] == 15 || CafeTimeManger.K_Ugoki [0] < 4);
		Assert.Equal (0, DateManager.MoneyPoint);
	}

	[Fact]
	public void CafePointsCarryTheCafeOverALevelAndTheLevelUpUnlocksAnIngredient ()
	{
		OpenCafe ();
		// Three points past the level 2 threshold LvUp_cafe[1]: the level becomes 2 and the 3 left
		// over stay in CafePoint.
		Play.Find<ScoreManager> ().CafePoint_Set (DateLoad.LvUp_cafe [1] + 3);
		Assert.Equal (2, DateManager.CafeLevel);
		Assert.Equal (3, DateManager.CafePoint);
		// Straight after the call, ingredient 1 is still -1. Its unlock and CafeLevel_Mae catching
		// up to 2 happen over later frames, hence the WaitFor.
		Assert.Equal (-1, DateManager.Zairyou_Get [1]);
		WaitFor (() => DateManager.CafeLevel_Mae == 2 && DateManager.Zairyou_Get [1] == 1, 10f);
	}

	[Fact]
	public void TheCafeOpensWithDishesAndACatAndClosesWhenTheLastDishIsServed ()
	{
		OpenCafe (1);
		DateManager.Ryouri_Cnt [1] = 0;
		DateManager.Ryouri_Cnt [2] = 0;
		Play.Find<FoodDrinkMangaer> ().FoodDrink_huriwake ();
		// With seat 0 empty (-1), the open/close check closes the café even though one coffee is
		// in stock. Seating cat 4 again opens it.
		DateManager.N_Seki [0] = -1;
		CafeManager.Cafe_Open_Close ();
		Assert.Equal (0, DateManager.CafeOpen);
		DateManager.N_Seki [0] = 4;
		CafeManager.Cafe_Open_Close ();
		Assert.Equal (1, DateManager.CafeOpen);

		WaitFor (() => CafeTimeManger.K_Ugoki [0] == 4);
		// That coffee is the last dish on the counter, so serving it closes the café and sets
		// Cafe_closed_btn.
		Serve (0);
		Assert.Equal (0, DateManager.CafeOpen);
		Assert.True (CafeTimeManger.Cafe_closed_btn);
	}

	[Fact]
	public void AtDebugSpeedTheCafeClockRunsThatManyTimesRealTimeAndSeatedCatsStay ()
	{
		OpenCafe ();
		DebugManager debug = Play.Find<DebugManager> ();
		// The asserts below show the effect of these buttons: all four seats hold cats 4, 1, 2, 3,
		// and 4 s of frames advance KeikaTime by 7 to 9, about twice real time.
		debug.Btn_Debug ();
		debug.screen4BtnCat ();
		debug.Btn_Saisei_2 ();
		int keika = DateManager.KeikaTime;
		Play.Wait (4f);
		Assert.InRange (DateManager.KeikaTime - keika, 7, 9);
		Assert.Equal (new [] { 4, 1, 2, 3 }, DateManager.N_Seki);
		Assert.Equal (2, CafeTimeManger.N_Ugoki [1]);
	}

	[Fact]
	public void APlayCostsTheCatStaminaAndCountsTowardItsLevelAndATiredCatGoesBackToTheRoom ()
	{
		OpenCafe ();
		DateManager.Neko_Tai_Cnt [4] = 10;
		int plays = DateManager.Neko_Level_Cnt [4];
		WaitFor (() => CafeTimeManger.K_Ugoki [0] == 4);
		foreach (int dish in new List<int> (CafeTimeManger.K_Menu0)) Serve (dish);
		WaitFor (() => CafeTimeManger.K_Ugoki [0] == 13);
		Assert.Equal (0, DateManager.Neko_Tai_Cnt [4]);
		Assert.Equal (plays + 1, DateManager.Neko_Level_Cnt [4]);
		Assert.Equal (4, DateManager.N_Seki [0]);
		WaitFor (() => DateManager.N_Seki [0] == -1);
	}

	[Fact]
	public void ReachingTheGoalLevelPlaysTheEndingAndAsksForAReviewAfterIt ()
	{
		OpenCafe ();
		for (int i = 0; i < DateManager.Zairyou_Get.Length; i++) DateManager.Zairyou_Get [i] = 1;
		// Both levels are set one below CafeClear, then exactly the next threshold is added, so
		// the level-up reaches CafeClear and the Story scene loads.
		DateManager.CafeLevel = DateManager.CafeLevel_Mae = DateManager.CafeClear - 1;
		Play.Find<ScoreManager> ().CafePoint_Set (DateLoad.LvUp_cafe [DateManager.CafeClear - 1]);
		WaitFor (() => Application.loadedLevelName == "Story", 10f);
		Assert.Equal (1, DateManager.Story_Move);
		Assert.True (DateManager.Review_Ending);
	}
}
