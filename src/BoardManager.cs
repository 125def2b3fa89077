using UnityEngine;

/// <summary>
/// 掲示板管理
/// </summary>
public class BoardManager : MonoBehaviour
{

	//ＳＨＯＰ親
	[SerializeField] private GameObject  _menuCanvas;
	//ＳＣＯＲＥ親
	[SerializeField] private GameObject  _scoreCanvas;
	//ＳＨＯＰメインマネージャープレファブ
	[SerializeField] private GameObject  _boardMainManagerPre;

	//マネージャー格納用
	private GameObject _boardMainManager;


	// Use this for initialization
	void Start ()
	{


	}

	// Update is called once per frame
	void Update ()
	{



	}


	//SHOP生成
	private void board_Open ()
	{
		
		//SHOPメインマネージャー生成
		_boardMainManager = Instantiate (_boardMainManagerPre, new Vector3 (0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		// Reparented, then scale and local position are reset so the board sits at this object's
		// origin.
		_boardMainManager.transform.parent = this.gameObject.transform;
		_boardMainManager.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
		
		_boardMainManager.transform.localPosition = new Vector3 (0.0f, 0.0f, 0.0f);
		
		_boardMainManager.SetActive (true);
		
	}
	
	
	
	
	//SHOP生成後パート
	public void Main_Open ()
	{

		board_Open ();


	}




	//SHOP削除
	public void  Main_Close ()
	{

		// The board is destroyed at the end of the frame.
		Destroy (_boardMainManager);


	}








}
