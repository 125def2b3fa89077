// Stand-in for the SocialConnector sharing plug-in: nothing is posted; it says what it would share
// and checks that the image file is there.
using System.IO;
using UnityEngine;

public static class SocialConnector
{
	public static void Share (string text, string url, string textureUrl)
	{
		string image = File.Exists (textureUrl) ? textureUrl : "(no image at " + textureUrl + ")";
		Debug.Log ("[share] " + text + url.Replace ("\n", " ") + " " + image);
	}
}
