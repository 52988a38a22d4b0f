/*
 * Shows the level-result screen. Start reads the static gameplay.fail and gameplay.complete flags
 * and opens the matching panel and ad, or both if both are set. The buttons then load the next,
 * the same, or the loading scene.
 */
using UnityEngine;

public class failcomplete : MonoBehaviour {
	public GameObject complete,fail;

	bool once;
	// Use this for initialization
	void Start () {
		once = true;
		if (gameplay.fail) {
			fail.SetActive (true);
			AdsManager.Instance.ShowLevelFailedAds ();

		}
		if (gameplay.complete) {
			complete.SetActive (true);
			AdsManager.Instance.ShowLevelCompleteAds ();
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (once)
		{
			
			once = false;
		}
	}
	public void next()
	{
		if (gameplay.ml1) {
			Application.LoadLevel ("modeselection");
		} else {
			Application.LoadLevel ("levelselection");

		}

	}
	public void restart()
	{
		Application.LoadLevel ("gameplay");
	}
	public void home()
	{
		Application.LoadLevel ("loading");
	}
}
