using System;
using UnityEngine;
using Xunit;

public class ExtrasTests
{
	static string Ticks (double seconds)
	{
		return (DateTime.Now.Ticks + (long)(seconds * 1e7)).ToString ();
	}

	// Saves, starts the program again on the same save and opens the Game scene.
	static void Restart (string prefs)
	{
		DateManager.DateSaveAll ();
		Play.Start (prefs);
		Play.Wait (1f);
		Engine.LoadScene ("Game");
		Play.Wait (0.5f);
	}

	[Fact]
	public void TheHelperWorksRestsAndIsReadyAgainOnTheClockAcrossRestarts ()
	{
		string prefs = Play.Start ();
		Play.Wait (1f);
		DateManager.CafeLevel = DateManager.CafeLevel_Mae = DateManager.Baito_Lv;
		for (int i = 0; i < DateManager.MyHelp.Length; i++) DateManager.MyHelp [i] = 1;
		Restart (prefs);
		Assert.Equal (2, DateManager.Baito_Ugoki);
		Play.Find<KoukokuBaitoMangaer> ().Btn_Baito ();
		Play.Find<MasegeAlertViewController> ().OnPressOKButton ();
		Play.Wait (2f);
		Assert.Equal (1, DateManager.Baito_Ugoki);

		Restart (prefs);
		Play.Wait (0.5f);
		Assert.Equal (1, DateManager.Baito_Ugoki);
		DateManager.Baito_Time_End = Ticks (-1);
		Restart (prefs);
		Assert.Equal (0, DateManager.Baito_Ugoki);
		Assert.True (long.Parse (DateManager.Baito_Time_End) > DateTime.Now.Ticks + (long)((DateManager.Baito_Ato_Max - 60) * 1e7));
		DateManager.Baito_Time_End = Ticks (-1);
		Restart (prefs);
		Assert.Equal (2, DateManager.Baito_Ugoki);
	}

	[Fact]
	public void TheLaunchCountShowsTheReviewPromptAndNotAgainStopsIt ()
	{
		DateManager.ReviewCnt = DateManager.ReviewHyo - 2;
		string prefs = Play.Start ();
		Play.Wait (0.1f);
		Assert.Null (GameObject.Find ("Review"));
		DateManager.ReviewCnt = DateManager.ReviewHyo - 1;
		Play.Start (prefs);
		Play.Wait (0.1f);
		Assert.NotNull (GameObject.Find ("Review"));
		Play.Find<ReviewManager> ().Review1_BtnNo ();
		Play.Find<ReviewManager> ().Review2_BtnNido ();
		Assert.Equal (DateManager.ReviewMax, DateManager.ReviewCnt);
		Play.Start (prefs);
		Play.Wait (0.1f);
		Assert.Null (GameObject.Find ("Review"));
	}
}
