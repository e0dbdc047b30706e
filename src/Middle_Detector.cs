/*
 * While a vehicle stays inside this trigger, it is pushed along x away from the parent's x
 * position.
 */
using UnityEngine;
[System.Serializable]
public class Middle_Detector : MonoBehaviour   {
	
	void OnTriggerStay (Collider other) {
		if (other.tag == "Vehicle") {
		// A vehicle exactly at the parent's x takes the else branch and moves toward negative x.
		if (other.transform.position.x > transform.parent.transform.position.x) {
			Vector3 position = other.transform.position;
			position.x = other.transform.position.x + 1 * Time.deltaTime;
			other.transform.position = position;
		} else {
			Vector3 position = other.transform.position;
			position.x = other.transform.position.x - 1 * Time.deltaTime;
			other.transform.position = position;
		}
		}
	}
	
}
