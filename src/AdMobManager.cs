/*
 * Creates a bottom banner and an interstitial from the serialized unit ids when the object awakes,
 * loads both, and stores them in static fields shared by every instance.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;

/// <summary>
/// AdMob の広告
/// バナーとインタースティシャルを用意する。インタースティシャルは閉じたら次を読み込む
/// </summary>
public class AdMobManager : MonoBehaviour {

	public static BannerView bannerView;
	public static InterstitialAd interstitial;

	[SerializeField] private string _bannerId;
	[SerializeField] private string _interstitialId;

	void Awake () {
		bannerView = new BannerView (_bannerId, AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd (new AdRequest.Builder ().Build ());
		interstitial = new InterstitialAd (_interstitialId);
		// Hooked before the first load, so each close requests a fresh ad.
		interstitial.OnAdClosed += interstitial_closed;
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}

	//閉じたら次の広告を読み込む
	private void interstitial_closed (object sender, EventArgs args) {
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}
}
