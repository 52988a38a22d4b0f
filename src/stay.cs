using UnityEngine;

/// <summary>
/// Parking zone. The car counts as parked only while both tyre-tagged colliders are inside the
/// trigger at the same time.
/// </summary>
public class stay : MonoBehaviour {
	public GameObject final1;
	public GameObject finalblock;
	public GameObject parkbtn;
	public GameObject parkarow;
	public static bool t1;
	public static bool t2;
	void Start () {
		Time.timeScale = 1;
		t1 = false;
		t2 = false;
	
	}
	
	// Update is called once per frame
	void Update () {
		if (final1.activeInHierarchy == true && gameplay.complete == false) {
			parkarow.SetActive (true);
			parkbtn.SetActive (true);
		}
	}
	/// <summary>
	/// Each flag follows its tyre, so the Exit of either tyre hides the park UI again, and its
	/// Enter shows it again while the other tyre is still inside.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		print ("abc22");
		if(col.gameObject.tag =="tyre1")
		{
			print ("abc1");
			t1 = true;


		}
		if(col.gameObject.tag =="tyre2")
		{
			print ("abc2");
			t2 = true;

		}
		if (t1 == true && t2 == true)
		{
			print ("abc");
			final1.SetActive(true);
			finalblock.SetActive(false);


		}
	
	}
	void OnTriggerExit(Collider col)
	{
		if(col.gameObject.tag =="tyre1")
		{
			print ("xyz1");
			t1 = false;
		

		}
		if(col.gameObject.tag =="tyre2")
		{
			print ("xyz2");
			t2 = false;
		
		}
		if (t1 == false || t2 == false)
		{
			print ("xyz");
			final1.SetActive(false);
			finalblock.SetActive(true);
			parkbtn.SetActive (false);
			parkarow.SetActive (false);
		}
		
	}
	/// <summary>
	/// Only raises the completion flag; ending the level is left to whatever reads
	/// gameplay.complete.
	/// </summary>
	public void Park()
	{
		parkbtn.SetActive (false);
		gameplay.complete = true;
	}
}
