using UnityEngine;

/// <summary>
/// 猫お部屋内SHOP管理
/// </summary>
public class CatRoomManager : MonoBehaviour
{
	//SHOP親
	[SerializeField] private GameObject _menuCanvas;
	//SCORE親
	[SerializeField] private GameObject _scoreCanvas;
	//SHOPメインマネージャープレファブ
	[SerializeField] private GameObject _catMainManagerPre;

	//商品説明詳細承認チェックマネージャー
	[SerializeField] private HelpChkMangaer _helpChkMangaer;

	//マネージャー格納用
	private GameObject _catMainManager;



	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	//SHOP生成
	private void cat_Open ()
	{
		// The panel is created fresh on every open, then parented here with its scale and local
		// position reset so it sits at this object's origin at unit scale.
		_catMainManager = Instantiate (_catMainManagerPre, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;

		_catMainManager.transform.parent = this.gameObject.transform;
		_catMainManager.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);

		_catMainManager.transform.localPosition = new Vector3 (0.0f, 0.0f, 0.0f);

		_catMainManager.SetActive (true);

		//商品説明の確認チェックの値を初期設定
		_helpChkMangaer.Syoki_Set (3);
	}

	//SHOP生成後パート
	public void Main_Open ()
	{
		cat_Open ();
	}

	//SHOP削除
	public void Main_Close ()
	{
		// Destroy finishes at the end of the frame, so Open_Chk can still return true until then.
		Destroy (_catMainManager);
	}

	//戻る用 
	//SHOPが出ているかどうか
	public bool Open_Chk ()
	{
		bool _chk = false;
		// Unity's overloaded null check also counts a destroyed panel as null, so this is false
		// after Main_Close.
		if (_catMainManager != null) {
			_chk = true;
		}
		return _chk;
	}
}
