/*
 * Destroys its own GameObject while a collider tagged Player is in the trigger and
 * Player_Handle.jumping is false.
 */
using UnityEngine;

[System.Serializable]
public class Collision_Hole : MonoBehaviour {

public virtual void OnTriggerStay (Collider other) {
		if (other.tag == "Player" && !Player_Handle.jumping) {
			
			Destroy (gameObject);
		}
}
}
