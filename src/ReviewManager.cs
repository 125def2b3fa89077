/*
 * Decides once per launch whether to show the Review dialog and drives its three child dialogs.
 * Awake finds the Review, ReviewNo and ReviewOk children, centres them and hides them. Start waits
 * for DateManager.LoadCheck, increments and saves the launch count, and then either shows Review
 * or deactivates the whole object. The button handlers move from Review to ReviewOk or ReviewNo.
 * The Nido buttons set the count to ReviewMax, so the Start check fails on every later launch.
 */
using UnityEngine;
using System.Collections;

//**********************************************************
//	起動廻数
//**********************************************************
public class ReviewManager : MonoBehaviour {
	//******************************
	//ゲーム内
	GameObject _review1;
	GameObject _review2;
	GameObject _review3;
	//******************************
	// Use this for initialization
	void Awake () {
		transform.localPosition = new Vector3 (0, 0, 0);
		_review1 = transform.Find("Review").gameObject;
		_review1.transform.localPosition = new Vector3 (0, 0, 0);
		_review1.SetActive (false);
		_review2 = transform.Find("ReviewNo").gameObject;
		_review2.transform.localPosition = new Vector3 (0, 0, 0);
		_review2.SetActive (false);
		_review3 = transform.Find("ReviewOk").gameObject;
		_review3.transform.localPosition = new Vector3 (0, 0, 0);
		_review3.SetActive (false);
	}

	IEnumerator Start () {
		// Counts launches once the save is loaded, until ReviewMax, and shows the prompt first at
		// ReviewSta, then every ReviewHyo launches after that, e.g. Sta 5 and Hyo 3 show it on
		// launches 5, 8 and 11.
		while (!DateManager.LoadCheck) {
			yield return null;
		}
		if (DateManager.ReviewCnt < DateManager.ReviewMax) {
			DateManager.ReviewCnt += 1;
			DateManager.SaveSaveReview ();

			if (DateManager.ReviewCnt > DateManager.ReviewSta) {
				// ReviewHyo must be nonzero here because it is the divisor of the modulo.
				int mod_n = (DateManager.ReviewCnt - DateManager.ReviewSta) % DateManager.ReviewHyo;
				if (mod_n == 0) {
					_review1.SetActive (true);
				} else {
					this.gameObject.SetActive (false);
				}
			} else if (DateManager.ReviewCnt == DateManager.ReviewSta) {
				_review1.SetActive (true);
			} else {
				this.gameObject.SetActive (false);
			}
		} else {
			this.gameObject.SetActive (false);
		}
	}

	public void Review1_BtnOk(){
		_review3.SetActive (true);
		_review1.SetActive (false);
	}

	public void Review1_BtnNo(){
		_review2.SetActive (true);
		_review1.SetActive (false);
	}

	public void Review2_BtnExit(){
		this.gameObject.SetActive (false);
	}

	public void Review2_BtnCR(){
	}

	public void Review2_BtnNido(){
		RevieNashi ();
	}

	public void Review3_BtnOk(){
		// Opens the address held in DateManager.ReviewAndroid, then hides all the dialogs by
		// deactivating this object.
		Application.OpenURL(DateManager.ReviewAndroid);
		this.gameObject.SetActive (false);
	}

	public void Review3_BtnNo(){
		this.gameObject.SetActive (false);
	}

	public void Review3_BtnNido(){
		RevieNashi ();
	}

	void RevieNashi(){
		DateManager.ReviewCnt = DateManager.ReviewMax;
		DateManager.SaveSaveReview ();
		this.gameObject.SetActive (false);
	}
}
