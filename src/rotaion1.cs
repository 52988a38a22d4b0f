using UnityEngine;

public class rotaion1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Turns 150 degrees per second around the Y axis, independent of frame rate.
		transform.Rotate	(0, 150*Time.deltaTime , 0);
	}
}
