/*
 * Checks the save round trip and the opening story, using two Play.Start calls on one prefs file.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartTests
{
	[Fact]
	public void FirstStartCreatesTheSaveAndASecondStartLoadsIt ()
	{
		string prefs = Play.Start ();
		Play.Wait (1f);
		Assert.True (File.Exists (prefs));
		Assert.Equal (1, DateManager.CafeLevel);

		DateManager.MoneyPoint = 1234;
		DateManager.Kigu_Time [3] = "638000000000000000";
		DateManager.Story [0] = 1;
		DateManager.DateSaveAll ();
		// Cleared in memory after saving, so the asserts after the second start pass only if the
		// values come from the file.
		DateManager.MoneyPoint = 0;
		DateManager.Kigu_Time [3] = string.Empty;
		DateManager.Story [0] = 0;

		Play.Start (prefs);
		Play.Wait (1f);
		Assert.Equal (1234, DateManager.MoneyPoint);
		Assert.Equal ("638000000000000000", DateManager.Kigu_Time [3]);
		Assert.Equal (1, DateManager.Story [0]);
		File.Delete (prefs);
	}

	[Fact]
	public void TheOpeningShowsItsLinesInOrderMarksStoryZeroAndLaterStartsSkipIt ()
	{
		string prefs = Play.Start ();
		Play.Wait (1f);
		Play.Find<FadeIN> ().FadeIn ();
		Play.Wait (2f);
		Assert.Equal ("Story", Application.loadedLevelName);

		List<string> shown = new List<string> ();
		for (int i = 0; i < 200 && Application.loadedLevelName == "Story"; i++) {
			Play.Wait (0.5f);
			TextController text = Play.Find<TextController> ();
			if (text == null || !text.IsCompleteDisplayText) continue;
			string line = GameObject.Find ("Serifu").GetComponent<Text> ().text;
			// A line is recorded once it is fully shown. Empty text and a repeat of the last
			// recorded line are skipped, because the loop can see the same line on more than one
			// poll.
			if (line.Length > 0 && (shown.Count == 0 || shown [shown.Count - 1] != line)) shown.Add (line);
			text.Btn_Put ();
		}
		List<string> expected = new List<string> ();
		foreach (int id in new [] { 20, 21, 22, 23, 25, 26, 27, 28, 29, 30, 31 }) expected.Add (Language2.Gengo (id));
		Assert.Equal (expected, shown);
		Assert.Equal (1, DateManager.Story [0]);

		// Story 0 is cleared only in memory. The next start reads 1 from the save and goes
		// straight to Game.
		DateManager.Story [0] = 0;
		Play.Start (prefs);
		Play.Wait (1f);
		Play.Find<FadeIN> ().FadeIn ();
		Play.Wait (1.5f);
		Assert.Equal ("Game", Application.loadedLevelName);
		File.Delete (prefs);
	}
}
