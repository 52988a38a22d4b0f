/*
 * Spins its object about its local Y axis at 200 degrees per second.
 */
using UnityEngine;

public class rotation : MonoBehaviour {


	void Start () {
	
	}
	

	
	void Update () {
		transform.Rotate  (0 ,200*Time.deltaTime , 0);

	}
}
