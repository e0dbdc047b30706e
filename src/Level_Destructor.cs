/*
 * Destroys this trigger's parent object one second after the player leaves the trigger.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Level_Destructor : MonoBehaviour {

	public IEnumerator OnTriggerExit (Collider other) {

		if (other.tag == "Player") {
			yield return new WaitForSeconds(1);
			Destroy (transform.parent.gameObject);
		}

	}
}
