/*
 * When a collider tagged Player enters the trigger, sends it a Crash message; no error is raised
 * if nothing on that object handles it.
 */
using UnityEngine;

[System.Serializable]
public class Level_Collision : MonoBehaviour {

public virtual void Start () {
	}

public virtual void OnTriggerEnter (Collider other) {
		if (other.tag == "Player") {
			
			other.SendMessage ("Crash", SendMessageOptions.DontRequireReceiver);
		}
}
}
