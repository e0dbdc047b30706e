/*
 * While a collider tagged "Vehicle" stays in this trigger, moves the parent along X at one unit
 * per second, away from that vehicle's X. It does not move when the two X values are equal.
 */
using UnityEngine;

[System.Serializable]
public class Challenger_Detector : MonoBehaviour {

public virtual void Start () {
	}

public virtual void Update () {
	}

public virtual void OnTriggerStay (Collider other) {
		
		if (other.tag == "Vehicle") {
			
		if (transform.position.x > other.transform.position.x) {
			
		Vector3 rightPosition = transform.parent.transform.position;
		// The parent is moved, but each test reads this object's own X, so the offset between the
		// two never changes.
		rightPosition.x = transform.parent.transform.position.x + 1 * Time.deltaTime;
		transform.parent.transform.position = rightPosition;
			
		}
			
		if (transform.position.x < other.transform.position.x) {
			
		Vector3 leftPosition = transform.parent.transform.position;
		leftPosition.x = transform.parent.transform.position.x - 1 * Time.deltaTime;
		transform.parent.transform.position = leftPosition;
			
		}
		}
}
}
