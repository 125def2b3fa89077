/*
 * Fades the whole screen to black, loads a scene, then fades back in, all in one coroutine that
 * LoadLevel starts on the single instance kept across scene loads. OnGUI draws the black overlay
 * only while that coroutine has isFading set, at the fadeAlpha it updates each frame.
 */
using UnityEngine;
using System.Collections;

public class FadeManager : SingletonMonoBehaviour<FadeManager> { 

	Texture2D blackTexture;
	float fadeAlpha;
	bool isFading;
	
	public void Awake() {
		// Any later copy removes only this component and returns, so the first instance found is
		// the only one that persists and fades.
		if (this != SingletonMonoBehaviour<FadeManager>.Instance) {
			Destroy (this);
			return;
		}	
		DontDestroyOnLoad (this.gameObject);	
		blackTexture = new Texture2D (32, 32, TextureFormat.RGB24, false);
		blackTexture.SetPixel (0, 0, Color.white);
		blackTexture.Apply ();
	}
	
	public void OnGUI() {
		if (!isFading) {
			return;
		}
		
		GUI.color = new Color(0, 0, 0, fadeAlpha);
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), blackTexture);
	}
	
	public void LoadLevel(string scene, float interval) {
		StartCoroutine (TransScene (scene, interval));
	}
	
	private IEnumerator TransScene(string scene, float interval) {
		isFading = true;
		float time = 0;
		while (time <= interval) {
			fadeAlpha = Mathf.Lerp(0f, 1f, time / interval);
			time += Time.deltaTime;
			yield return 0;
		}
		Application.LoadLevel(scene);
		time = 0;
		while (time <= interval) {
			fadeAlpha = Mathf.Lerp(1f, 0f, time / interval);
			time += Time.deltaTime;
			yield return 0;
		}
		isFading = false;
	}	
}
