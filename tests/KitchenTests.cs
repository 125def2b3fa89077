using UnityEngine;
using Xunit;

public class KitchenTests
{
	// The café save of CafeTests with the coffee maker and the frying pan owned, opened on the kitchen tab.
	static void OpenKitchen (int cafeLevel = 1)
	{
		CafeTests.OpenCafe ();
		DateManager.CafeLevel = DateManager.CafeLevel_Mae = cafeLevel;
		DateManager.Kigu_Jyoutai [5] = 0;
		DateManager.Kigu_Level [5] = 1;
		DateManager.My_timeScale = 1;
		Play.Find<MenuManager> ().Btn_Menu (2);
		Play.Wait (1.5f);
		Play.Find<CookMainManagaer> ().Btn_Cook_Start ();
		Play.Wait (0.1f);
	}

	// Picks the appliance, presses the first dish of its list and confirms.
	static void Cook (int kigu)
	{
		Play.Find<CookMainManagaer> ().Btn_Kigu (kigu);
		Play.Find<RyouriItemTableViewController> ().OnPressCell (Play.Find<RyouriItemTableViewCell> ());
		Play.Find<RyouriAlertViewController> ().OnPressOKButton ();
		Play.Wait (0.1f);
	}

	[Fact]
	public void TheDishListCountsToTheNextLevelAndSaysLevelMaxAtTheTop ()
	{
		OpenKitchen ();
		Assert.StartsWith (Language1.Gengo (19), GameObject.Find ("levelUpLabel").GetComponent<UnityEngine.UI.Text> ().text);
		DateManager.Kaihatu_Ryouri [0] = 5;
		Play.Find<CookMainManagaer> ().Btn_Kigu (0);
		Play.Wait (0.1f);
		Assert.Equal (Language1.Gengo (18), GameObject.Find ("levelUpLabel").GetComponent<UnityEngine.UI.Text> ().text);
	}

	[Fact]
	public void ACookedDishIsReadyAfterItsTimeAndCollectingAddsTheBatchToTheStock ()
	{
		OpenKitchen ();
		Cook (0);
		Assert.Equal (1, DateManager.Kigu_Jyoutai [0]);
		// Started an hour ago: the kitchen, opened again, loads the saved start and finds the dish done.
		DateManager.Kigu_Time [0] = System.DateTime.Now.AddHours (-1).Ticks.ToString ();
		Play.Find<MenuManager> ().Btn_Menu (1);
		Play.Wait (1.5f);
		Play.Find<MenuManager> ().Btn_Menu (2);
		Play.Wait (1.5f);
		Assert.Equal (2, DateManager.Kigu_Jyoutai [0]);
		int batch = DateLoad.Kigu_Ryouri_Max [0, 0];
		Assert.Equal (batch, DateManager.Kigu_Ryouri_Cnt [0]);
		foreach (TapRyouri dish in Object.FindObjectsOfType (typeof(TapRyouri))) dish.OnPointerEnter (null);
		Play.Wait (2f);
		Assert.Equal (6 + batch, DateManager.Ryouri_Cnt [0]);
		Assert.Equal (0, DateManager.Kigu_Jyoutai [0]);
	}

	[Fact]
	public void CancellingResetsTheApplianceAndAFullCounterOrALockedApplianceIsRefused ()
	{
		OpenKitchen ();
		Cook (0);
		Play.Find<CookMainManagaer> ().Btn_Kigu (0);
		Play.Find<RyouriItemTableViewController> ().OnPressCell (Play.Find<RyouriItemTableViewCell> ());
		Play.Find<MasegeAlertViewController> ().OnPressOKButton ();
		Assert.Equal (0, DateManager.Kigu_Jyoutai [0]);

		// Coffee and café latte fill both drink stands: a third drink is refused before any alert.
		Play.Find<CookMainManagaer> ().Btn_Kigu (0);
		DateManager.Kaihatu_Ryouri [15] = 1;
		Play.Find<RyouriItemTableViewController> ().Syokiset (0);
		Play.Wait (0.1f);
		Play.Find<RyouriItemTableViewController> ().OnPressCell (Object.FindObjectsOfType (typeof(RyouriItemTableViewCell)) [2] as RyouriItemTableViewCell);
		Assert.Null (Play.Find<RyouriAlertViewController> ());
		Assert.Equal (0, DateManager.Kigu_Jyoutai [0]);

		Play.Find<BtnKiguManager> ().Btn_Kigu (3);
		Assert.Equal (-1, DateManager.Kigu_Jyoutai [3]);
	}

	[Fact]
	public void WatchingTheAdFinishesAllRunningCooking ()
	{
		OpenKitchen (7);
		Cook (0);
		Cook (5);
		Play.Find<BtnCookKoukoku> ().Btn_Put ();
		Play.Find<MasegeAlertViewController> ().OnPressOKButton ();
		Play.Wait (2f);
		Assert.Equal (2, DateManager.Kigu_Jyoutai [0]);
		Assert.Equal (2, DateManager.Kigu_Jyoutai [5]);
	}
}
