/*
 * Cycles three light objects through green, yellow and red, showing exactly one at a time for 0.2
 * seconds each. The 0.6-second loop repeats for as long as the coroutine runs.
 */
using UnityEngine;
using System.Collections;

public class loadingsiren : MonoBehaviour {
	public GameObject RedLight;
	public GameObject yellowLight;
	public GameObject greenLight;

	void Start () {
		StartCoroutine (show ());	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	IEnumerator show()

	{
		// WaitForSeconds uses scaled time, so a time scale of 0 freezes the light on its current
		// colour.
		while (true) {
			yellowLight.SetActive (false);
			RedLight.SetActive (false);
			greenLight.SetActive (true);
			yield return new WaitForSeconds (0.2f);
			yellowLight.SetActive (true);
			greenLight.SetActive (false);
			RedLight.SetActive (false);
			yield return new WaitForSeconds (0.2f);
			yellowLight.SetActive (false);
			greenLight.SetActive (false);
			RedLight.SetActive (true);
			yield return new WaitForSeconds (0.2f);

		}
	}
}
