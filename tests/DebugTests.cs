/*
 * Exercises the debug panel through DebugManager's handlers. Values are typed into named
 * InputFields, applied by their button, and checked in DateManager, Time.timeScale and the money
 * label; Btn_Clear then resets the save, and Btn_Title returns to Title.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DebugTests
{
	static void Type (string field, string text)
	{
		GameObject.Find (field).GetComponent<InputField> ().text = text;
	}

	[Fact]
	public void ThePanelSetsMoneyLevelAndSpeedAndClearingTheSaveGoesToTheTitle ()
	{
		CafeTests.OpenCafe ();
		DebugManager debug = Play.Find<DebugManager> ();
		debug.Btn_Debug ();
		Type ("MoneyPoint", "5000");
		debug.Btn_Okane ();
		Type ("CafeLv", "5");
		debug.Btn_CafeLevel ();
		debug.Btn_Saisei_10 ();
		Assert.Equal (5000, DateManager.MoneyPoint);
		Assert.Equal (5, DateManager.CafeLevel);
		Assert.Equal (10f, Time.timeScale);
		Assert.Equal (10f, DateManager.My_timeScale);
		debug.Btn_Exit ();
		Play.Find<MenuManager> ().Btn_Menu (2);
		Play.Wait (0.5f);
		// The 5000 typed earlier must show with a thousands separator.
		Assert.StartsWith ("5,000", GameObject.Find ("MoneyText").GetComponent<Text> ().text);

		debug.Btn_Clear ();
		Assert.Equal (0, DateManager.MoneyPoint);
		Assert.Equal (1, DateManager.CafeLevel);
		debug.Btn_Title ();
		Play.Wait (0.5f);
		Assert.Equal ("Title", Application.loadedLevelName);
	}
}
