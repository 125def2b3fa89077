using UnityEngine;

/// <summary>
/// 広告の表示
/// </summary>
public class AdBanerManger : MonoBehaviour
{

	void Awake ()
	{

	}

	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	}



	/// <summary>
	/// The index argument is not read; every call shows or hides the single shared AdMob banner.
	/// </summary>
	private void ShowAdfurikunBannerAd (int index, bool show)
	{
		if (show) {
			AdMobManager.bannerView.Show ();
		} else {
			AdMobManager.bannerView.Hide ();
		}

	}

	public void ShowAdfurikunIntersAd (int index)
	{
		// The index is not read; the shared AdMob interstitial is shown.
		AdMobManager.interstitial.Show ();
	}


}
