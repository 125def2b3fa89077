using UnityEngine;

/// <summary>
/// レビュー誘導ボタン
/// </summary>
public class BtnReview : MonoBehaviour
{

	//レビュー誘導マネージャー
	[SerializeField] private ReviewMangaer _reviewMangaer;


	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	public void Btn_Review ()
	{

		// The button only forwards to the review manager, which holds the actual review logic.
		_reviewMangaer.Review_Set ();

	}

}
