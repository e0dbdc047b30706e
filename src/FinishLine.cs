/*
 * Places a trigger a per-level distance ahead of the player and reports the race result when the
 * player reaches it. A challenger entering first clears win, so the player's later crossing sends
 * Finish_Lose instead of Finish_Win, and both paths clear Controller.police.
 */
using UnityEngine;

[System.Serializable]
public class FinishLine : MonoBehaviour {

	public bool win =	true;
	/// <summary>
	/// Default gap, kept when Controller.level is not 1 to 12.
	/// </summary>
	public int distance = 100;
	public GameObject player;

	public void Start () {
		player = GameObject.Find("Player");
		if (Controller.level == 1) {
			distance = 8000;
		}  
		if (Controller.level == 2) {
			distance = 1400;
		}  
		if (Controller.level == 3) {
			distance = 2000;
		}  
		if (Controller.level == 4) {
			distance = 2600;
		}  
		if (Controller.level == 5) {
			distance = 3000;
		}  
		if (Controller.level == 6) {
			distance = 3200;
		}  
		if (Controller.level == 7) {
			distance = 3600;
		}  
		if (Controller.level == 8) {
			distance = 4000;
		}  
		if (Controller.level == 9) {
			distance = 4400;
		}  
		if (Controller.level == 10) {
			distance = 4800;
		}  
		if (Controller.level == 11) {
			distance = 5200;
		}  
		if (Controller.level == 12) {
			distance = 6000;
		}  
		// Only z changes; at level 3 the line lands 2000 units past the player's current z.
		transform.position = new Vector3 (transform.position.x, transform.position.y, player.transform.position.z + distance);
	}

	public void OnTriggerEnter (Collider other) {
		if (other.tag == "Player") {

			if (win == true) {
				Controller.police = false;
				other.SendMessage ("Finish_Win", SendMessageOptions.DontRequireReceiver);
			} else {
				Controller.police = false;
				other.SendMessage ("Finish_Lose", SendMessageOptions.DontRequireReceiver);
			}
		}

		if (other.tag == "Challenger") {
			win = false;
		}
	}
}
