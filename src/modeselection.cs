/*
 * Runs the mode selection screen. Start clears the three static mode flags and hides each mode
 * lock once its saved level key is 1. Each mode button loads level selection and sets its own
 * flag, and back returns to car selection with an ad.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class modeselection : MonoBehaviour {

	public static bool m1;
	public static bool m2;
	public static bool m3;
	public GameObject lock1;
	public GameObject lock2;

	void Start () {
		m1 = false;
		m2 = false;
		m3 = false;
		// These are the same keys levelselection reads: "l10" also unlocks lock11 there, and "l20"
		// unlocks lock21.
		if (PlayerPrefs.GetInt ("l10") == 1) {
			lock1.SetActive (false);
		} else {
			lock1.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("l20") == 1) {
			lock2.SetActive (false);
		} else {
			lock2.SetActive (true);
		}
	}
	

	public void mode1()
	{
		SceneManager.LoadScene ("levelselection");
		// The flag is set after LoadScene, which completes on the next frame, so it is already
		// true when levelselection.Start reads it.
		m1 = true;
	}
	public void mode2()
	{
		SceneManager.LoadScene ("levelselection");
		m2 = true;
	}
	public void mode3()
	{
		SceneManager.LoadScene ("levelselection");
		m3 = true;
	}
	public void back()
	{
		SceneManager.LoadScene ("carselection");
			AdsManager.Instance.ShowBackPressAds ();
	}
}
