using UnityEngine;

[System.Serializable]
public class Turbo_Controller : MonoBehaviour {

	// Seconds of turbo on a full charge.
	public float charge = 5;
	private float left;

	[System.NonSerialized]  public static bool turbo_available;

	//Start
	public virtual void Start () {
		left = charge;
		turbo_available = true;
	}

	//Update
	public virtual void Update () {
		// Turbo in play spends the charge; otherwise it fills back at the same rate, up to full.
		if ((Controller.canPlay == true) && (Player_Handle.turbo == true)) {
			left -= Time.deltaTime;
			if (left < 0) { left = 0; }
		} else {
			left += Time.deltaTime;
			if (left > charge) { left = charge; }
		}
		turbo_available = (left > 0);
	}
}
