// Stand-in for the Android ad plug-in, an ad service: no ad is fetched or drawn; each controller
// keeps whether its ads are loaded and showing.
using UnityEngine;

public class AndroidAdMobController : MonoBehaviour
{
	public bool isInterstitialLoaded;
	public bool isInterstitialShowing;

	public void ShowInterstitialAd()
	{
		isInterstitialShowing = true;
		isInterstitialLoaded = false;
	}

	public void LoadInterstitialAd()
	{
		isInterstitialLoaded = true;
	}
}

public class AndroidGoogleAds : MonoBehaviour
{
	public bool isB2Showing;
	public bool isSmartBannerShowing;

	public void B2Show()
	{
		isB2Showing = true;
	}

	public void B2Hide()
	{
		isB2Showing = false;
	}

	public void SmartBottom()
	{
		isSmartBannerShowing = true;
	}
}
