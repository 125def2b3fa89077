/*
 * Plays the first tutorial from a new save. Press taps through the dialogue until the Yubi1 finger
 * sits exactly on the named button, presses it, and tells HelpMangaer of the tap unless the
 * pressed handler already does. Afterwards the fact waits for a customer slot to reach 4, then
 * checks that cat 4 is in seat 0, MyHelp[2] is set and the café is open.
 */
using UnityEngine;
using Xunit;

public class TutorialTests
{
	// Taps through Suzune's lines until the finger points at the button, then presses it; the tutorial
	// hears the tap too unless the game's own code tells it.
	static void Press (string button, System.Action press, bool helpHears = true)
	{
		for (int i = 0; i < 40 && !Points (button); i++) {
			Play.Find<TextController> ()?.Btn_Put ();
			Play.Wait (0.5f);
		}
		Assert.True (Points (button), "the finger points at " + button);
		press ();
		if (helpHears) Play.Find<HelpMangaer> ().Btn_Put ();
		Play.Wait (0.1f);
	}

	static bool Points (string button)
	{
		GameObject yubi = GameObject.Find ("Yubi1"), at = GameObject.Find (button);
		return yubi != null && at != null && yubi.transform.position == at.transform.position;
	}

	[Fact]
	public void TheFirstTutorialCooksCoffeeSeatsTheShopCatAndOpensTheCafeForTheFirstCustomer ()
	{
		Play.Start ();
		Play.Wait (1f);
		DateManager.Story [0] = 1;
		Engine.LoadScene ("Game");
		MenuManager menu = Play.Find<MenuManager> ();
		Press ("BtnMenuCafe", menu.Btn_Menu_Cafe);
		Press ("Icon2", () => menu.Btn_Menu (2));
		Press ("BtnCookStart", () => Play.Find<CookMainManagaer> ().Btn_Cook_Start ());
		Press ("RyouriCell0", () => Play.Find<RyouriItemTableViewController> ().OnPressCell (Play.Find<RyouriItemTableViewCell> ()));
		// The alert OK and the dish pickup pass false, because their handlers inform the tutorial
		// themselves.
		Press ("OK", () => Play.Find<RyouriAlertViewController> ().OnPressOKButton (), false);
		Press ("RyouriXY0", () => {
			foreach (TapRyouri dish in Object.FindObjectsOfType (typeof(TapRyouri))) dish.OnPointerEnter (null);
		}, false);
		Play.Wait (2f);
		Press ("BtnMenuCafe", menu.Btn_Menu_Cafe);
		Press ("BtnClose", () => Play.Find<CafeUIManger> ().Btn_Close ());
		Assert.Equal (1, DateManager.CafeOpen);

		// Up to 60 half-second waits, tapping any open dialogue, until some customer slot holds 4.
		for (int i = 0; i < 60 && System.Array.IndexOf (CafeTimeManger.K_Ugoki, 4) < 0; i++) {
			Play.Find<TextController> ()?.Btn_Put ();
			Play.Wait (0.5f);
		}
		Assert.Equal (4, DateManager.N_Seki [0]);
		Assert.Equal (1, DateManager.MyHelp [2]);
		Assert.Contains (4, CafeTimeManger.K_Ugoki);
		Assert.Equal (1, DateManager.CafeOpen);
	}
}
