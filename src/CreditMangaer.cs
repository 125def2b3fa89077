using UnityEngine;

/// <summary>
/// CREDIT管理	
/// CREDIT表示
/// </summary>
public class CreditMangaer : MonoBehaviour
{

	//ＳＨＯＰメインマネージャープレファブ
	[SerializeField] private GameObject _creditMainManagerPre;
	
	//マネージャー格納用
	private GameObject _creditMainManager;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}


	//SHOP生成
	private void credit_Open ()
	{

		//SHOPメインマネージャー生成
		_creditMainManager = Instantiate (_creditMainManagerPre, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		// Reparented with scale and local position reset so the credit panel appears at this
		// object's origin.
		_creditMainManager.transform.parent = this.gameObject.transform;
		_creditMainManager.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
		
		_creditMainManager.transform.localPosition = new Vector3 (0.0f, 0.0f, 0.0f);
		
		_creditMainManager.SetActive (true);
		
	}

	//SHOP生成後パート
	public void Main_Open ()
	{
		credit_Open ();
	}

	//SHOP削除
	public void Main_Close ()
	{
		// The panel is removed at the end of the frame, and the field then compares equal to null.
		Destroy (_creditMainManager);
	}

	//戻る用 
	//SHOPが出ているかどうか
	public bool Open_Chk ()
	{
		bool _chk = false;
		// Unity's null check is true both before the first open and after a destroy.
		if (_creditMainManager != null) {
			_chk = true;
		}
		return _chk;
	}

}
