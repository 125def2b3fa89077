using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Starts the game on the host's scenes with its own save file and runs frames without waiting.
public static class Play
{
	public static string Start (string prefs = null)
	{
		prefs = prefs ?? Path.Combine (Path.GetTempPath (), Path.GetRandomFileName ());
		Engine.Reset ();
		DateManager.My_timeScale = 1f;
		DateManager.LoadCheck = false;
		PlayerPrefs.FilePath = prefs;
		PlayerPrefs.Reload ();
		Host.Scenes.Register ();
		Engine.LoadScene ("Title");
		return prefs;
	}

	public static void Wait (float seconds)
	{
		for (float t = 0f; t < seconds && !Engine.QuitRequested; t += 1f / 30f) Engine.Frame (1f / 30f);
	}

	public static T Find<T> () where T : Object
	{
		return Object.FindObjectOfType<T> ();
	}
}
