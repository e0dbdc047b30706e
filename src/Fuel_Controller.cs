using UnityEngine;

[System.Serializable]
public class Fuel_Controller : MonoBehaviour {

	// Seconds of play on a full tank: enough to reach the farthest finish line (8000) at the first
	// vehicle's top speed of 30.
	public float tank = 300;
	private float left;

	[System.NonSerialized]  public static bool fuel;
	[System.NonSerialized]  public static bool lowFuel;

	//Start
	public virtual void Start () {
		left = tank;
		fuel = true;
		lowFuel = false;
	}

	//Update
	public virtual void Update () {
		// The tank runs down only while playing and not crashed.
		if ((Controller.canPlay == true) && (Player_Handle.crashed == false) && (fuel == true)) {
			left -= Time.deltaTime;
			// Low once less than a quarter of the tank is left.
			lowFuel = (left < tank / 4);
			if (left <= 0) {
				fuel = false;
				GameObject.Find("Player").SendMessage("NoFuel", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
