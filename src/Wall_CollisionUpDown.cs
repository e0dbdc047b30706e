/*
 * When a collider tagged Player enters the trigger, sends it a Fall message and ignores a missing
 * receiver.
 */
using UnityEngine;

[System.Serializable]
public class Wall_CollisionUpDown : MonoBehaviour {

public virtual void OnTriggerEnter (Collider other) {
		if (other.tag == "Player") {
			
			other.SendMessage ("Fall", SendMessageOptions.DontRequireReceiver);
		}
}
}
