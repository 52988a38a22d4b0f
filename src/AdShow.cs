/*
 * Scene-level entry point for ad and navigation actions, mostly thin public methods that forward
 * to AdsManager.Instance, which suits them as UI button targets. Start publishes the component
 * through the static Instance. Update watches pausepanel and, while PlayerPrefs "Ads" is 0, hides
 * it 5 seconds after it becomes visible. Scene jumps use Application.LoadLevel with build indices.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class AdShow : MonoBehaviour
{


    /// <summary>
    /// Stays null until Start runs; if several AdShow components exist, the last one to start is
    /// the one kept.
    /// </summary>
    private static AdShow instance;

    public static AdShow Instance
    { get { return instance; } }
    void Start()
    {
        instance = this;
    }
    /// <summary>
    /// Must be assigned in the inspector, because Update reads it every frame.
    /// </summary>
    public GameObject pausepanel;
    void disablle()
    {
        pausepanel.SetActive(false);
    }
    void Update()
    {
        // Cancelling as soon as the panel is hidden means a panel reopened later gets a full 5
        // seconds again, rather than the leftover time from an earlier opening.
        if (!pausepanel.activeSelf)
        {
            CancelInvoke("disablle");
            return;
        }
        // The IsInvoking check keeps one pending hide per opening instead of queuing a new one
        // each frame. For example, a panel shown at t=10 hides at t=15 unless it was closed first.
        if (pausepanel.activeSelf && PlayerPrefs.GetInt("Ads") == 0 && !IsInvoking("disablle"))
        {
            Invoke("disablle", 5);
        }
    }
    public void LoadInterstitial()
    {
        AdsManager.Instance.LoadAdmobInterstitial();
    }

    public void ShowInterstitial()
    {
        AdsManager.Instance.ShowAdmobInterstitial();
    }

    void ShowNextLevel()
    {
        // Advances by build index, like the scene change in AdInitialization.
        Application.LoadLevel(Application.loadedLevel + 1);
    }

    public void ShowBanner()
    {
        AdsManager.Instance.ShowAdmobBannerAtTop();
    }
    public void ShowAdmobRewardBasedVideo()
    {
        AdsManager.Instance.ShowAdmobRewardBasedVideo();
    }
    public void Splash()
    {
        // Returns to the scene at build index 0.
        Application.LoadLevel(0);
    }
    public void ShowAdmobNativeExpressAdViewAtAtBottomLeft()
    {
        AdsManager.Instance.ShowAdmobNativeExpressAdViewAtAtBottomLeft();
    }
    public void HideBanner()
    {
        AdsManager.Instance.HideAdmobBanner();
    }
    public void HideAdmobNativeExpressAdViewAtAtBottomLeft()
    {
        AdsManager.Instance.HideAdmobNativeExpressAdViewAtBottomLeft();
    }
    public void ShowAdmobNativeExpressAdViewAtAtBottomRight()
    {
        AdsManager.Instance.ShowAdmobNativeExpressAdViewAtAtBottomRight();
    }

    public void HideAdmobNativeExpressAdViewAtAtBottomRight()
    {
        AdsManager.Instance.HideAdmobNativeExpressAdViewAtBottomRight();
    }
    // For Unity Ads
    public void ShowUnity()
    {
        AdsManager.Instance.ShowUnityAds();
    }
    public void ShowLevelPause()
    {
        // Jumps straight to the scene at build index 2, whatever scene is current.
        Application.LoadLevel(2);
    }
    public void ShowUnityRewardedVideo()
    {
        AdsManager.Instance.ShowUnityRewardedVideo();
    }

    // For Startapp Sdk
    public void ShowStartAppInterstitial()
    {
        AdsManager.Instance.ShowStartAppInterstitial();
    }

    public void ShowStartAppRewardedVideo()
    {
        AdsManager.Instance.ShowStartAppRewardedVideo();
    }

    public void ShowStartAppSplash()
    {
        AdsManager.Instance.ShowStartAppSplash();
    }

    public void ShowStartAppStandardBannerAtTop()
    {
        AdsManager.Instance.ShowStartAppStandardBannerAtTop();
    }

    public void ShowStartAppThreedBannerAtTop()
    {
        AdsManager.Instance.ShowStartAppThreedBannerAtTop();
    }

    public void ShowStartAppAutomaticBannerAtTop()
    {
        AdsManager.Instance.ShowStartAppAutomaticBannerAtTop();
    }

    public void HideStartAppBannerAtTop()
    {
        AdsManager.Instance.HideStartAppBannerAtTop();
    }

    public void HideStartAppBannerAtBottom()
    {
        AdsManager.Instance.HideStartAppBannerAtBottom();
    }

    // For Heyzap Sdk
    public void ShowHeyzapAds()
    {
        AdsManager.Instance.ShowHeyzapAds();
    }

    // For AppLovin Sdk
    public void ShowAppLovinInterstitial()
    {
        AdsManager.Instance.ShowAppLovinInterstitial();
    }

    public void ShowAppLovinRewardedVideo()
    {
        AdsManager.Instance.ShowAppLovinRewardedVideo();
    }

    // For Facebook ads
    public void ShowFacebookInterstitial()
    {
        AdsManager.Instance.ShowFacebookInterstitial();
    }

    public void ShowFacebookBanner()
    {
        AdsManager.Instance.ShowFacebookBanner();
    }

    public void HideFacebookBanner()
    {
        AdsManager.Instance.HideFacebookBanner();
    }



}
