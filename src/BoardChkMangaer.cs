using UnityEngine;

/// <summary>
/// 掲示板ねこ確認マネージャー
/// </summary>
public class BoardChkMangaer : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}




	/// <summary>
	/// The body is empty, so calling it has no effect.
	/// </summary>
	public static  void  RyouriOk (int nam)
	{

	}




}
