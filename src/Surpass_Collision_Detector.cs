/*
 * Sends a Surpass message to a player entering this trigger, unless Player_Handle.crashed is set.
 */
using UnityEngine;
[System.Serializable]
public class Surpass_Collision_Detector : MonoBehaviour   {
	
	void OnTriggerEnter (Collider other) {
		if (other.tag == "Player" && !Player_Handle.crashed)
			other.SendMessage("Surpass", SendMessageOptions.DontRequireReceiver);
	}
	
}
