/*
 * Drives the level selection screen. Start chooses which of three level panels to show from the
 * static mode flags set by modeselection, hides the lock over level N+1 when the saved key "lN" is
 * 1, and clears all thirty static level flags. Each level button then sets exactly one of those
 * flags, shows the loading overlay, requests an interstitial from AdsManager and schedules load,
 * which opens the gameplay scene four seconds later. Static fields survive the scene change, so
 * the chosen flag is still set there.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class levelselection : MonoBehaviour {
		/// <summary>
		/// Start clears all thirty flags, and each levelN method sets only its own flag just before
		/// gameplay is loaded.
		/// </summary>
		public static bool lvl1;
		public static bool lvl2;
		public static bool lvl3;
		public static bool lvl4;
		public static bool lvl5;
		public static bool lvl6;
		public static bool lvl7;
		public static bool lvl8;
		public static bool lvl9;
		public static bool lvl10;
		public static bool lvl11;
		public static bool lvl12;
		public static bool lvl13;
		public static bool lvl14;
		public static bool lvl15;
		public static bool lvl16;
		public static bool lvl17;
		public static bool lvl18;
		public static bool lvl19;
		public static bool lvl20;
		public static bool lvl21;
		public static bool lvl22;
		public static bool lvl23;
		public static bool lvl24;
		public static bool lvl25;
		public static bool lvl26;
		public static bool lvl27;
		public static bool lvl28;
		public static bool lvl29;
		public static bool lvl30;
		/// <summary>
		/// Locks start at level 2 because level 1 is never locked. lockN is hidden when the key
		/// "l(N-1)" is 1.
		/// </summary>
		public GameObject lock2;
		public GameObject lock3;
		public GameObject lock4;
		public GameObject lock5;
		public GameObject lock6;
		public GameObject lock7;
		public GameObject lock8;
		public GameObject lock9;
		public GameObject lock10;
		public GameObject lock11;
		public GameObject lock12;
		public GameObject lock13;
		public GameObject lock14;
		public GameObject lock15;
		public GameObject lock16;
		public GameObject lock17;
		public GameObject lock18;
		public GameObject lock19;
		public GameObject lock20;
		public GameObject lock21;
		public GameObject lock22;
		public GameObject lock23;
		public GameObject lock24;
		public GameObject lock25;
		public GameObject lock26;
		public GameObject lock27;
		public GameObject lock28;
		public GameObject lock29;
		public GameObject lock30;
		/// <summary>
		/// Every level button sets this flag and the next Update clears it, so it stays true for
		/// about one frame after a press.
		/// </summary>
		public static bool once;
		/// <summary>
		/// Start hides this overlay, and a level press shows it for the wait before the delayed
		/// scene load.
		/// </summary>
		public GameObject loading;
		/// <summary>
		/// Start activates the panel that matches the current mode flag and deactivates the other
		/// two.
		/// </summary>
		public GameObject panel1;
		public GameObject panel2;
		public GameObject panel3;

		void Start () {
		// Invoke in the level buttons runs on scaled time, so with a scale of 0 the delayed load
		// would never fire. Setting the scale to 1 keeps the delay at four real seconds.
		Time.timeScale = 1;
		once = false;
		loading.SetActive (false);
		// The three checks run in order, so if several mode flags are true the last one wins (m3
		// over m2 over m1). If none is true, each panel keeps the active state it has in the
		// scene.
		if (modeselection.m1) {
			panel1.SetActive (true);
			panel2.SetActive (false);
			panel3.SetActive (false);
		}
		if (modeselection.m2) {
			panel2.SetActive (true);
			panel1.SetActive (false);
			panel3.SetActive (false);
		}

		if (modeselection.m3) {
			panel3.SetActive (true);
			panel2.SetActive (false);
			panel1.SetActive (false);
		}
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a fresh install every
		// lock from 2 to 30 stays visible. Example: "l1" == 1 hides lock2, while any other value,
		// such as 0 or 2, shows it.
		if (PlayerPrefs.GetInt ("l1") == 1) {
			lock2.SetActive (false);
		} else {
			lock2.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l2") == 1) {
			lock3.SetActive (false);
		} else {
			lock3.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l3") == 1) {
			lock4.SetActive (false);
		} else {
			lock4.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l4") == 1) {
			lock5.SetActive (false);
		} else {
			lock5.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l5") == 1) {
			lock6.SetActive (false);
		} else {
			lock6.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l6") == 1) {
			lock7.SetActive (false);
		} else {
			lock7.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l7") == 1) {
			lock8.SetActive (false);
		} else {
			lock8.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l8") == 1) {
			lock9.SetActive (false);
		} else {
			lock9.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l9") == 1) {
			lock10.SetActive (false);
		} else {
			lock10.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l10") == 1) {
			lock11.SetActive (false);
		} else {
			lock11.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l11") == 1) {
			lock12.SetActive (false);
		} else {
			lock12.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l12") == 1) {
			lock13.SetActive (false);
		} else {
			lock13.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l13") == 1) {
			lock14.SetActive (false);
		} else {
			lock14.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l14") == 1) {
			lock15.SetActive (false);
		} else {
			lock15.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l15") == 1) {
			lock16.SetActive (false);
		} else {
			lock16.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l16") == 1) {
			lock17.SetActive (false);
		} else {
			lock17.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l17") == 1) {
			lock18.SetActive (false);
		} else {
			lock18.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l18") == 1) {
			lock19.SetActive (false);
		} else {
			lock19.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l19") == 1) {
			lock20.SetActive (false);
		} else {
			lock20.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l20") == 1) {
			lock21.SetActive (false);
		} else {
			lock21.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l21") == 1) {
			lock22.SetActive (false);
		} else {
			lock22.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l22") == 1) {
			lock23.SetActive (false);
		} else {
			lock23.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l23") == 1) {
			lock24.SetActive (false);
		} else {
			lock24.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l24") == 1) {
			lock25.SetActive (false);
		} else {
			lock25.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l25") == 1) {
			lock26.SetActive (false);
		} else {
			lock26.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l26") == 1) {
			lock27.SetActive (false);
		} else {
			lock27.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l27") == 1) {
			lock28.SetActive (false);
		} else {
			lock28.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l28") == 1) {
			lock29.SetActive (false);
		} else {
			lock29.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l29") == 1) {
			lock30.SetActive (false);
		} else {
			lock30.SetActive (true);
		}
		// The flags are cleared after the locks are set, so when a button later sets one flag it
		// is the only true one going into gameplay.
		lvl1 = false;lvl2 = false;lvl3 = false;lvl4 = false;lvl5 = false;lvl6 = false;lvl7 = false;lvl8 = false;lvl9 = false;lvl10 = false;
		lvl11 = false;lvl12 = false;lvl13 = false;lvl14 = false;lvl15 = false;lvl16 = false;lvl17 = false;lvl18 = false;lvl19 = false;lvl20 = false;
		lvl21 = false;lvl22 = false;lvl23 = false;lvl24 = false;lvl25 = false;lvl26 = false;lvl27 = false;lvl28 = false;lvl29 = false;lvl30 = false;
	}


	/// <summary>
	/// Update only resets once on the frame after a level press.
	/// </summary>
	void Update () {
			if (once) {
				once = false;

			
		}
	}

		/// <summary>
		/// Invoke calls this method by its string name, so renaming it breaks every level button
		/// without any compile error.
		/// </summary>
		public void load()
		{
			SceneManager.LoadScene ("gameplay");
		}

	/// <summary>
	/// Every level button follows this pattern: show the overlay, schedule load in 4 seconds, set
	/// its own flag, then request the interstitial at once, during the wait. The flag is set before
	/// the scene actually changes, so it is already true when gameplay starts.
	/// </summary>
	public void level1()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl1 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level2()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl2 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level3()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl3 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level4()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl4 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level5()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl5 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level6()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl6 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level7()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl7 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level8()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl8 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level9()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl9 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level10()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl10 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level11()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl11 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level12()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl12 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level13()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl13 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level14()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl14 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level15()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl15 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level16()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl16 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level17()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl17 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level18()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl18 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level19()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl19 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level20()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl20 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level21()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl21 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level22()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl22 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level23()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl23 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level24()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl24 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level25()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl25 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level26()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl26 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level27()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl27 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level28()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl28 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	public void level29()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl29 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	/// <summary>
	/// This is the last button. lock30, controlled by the key "l29", is the last lock.
	/// </summary>
	public void level30()
	{
			once = true;
			loading.SetActive (true);
			Invoke ("load", 4f);
		lvl30 = true;
			AdsManager.Instance.ShowFacebookInterstitial ();
	}


	/// <summary>
	/// LoadScene completes on the next frame, so the mode flags cleared after it are already false
	/// when modeselection starts. modeselection.Start clears them again as well.
	/// </summary>
	public void back()
	{
	
		SceneManager.LoadScene ("modeselection");
		modeselection.m1 = false;
		modeselection.m2 = false;
		modeselection.m3 = false;
			AdsManager.Instance.ShowBackPressAds ();
	}
}
