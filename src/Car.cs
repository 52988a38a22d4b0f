/*
 * Runs the car-selection screen, treating the saved "highscore" value as a spendable balance
 * mirrored in gameplay.score. Start loads that balance and hides each lock overlay whose "u1" to
 * "u4" key is 1. Unlock buttons spend the balance and save it, and a finished rewarded ad adds to
 * it. Each car button raises one static flag, c1 to c5, before loading the mode-selection scene.
 */
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.Advertisements;


public class Car : MonoBehaviour {

	public static bool c1,c2,c3,c4,c5;
	public Text highscoretext;
	public GameObject cl1,cl2,cl3,cl4;
	public GameObject cashfailpanel,getcarpanel,watchvediopanel,badnetpanel,fbRightAdd;
	// Use this for initialization
	void Start () {

		// Time scale is global and survives scene loads, so it is set back to normal speed here.
		Time.timeScale = 1;

		highscoretext.text = PlayerPrefs.GetInt ("highscore").ToString ();
		gameplay.score = PlayerPrefs.GetInt ("highscore");

		loading.once = false;
		// All five flags are cleared on entry, so a flag left from an earlier visit does not stay
		// raised beside the one picked next.
		c1 = false;
		c2 = false;
		c3 = false;
		c4 = false;
		c5 = false;
		// PlayerPrefs.GetInt returns 0 for a missing key, so a car that was never bought keeps its
		// lock overlay shown.
		if (PlayerPrefs.GetInt ("u1") == 1) {
			cl1.SetActive (false);
		} else {
			cl1.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("u2") == 1)
		{
			cl2.SetActive (false);
		} else
		{
			cl2.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("u3") == 1)
		{
			cl3.SetActive (false);
		} else
		{
			cl3.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("u4") == 1)
		{
			cl4.SetActive (false);
		}
		else
		{
			cl4.SetActive (true);
		}
	}
	public void car1 () {
		c1=true;
		Application.LoadLevel ("modeselection");
	}
	public void car2 () {
		c2=true;
		Application.LoadLevel ("modeselection");
	}
	public void car3 () {
		c3=true;
		Application.LoadLevel ("modeselection");
	}
	public void car4 () {
		c4=true;
		Application.LoadLevel ("modeselection");
	}
	public void car5 () {
		c5=true;
		Application.LoadLevel ("modeselection");
	}
	public void back () {
		Application.LoadLevel ("mainmenu");
		AdsManager.Instance.ShowBackPressAds ();
	}
	public void carunlock1 () {
		// Costs rise by 500 per car (500, 1000, 1500, 2000). For example, a balance of 1200
		// becomes 700 here, is saved, and the shown total is reread from PlayerPrefs. The offer
		// panel closes whether the purchase succeeds or fails.
		if (gameplay.score >= 500) {
			PlayerPrefs.SetInt ("u1", 1);
			gameplay.score -= 500;
			PlayerPrefs.SetInt ("highscore", gameplay.score);
			highscoretext.text = PlayerPrefs.GetInt ("highscore").ToString ();
			cl1.SetActive (false);
			getcarpanel.SetActive (false);
		} else {
			cashfailpanel.SetActive (true);
			getcarpanel.SetActive (false);
		}

	}
	public void carunlock2 () {
		print ("123");
		if (gameplay.score >= 1000) {
			print ("abc");
			PlayerPrefs.SetInt ("u2", 1);
			gameplay.score -= 1000;
			PlayerPrefs.SetInt ("highscore", gameplay.score);
			highscoretext.text = PlayerPrefs.GetInt ("highscore").ToString ();
			cl2.SetActive (false);
			getcarpanel.SetActive (false);
		} else {
			cashfailpanel.SetActive (true);
			getcarpanel.SetActive (false);
		}
	}
	public void carunlock3 () {
		if (gameplay.score >= 1500) {
			PlayerPrefs.SetInt ("u3", 1);
			gameplay.score -= 1500;
			PlayerPrefs.SetInt ("highscore", gameplay.score);
			highscoretext.text = PlayerPrefs.GetInt ("highscore").ToString ();
			cl3.SetActive (false);
			getcarpanel.SetActive (false);
		} else {
			cashfailpanel.SetActive (true);
			getcarpanel.SetActive (false);
		}
	}
	public void carunlock4 () {
		if (gameplay.score >= 2000) {
			PlayerPrefs.SetInt ("u4", 1);
			gameplay.score -= 2000;
			PlayerPrefs.SetInt ("highscore", gameplay.score);
			highscoretext.text = PlayerPrefs.GetInt ("highscore").ToString ();
			cl4.SetActive (false);
			getcarpanel.SetActive (false);
		} else {
			cashfailpanel.SetActive (true);
			getcarpanel.SetActive (false);
		}
	}

	public void getcarspanel () {
		getcarpanel.SetActive (true);
		fbRightAdd.SetActive(false);
	}

	public void watchvediobtn () {
		
		getcarpanel.SetActive (false);
		watchvediopanel.SetActive (true);
	}
	public void cross () {
		getcarpanel.SetActive (false);
		watchvediopanel.SetActive (false);
		cashfailpanel.SetActive (false);
		badnetpanel.SetActive (false);
		// Restores the side button that getcarspanel hides.
		fbRightAdd.SetActive(true);
	}

	public void ShowRewardedAd()
	{
		Heyzap.HZIncentivizedAd.Fetch();
		// The Heyzap fetch runs either way, and only the Unity Ads "rewardedVideo" placement
		// decides between showing the ad and opening the bad-network panel.
		if (Advertisement.IsReady("rewardedVideo"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("rewardedVideo", options);
		}
		else
		{
			badnetpanel.SetActive (true);
			watchvediopanel.SetActive (false);
		}
	}

	private void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
		// Only a finished view pays out: 100 is added and saved, so 250 becomes 350. Skips and
		// failures only log.
		case ShowResult.Finished:
			gameplay.score += 100;
			PlayerPrefs.SetInt ("highscore", gameplay.score);
			highscoretext.text = PlayerPrefs.GetInt ("highscore").ToString ();
			break;
		case ShowResult.Skipped:
			Debug.Log("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError("The ad failed to be shown.");
			break;
		}
	}
}
