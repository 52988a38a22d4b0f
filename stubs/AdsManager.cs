// Stand-in for the ad layer AdsManager over the ad networks (Admob, Unity Ads, StartApp, Heyzap,
// AppLovin, Facebook), none of which can be reached here. Each call prints one line naming what it
// would load, show or hide; InitUnityadd also initializes the Unity Ads stand-in.
using System;
using System.Runtime.CompilerServices;
using UnityEngine.Advertisements;

public class AdsManager
{
	public static string AdmobBannerId, AdmobInterstitialId, AdmobNativeExpressIdAtBottomLeft,
		AdmobNativeExpressIdAtBottomRight, AdmobrewardBasedVideoId, FacebookInterstitialId, FacebookBannerId;

	static AdsManager instance;

	public static AdsManager Instance
	{
		get { return instance ?? (instance = new AdsManager()); }
	}

	static void Say(string id = "", [CallerMemberName] string call = null)
	{
		Console.WriteLine(("ads: " + call + " " + id).TrimEnd());
	}

	public void InitUnityadd(string id) { Say(id); Advertisement.Initialize(id); }
	public void InitHeyzapAds(string id) { Say(id); }
	public void InitAppLovin(string key) { Say(key); }
	public void InitStartAppInterstitial() { Say(); }
	public void LoadAdmobInterstitial() { Say(AdmobInterstitialId); }
	public void LoadAdmobRewardBasedVideo() { Say(AdmobrewardBasedVideoId); }
	public void LoadAppLovinInterstitial() { Say(); }
	public void LoadAppLovinRewardedVideo() { Say(); }
	public void LoadFacebookInterstitial() { Say(FacebookInterstitialId); }
	public void ShowAdmobBannerAtBottomLeft() { Say(AdmobBannerId); }
	public void ShowAdmobBannerAtTop() { Say(AdmobBannerId); }
	public void HideAdmobBanner() { Say(); }
	public void ShowAdmobInterstitial() { Say(); }
	public void ShowAdmobRewardBasedVideo() { Say(); }
	public void ShowAdmobNativeExpressAdViewAtAtBottomLeft() { Say(AdmobNativeExpressIdAtBottomLeft); }
	public void ShowAdmobNativeExpressAdViewAtAtBottomRight() { Say(AdmobNativeExpressIdAtBottomRight); }
	public void HideAdmobNativeExpressAdViewAtBottomLeft() { Say(); }
	public void HideAdmobNativeExpressAdViewAtBottomRight() { Say(); }
	public void ShowUnityAds() { Say(); }
	public void ShowUnityRewardedVideo() { Say(); }
	public void ShowStartAppSplash() { Say(); }
	public void ShowStartAppInterstitial() { Say(); }
	public void ShowStartAppRewardedVideo() { Say(); }
	public void ShowStartAppStandardBannerAtTop() { Say(); }
	public void ShowStartAppThreedBannerAtTop() { Say(); }
	public void ShowStartAppAutomaticBannerAtTop() { Say(); }
	public void HideStartAppBannerAtTop() { Say(); }
	public void HideStartAppBannerAtBottom() { Say(); }
	public void ShowHeyzapAds() { Say(); }
	public void ShowAppLovinInterstitial() { Say(); }
	public void ShowAppLovinRewardedVideo() { Say(); }
	public void ShowFacebookInterstitial() { Say(); }
	public void ShowFacebookBanner() { Say(FacebookBannerId); }
	public void HideFacebookBanner() { Say(); }
	public void ShowGameLoadingAds() { Say(); }
	public void ShowLevelPauseAds() { Say(); }
	public void ShowBackPressAds() { Say(); }
	public void ShowLevelFailedAds() { Say(); }
	public void ShowLevelCompleteAds() { Say(); }
}
