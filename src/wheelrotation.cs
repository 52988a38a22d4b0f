using UnityEngine;

public class wheelrotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Spins 900 degrees per second about the local X axis, which is 2.5 turns per second.
		transform.Rotate (900*Time.deltaTime, 0 , 0);
	}
}
