/*
 * Keeps an ordered list of waypoint transforms and draws it in the Scene view as cyan spheres
 * joined by red lines, with a closing line from last to first.
 */
using UnityEngine;
using System.Collections.Generic;

public class AIWayPoints : MonoBehaviour {

	public List<Transform> waypoints = new List<Transform>();
	public bool check = false;
	void Start () {
		// When check is set, the list is reversed in place once at play start, so the path runs
		// backwards from then on.
		if (check == true)
		{
			waypoints.Reverse();
		}
	}
	
	void OnDrawGizmos()
	{
		for (int i = 0; i < waypoints.Count; i++) 
		{
			Gizmos.color = new Color (0f, 1.0f, 1.0f, 0.3f);
			if (waypoints [i]) Gizmos.DrawSphere (waypoints [i].position, 0.25f);
			if (i < waypoints.Count - 1 && waypoints [i] && waypoints [i + 1] && waypoints.Count > 0) {
				Gizmos.color = Color.red;
				if (i < waypoints.Count - 1) {
					Gizmos.DrawLine (waypoints [i].position, waypoints [i + 1].position);
				}
				// The closing line needs i < Count - 2, so it appears only for three or more
				// waypoints.
				if (i < waypoints.Count - 2 && waypoints [0] && waypoints [waypoints.Count - 1]) {
					Gizmos.DrawLine (waypoints [waypoints.Count - 1].position, waypoints [0].position);
				}
			}
		}
	}

}
