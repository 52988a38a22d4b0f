/*
 * Runs two traffic lights. Each coroutine cycles green, yellow and red for 4.5 seconds per colour,
 * a 13.5-second loop, and both start in the same Start call with identical timings. Every frame,
 * Update mirrors each red lamp onto its red line object. When a collider tagged signalline enters
 * this object's trigger, the level is failed.
 */
using UnityEngine;
using System.Collections;

public class traficlights : MonoBehaviour {
	public GameObject RedLight;
	public GameObject yellowLight;
	public GameObject greenLight;
	public GameObject Redline;
	public GameObject RedLight1;
	public GameObject yellowLight1;
	public GameObject greenLight1;
	public GameObject Redline1;
	void Start () {
		StartCoroutine (show ());	
		StartCoroutine (show1 ());	
	}
	void Update () {
		// Each red line follows its red lamp frame by frame. activeInHierarchy also reads false
		// when a parent is inactive, and in that case the line is hidden.
		if (RedLight.activeInHierarchy == true) {
			Redline.SetActive (true);
		} else {
			Redline.SetActive (false);
		}
		if (RedLight1.activeInHierarchy == true) {
			Redline1.SetActive (true);
		} else {
			Redline1.SetActive (false);
		}
	}
	IEnumerator show()

	{
		while(true){
			yellowLight.SetActive (false);
			RedLight.SetActive (false);
			greenLight.SetActive (true);
			yield return new WaitForSeconds (4.5f);
			yellowLight.SetActive (true);
			greenLight.SetActive (false);
			RedLight.SetActive (false);
			yield return new WaitForSeconds (4.5f);
			yellowLight.SetActive (false);
			greenLight.SetActive (false);
			RedLight.SetActive (true);
			yield return new WaitForSeconds (4.5f);

		}
	}
	/// <summary>
	/// This coroutine is a copy of show driving the second set of lamps, so any timing change must
	/// be made in both to keep them in step.
	/// </summary>
	IEnumerator show1()

	{
		while(true){
			yellowLight1.SetActive (false);
			RedLight1.SetActive (false);
			greenLight1.SetActive (true);
			yield return new WaitForSeconds (4.5f);
			yellowLight1.SetActive (true);
			greenLight1.SetActive (false);
			RedLight1.SetActive (false);
			yield return new WaitForSeconds (4.5f);
			yellowLight1.SetActive (false);
			greenLight1.SetActive (false);
			RedLight1.SetActive (true);
			yield return new WaitForSeconds (4.5f);

		}
	}

	/// <summary>
	/// The check ignores the light state, so gameplay.fail is set whenever a signalline-tagged
	/// collider enters, whatever colour is lit.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.tag =="signalline")
		{
			gameplay.fail = true;
		}
	}

}
