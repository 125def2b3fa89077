/*
 * Shows a review prompt at scene start when ReviewCnt is above 0, below ReviewMax and a multiple
 * of ReviewHyo, such as every 5th count with ReviewHyo 5. Otherwise a pending Review_Ending flag
 * shows the prompt once and is cleared.
 */
using UnityEngine;

public class ReviewMangaer : MonoBehaviour
{
	[SerializeField]
	private GameObject _reviewObj;

	private void Start()
	{
		_reviewObj.SetActive(value: false);
		bool hyouji_chk = false;
		if (DateManager.ReviewCnt < DateManager.ReviewMax && DateManager.ReviewCnt > 0)
		{
			if (DateManager.ReviewCnt % DateManager.ReviewHyo == 0)
			{
				hyouji_chk = true;
				_reviewObj.SetActive(value: true);
			}
		}
		if (!hyouji_chk && DateManager.Review_Ending)
		{
			DateManager.Review_Ending = false;
			_reviewObj.SetActive(value: true);
			hyouji_chk = true;
		}
	}

	public void Review_Set()
	{
		_reviewObj.SetActive(value: true);
	}

	public void BtnOk()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
		Application.OpenURL(DateManager.ReviewAndroid);
		_reviewObj.SetActive(value: false);
	}

	public void BtnNg()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
		_reviewObj.SetActive(value: false);
	}

	public void BtnNido()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("SE0");
		// Raising the count to ReviewMax makes the Start test fail from now on, and saving it
		// makes that last.
		DateManager.ReviewCnt = DateManager.ReviewMax;
		DateManager.SaveSaveReview();
		_reviewObj.SetActive(value: false);
	}
}
