/*
 * Counters body roll by comparing how far each wheel's suspension is extended and pushing the two
 * wheel positions in opposite directions. Each physics step it turns the difference in travel,
 * times AntiRoll, into a force. It applies that force to the Rigidbody on this same GameObject.
 */
using UnityEngine;

[System.Serializable]
public class Antiroll_Bar : MonoBehaviour {

public WheelCollider WheelL;
public WheelCollider WheelR;
public float AntiRoll;

public Antiroll_Bar () {
AntiRoll = 5000.0f;
}

public virtual void Update () {
	}

public virtual void FixedUpdate () {
    WheelHit hit;
    // Travel is 1 when a wheel has no ground hit, so an airborne wheel counts as fully extended.
    float travelL = 1.0f;
    float travelR = 1.0f;
		
    bool groundedL = WheelL.GetGroundHit (out hit);
    if (groundedL)
        travelL = (-WheelL.transform.InverseTransformPoint (hit.point).y - WheelL.radius) / WheelL.suspensionDistance;
    
    bool groundedR = WheelR.GetGroundHit (out hit);
    if (groundedR)
        travelR = (-WheelR.transform.InverseTransformPoint (hit.point).y - WheelR.radius) / WheelR.suspensionDistance;

    // Example: travelL 0.2 and travelR 0.6 give -2000. The left wheel point is pushed +2000 along
    // its up and the right wheel point -2000.
    float antiRollForce = (travelL - travelR) * AntiRoll;

    if (groundedL)
        GetComponent<Rigidbody>().AddForceAtPosition (WheelL.transform.up * -antiRollForce, WheelL.transform.position);
    if (groundedR)
        GetComponent<Rigidbody>().AddForceAtPosition (WheelR.transform.up * antiRollForce, WheelR.transform.position);
}
}
