// Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api): banners and interstitials do
// no network work; they say what they would show, and an interstitial reports that it was closed,
// as the service's callback does when the player closes it.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build ()
			{
				return new AdRequest ();
			}
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize ();
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message;
	}

	public class CustomNativeEventArgs : EventArgs
	{
	}

	public class BannerView
	{
		readonly string _adUnitId;
		readonly AdPosition _position;
		bool _loaded;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position)
		{
			_adUnitId = adUnitId;
			_position = position;
		}

		// The plug-in shows a banner once it is loaded.
		public void LoadAd (AdRequest request)
		{
			_loaded = true;
			Debug.Log ("[ad] banner " + _adUnitId + " shown at the " + _position.ToString ().ToLower ());
		}

		public void Show ()
		{
			if (_loaded) Debug.Log ("[ad] banner " + _adUnitId + " shown");
		}

		public void Hide ()
		{
			if (_loaded) Debug.Log ("[ad] banner " + _adUnitId + " hidden");
		}
	}

	public class InterstitialAd
	{
		readonly string _adUnitId;
		bool _loaded;

		public event EventHandler<EventArgs> OnAdClosed;

		public InterstitialAd (string adUnitId)
		{
			_adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request)
		{
			_loaded = true;
		}

		public void Show ()
		{
			if (!_loaded) return;
			_loaded = false;
			Debug.Log ("[ad] interstitial " + _adUnitId + " shown and closed");
			if (OnAdClosed != null) OnAdClosed (this, EventArgs.Empty);
		}
	}
}
