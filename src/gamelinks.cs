/*
 * Backs four buttons that each open one fixed store listing of another app through
 * Application.OpenURL, which passes the address to the operating system. The empty Start and
 * Update do nothing.
 */
using UnityEngine;

public class gamelinks : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void GAME1()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.cyretia.car.mega.dangrous.stunts.driving.simulation");
	}
	public void GAME2()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.cyretia.bus.parking.dangrous.driving.simulation");
	}
	public void GAME3()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.cyretia.car.parking.legend.driver.simulation&hl=en");
	}
	public void GAME4()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.cyretia.pk.cargo.truck.real.driver.simulation&hl=en");
	}

}
