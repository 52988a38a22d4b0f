/*
 * Handles the main menu buttons. Play opens car selection. Exit swaps the menu for a confirmation
 * panel and asks AdsManager for a pause ad. Yes quits the app, and no swaps the panels back. Two
 * buttons open external store pages, and ToggleMusic flips the global listener volume.
 */
using UnityEngine.Advertisements;
using UnityEngine;
using UnityEngine.SceneManagement;

public class mainmenu : MonoBehaviour {
	public GameObject menupanel;
	public GameObject exitpanel;
	public GameObject sound;
	public GameObject mute;

	void Start () {
		Time.timeScale = 1;
		// Clears the flag left by the loading scene, because static fields keep their values
		// across scene loads.
		loading.once = false;
	}
	public void play()
	{
    
        SceneManager.LoadScene ("carselection");

		}
	public void exit()
	{
		exitpanel.SetActive (true);
		menupanel.SetActive (false);
			AdsManager.Instance.ShowLevelPauseAds ();
		}
	public void yes()
	{
		Application.Quit ();

	}
	public void no()
	{
		exitpanel.SetActive (false);
		menupanel.SetActive (true);

	}
	public void rate()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.examplestudio.parkinggame");
	}

	public void more()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en");

	}
	public void ToggleMusic() {
			// Only the exact volumes 0 and 1 are handled, so any other volume leaves the volume
			// and both icons unchanged.
			if (AudioListener.volume == 0)
			{
				AudioListener.volume = 1;
				sound.SetActive (true);
				mute.SetActive (false);
			} 
			else if (AudioListener.volume == 1)
			{
				AudioListener.volume = 0;
				mute.SetActive (true);
				sound.SetActive (false);
			}
	}


}
