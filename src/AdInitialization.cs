/*
 * Sets up every ad network at startup and then moves on to the next scene after a delay. Start
 * copies the inspector-set ids into static members of AdsManager, NativeAdTest and
 * NativeAdTest_Right before any AdsManager.Instance load, show or init call, so those calls can
 * read them. It then schedules the game-loading ad and the scene change with Invoke. When
 * PlayerPrefs "Removeads" is nonzero, all ad setup is skipped and the wait drops to 2 seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;

public class AdInitialization : MonoBehaviour
{

    // Admob ids
    [SerializeField]
    private String AdmobBannerId;
    [SerializeField]
    private String AdmobInterstitialId;
    [SerializeField]
    private String AdmobNativeExpressIdAtBottomLeft;
    [SerializeField]
    private String AdmobNativeExpressIdAtBottomRight;
    [SerializeField]
    private String AdmobrewardBasedVideoId;

    // For Unity Ads
    [SerializeField]
    private String UnityId;
    // For Startapp Sdk
    [SerializeField]
    private String StartappId;
    // For Heyzap Sdk
    [SerializeField]
    private String HeyzapId;
    // For AppLovin Sdk
    [SerializeField]
    private String AppLovin_sdk_Key;
    // facebook ads ids
    [SerializeField]
    private String FacebookBannerId;
    [SerializeField]
    private String FacebookInterstitialId;
    //facebook native ads
    [SerializeField]
    private String FacebookNativeIdLeft;
    [SerializeField]
    private String FacebookNativeIdRight;

    /// <summary>
    /// Total seconds before the next scene loads when ads are on; the game-loading ad fires 2
    /// seconds earlier.
    /// </summary>
    [SerializeField]
    private float loadingtime = 6;

    // Use this for initialization
    void Start()
    {
        // Invoke timers run on scaled time, so resetting timeScale keeps the scheduled calls below
        // from stalling if an earlier scene left the game paused.
        Time.timeScale = 1;
        // GetInt returns 0 for a missing key, so a fresh install takes the ads path until
        // something stores a nonzero "Removeads".
        if (PlayerPrefs.GetInt("Removeads") == 0)
        {
            // For Startapp Sdk
            StartApp.StartAppWrapper.applicationId = StartappId.Trim();

            // Admob
            AdsManager.AdmobBannerId = AdmobBannerId.Trim();
            AdsManager.AdmobInterstitialId = AdmobInterstitialId.Trim();
            AdsManager.AdmobNativeExpressIdAtBottomLeft = AdmobNativeExpressIdAtBottomLeft.Trim();
            AdsManager.AdmobNativeExpressIdAtBottomRight = AdmobNativeExpressIdAtBottomRight.Trim();
            AdsManager.AdmobrewardBasedVideoId = AdmobrewardBasedVideoId.Trim();
            AdsManager.FacebookInterstitialId = FacebookInterstitialId.Trim();

            // Facebook ads
            AdsManager.FacebookBannerId = FacebookBannerId.Trim();

            //facebook native ads
            NativeAdTest.FacebookNativeIdLeft = FacebookNativeIdLeft.Trim();
            NativeAdTest_Right.FacebookNativeIdRight = FacebookNativeIdRight.Trim();

            AdsManager.Instance.LoadAdmobInterstitial();
            AdsManager.Instance.LoadAdmobRewardBasedVideo();
            AdsManager.Instance.ShowAdmobNativeExpressAdViewAtAtBottomLeft();
            AdsManager.Instance.ShowAdmobNativeExpressAdViewAtAtBottomRight();
            AdsManager.Instance.ShowAdmobBannerAtBottomLeft ();

            // For Unity Ads
            AdsManager.Instance.InitUnityadd(UnityId.Trim());

            // For Startapp Sdk
            AdsManager.Instance.InitStartAppInterstitial();
            AdsManager.Instance.ShowStartAppSplash();

            // For Heyzap Sdk
            AdsManager.Instance.InitHeyzapAds(HeyzapId.Trim());


            // For AppLovin Sdk
            AdsManager.Instance.InitAppLovin(AppLovin_sdk_Key.Trim());

            AdsManager.Instance.LoadAppLovinInterstitial();
            AdsManager.Instance.LoadAppLovinRewardedVideo();


            //Facebook ads
            AdsManager.Instance.LoadFacebookInterstitial();


            AdsManager.Instance.ShowFacebookBanner();
            AdsManager.Instance.ShowFacebookInterstitial();
            // With the default 6 seconds this fires at 4 seconds, two seconds before the scene
            // change scheduled below.
            Invoke("ShowGameLoading", loadingtime - 2);
        }
        else
        {
            // Without ads there is nothing to wait for, so the scene change comes after 2 seconds.
            loadingtime = 2;
        }
        // Scheduled on both branches, so the scene always advances: after 6 seconds by default
        // with ads, or 2 without.
        Invoke("ShowNextLevel", loadingtime);
    }

    /// <summary>
    /// Shows the AdMob banner at the top, unlike the bottom-left banner requested in Start.
    /// </summary>
    void ShowBanner()
    {
        AdsManager.Instance.ShowAdmobBannerAtTop();
    }

    void ShowNextLevel()
    {
        // Loads the scene one build index past the current one, so a scene must follow this one in
        // Build Settings.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
    void ShowGameLoading()
    {
        AdsManager.Instance.ShowGameLoadingAds();
    }
}
