// Stand-in for the car controller RCC_CarControllerV3: only its static speed, in km/h, which the
// player sets for the driving.
public class RCC_CarControllerV3
{
	public static float myspeed;
}
