/*
 * Sends a Crash message to a player entering this trigger, unless Player_Handle.crashed is already
 * set.
 */
using UnityEngine;
[System.Serializable]
public class Vehicles_Collision_Detector : MonoBehaviour   {
	
	void OnTriggerEnter (Collider other) {
		if (other.tag == "Player" && !Player_Handle.crashed)
			other.SendMessage("Crash", SendMessageOptions.DontRequireReceiver);
	}
	
}
