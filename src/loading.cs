/*
 * Acts as a splash step: it waits three real seconds, raises the static once flag for a frame,
 * waits six more seconds and opens the main menu.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
public class loading : MonoBehaviour {
	public static bool once;

	void Start () {
		once = false;
		Time.timeScale = 1;
		StartCoroutine ("Loading");


	}
	
	// Update is called once per frame
	void Update () {
		if (once) {
			once = false;

		}
	}



	IEnumerator Loading()
	{
		// WaitForSecondsRealtime ignores Time.timeScale, so the nine-second total holds even when
		// time is paused.
		yield return new WaitForSecondsRealtime (3f);
		once = true;
		yield return new WaitForSecondsRealtime (6f);
		SceneManager.LoadScene ("mainmenu");
	}
}
