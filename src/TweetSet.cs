/*
 * Shares a screenshot. BtnTweet starts a coroutine that plays a sound, requests a capture to
 * screenShot.png, waits for the end of the frame, and then places the TweetSave prefab under this
 * object's parent. One second later, png_save removes that prefab and passes DateManager's texts
 * and the file path under persistentDataPath to SocialConnector.Share.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TweetSet : MonoBehaviour {

	GameObject _pre;
	GameObject _obj;

	// Use this for initialization
	void Awake () {
		_pre = (GameObject)Resources.Load ("Prefabs/TweetSave");
	}

	public void BtnTweet(){
		StartCoroutine (Share());
	}

	private IEnumerator Share()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE ("SE0");

		//保存して共有
		Application.CaptureScreenshot("screenShot.png");
		yield return new WaitForEndOfFrame();

		_obj = Instantiate(_pre, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
		_obj.transform.parent = gameObject.transform.parent;
		_obj.transform.localScale = new Vector3 (1, 1, 1);
		_obj.transform.localPosition = new Vector3 (0, 0, 0);
		Invoke ("png_save", 1.0f);
	}

	void save_screen(){
	}

	void png_save(){
		Destroy (_obj);
		string text = DateManager.TweetTitle1;
		string sub = DateManager.TweetCommon;
		string url = Application.persistentDataPath + "/" + "screenShot.png";
		SocialConnector.Share (text, sub, url);
	}
}
