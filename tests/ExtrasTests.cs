/*
 * Covers state that spans program starts: the helper's work timer, the review prompt's launch
 * count, and the credits screen's outside calls. Restart and Launch reuse one prefs path, so each
 * new Play.Start reads the save the fact wrote. Launch also calls Engine.Quit and zeros ReviewCnt,
 * so only the saved count carries over.
 */
using System;
using UnityEngine;
using Xunit;

public class ExtrasTests
{
	static string Ticks (double seconds)
	{
		// A tick is 100 ns, so one second is 1e7 ticks. Ticks(-1) is a time one second in the
		// past.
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
		// Setting the level to Baito_Lv makes the helper available, so after the restart it is
		// ready (Baito_Ugoki 2).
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
		// An end time already passed makes the next start finish the work: state 0, with a new end
		// time at least Baito_Ato_Max minus 60 seconds away. The 60 s margin absorbs the time the
		// restart takes.
		DateManager.Baito_Time_End = Ticks (-1);
		Restart (prefs);
		Assert.Equal (0, DateManager.Baito_Ugoki);
		Assert.True (long.Parse (DateManager.Baito_Time_End) > DateTime.Now.Ticks + (long)((DateManager.Baito_Ato_Max - 60) * 1e7));
		DateManager.Baito_Time_End = Ticks (-1);
		Restart (prefs);
		Assert.Equal (2, DateManager.Baito_Ugoki);
	}

	// Closes the program and launches it again: a new process has nothing but the save.
	static void Launch (string prefs)
	{
		Engine.Quit ();
		// Zeroed in memory, so the count the next start sees comes only from the save.
		DateManager.ReviewCnt = 0;
		Play.Start (prefs);
		Play.Wait (1f);
	}

	[Fact]
	public void TheLaunchCountShowsTheReviewPromptAndNotAgainStopsIt ()
	{
		string prefs = Play.Start ();
		Play.Wait (1f);
		// Saved two below ReviewHyo. The first launch raises it to ReviewHyo - 1 with no prompt;
		// the second launch shows the prompt.
		DateManager.ReviewCnt = DateManager.ReviewHyo - 2;
		DateManager.SaveSaveReview ();
		Launch (prefs);
		Assert.Null (GameObject.Find ("Review"));
		Assert.Equal (DateManager.ReviewHyo - 1, DateManager.ReviewCnt);
		Launch (prefs);
		Assert.NotNull (GameObject.Find ("Review"));
		Play.Find<ReviewManager> ().Review1_BtnNo ();
		// Declining and then choosing not again leaves ReviewCnt at ReviewMax, and the next launch
		// shows no prompt.
		Play.Find<ReviewManager> ().Review2_BtnNido ();
		Launch (prefs);
		Assert.Null (GameObject.Find ("Review"));
		Assert.Equal (DateManager.ReviewMax, DateManager.ReviewCnt);
	}

	[Fact]
	public void TheCreditsOpenTheSiteAndShareAScreenshotAndTheBackKeyQuits ()
	{
		CafeTests.OpenCafe ();
		Play.Find<MenuManager> ().Btn_Menu (5);
		Play.Wait (1.5f);
		System.IO.TextWriter console = Console.Out;
		System.IO.StringWriter output = new System.IO.StringWriter ();
		// The open-url and share calls are checked through the text they print. The finally block
		// restores the console, the Escape key and the platform even if a step throws, because
		// later facts share them.
		Console.SetOut (output);
		try {
			Play.Find<BtnQuataNix> ().Btn_CR ();
			Play.Find<TweetSet> ().BtnTweet ();
			Play.Wait (1.5f);
			// The back key is tried with the platform set to Android and Escape held.
			Application.platform = RuntimePlatform.Android;
			Input.SetKey (KeyCode.Escape, true);
			Play.Wait (0.1f);
		} finally {
			Console.SetOut (console);
			Input.SetKey (KeyCode.Escape, false);
			Application.platform = RuntimePlatform.LinuxPlayer;
		}
		Assert.Contains ("[open url] http://plaza.example", output.ToString ());
		Assert.Contains ("[share] " + DateManager.TweetTitle1, output.ToString ());
		Assert.Contains (" " + Application.persistentDataPath + "/screenShot.png" + Environment.NewLine, output.ToString ());
		Assert.True (Engine.QuitRequested);
	}
}
