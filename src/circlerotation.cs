using UnityEngine;

public class circlerotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Turns 100 degrees per second about z regardless of frame rate, so one full turn takes
		// 3.6 seconds.
		transform.Rotate (0,0,100*Time.deltaTime);
	}
}
