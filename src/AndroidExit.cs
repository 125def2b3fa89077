using UnityEngine;

// Android用に、端末の「戻る」ボタンを押したらアプリを終了させる
public class AndroidExit : MonoBehaviour 
{
	void Start () 
	{
		
	}
	
	// 端末の戻るボタンで終了
	void Update () 
	{
		android_Exit ();
	}
	
	/// <summary>
	/// 端末の戻るボタンでアプリを落とす
	/// </summary>
	void android_Exit()
	{
		// Androidで実行中 and ハードウェア[戻る]ボタンが押された
		if( Application.platform == RuntimePlatform.Android && Input.GetKey( KeyCode.Escape ) )
		{
			// GetKey stays true while Escape is held; other platforms never quit here.
			Application.Quit();
		}
	}
}
