/*
 * Counts the static tmer down by frame time and shows it with one decimal. Once it reaches zero,
 * it sets gameplay.fail every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class timer : MonoBehaviour {
	public Text time;
	public static float tmer;


	void Start () {
		time = GetComponent<Text>();

	
	}
	
	// Update is called once per frame
	void Update () {
		
		// Example: a value of 30 that loses 0.5 seconds shows "29.5". Below zero the value keeps
		// falling and stays displayed.
		tmer -= Time.deltaTime;
		time.text = tmer.ToString("F1");
		if (tmer <= 0) {
			gameplay.fail = true;
		}
	
	}
}
