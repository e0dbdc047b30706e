/*
 * Prepares a gameplay session when the scene starts. Start requests an interstitial ad, sets the
 * level's score objective, copies the round time into Controller, resets the shared Controller and
 * Player_Handle flags and counters, and runs the game at double speed. It then waits before
 * marking the session loaded. Updateobjectives maps Controller.level 1 to 12 onto
 * Controller.objective.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GamePlayController : MonoBehaviour {

	public GameObject controller;
	public GameObject player;
	public float time = 60;
	public bool loaded = false;

	/// <summary>
	/// The six-second wait uses scaled time, and Time.timeScale is set to 2 before it, so it lasts
	/// about three real seconds.
	/// </summary>
	IEnumerator Start () {
		AdmobAd.Instance().LoadInterstitialAd(true);
		Updateobjectives ();
		Controller.time = time;
		controller = GameObject.Find ("Controller");
		player = GameObject.Find ("Player");

		if (Controller.music == "OFF") {
			controller.SendMessage ("MusicOff", SendMessageOptions.DontRequireReceiver);
		}

		Controller.finished = false;
		Controller.isPaused = false;
		Controller.canPlay = false;
		Controller.magnet = false;
		Controller.timesUp = false;
		Controller.score = 0;
		Controller.distance = 0;
		Controller.highspeed = 0;
		Controller.total = 0;
		Controller.times = 1;

		Player_Handle.fall = false;
		Player_Handle.crashed = false;
		Player_Handle.jumping = false;
		Player_Handle.crouching = false;

		Time.timeScale = 2;

		yield return new WaitForSeconds (6);

		loaded = true;

		Controller.police = false;
	}

	/// <summary>
	/// A level outside 1 to 12 leaves Controller.objective at its previous value.
	/// </summary>
	public void Updateobjectives () {
		if (Controller.level == 1) {
			Controller.objective = 1000;
		} 
		if (Controller.level == 2) {
			Controller.objective = 2000;
		}
		if (Controller.level == 3) {
			Controller.objective = 4000;
		}
		if (Controller.level == 4) {
			Controller.objective = 6000;
		}
		if (Controller.level == 5) {
			Controller.objective = 8000;
		}
		if (Controller.level == 6) {
			Controller.objective = 10000;
		}
		if (Controller.level == 7) {
			Controller.objective = 13000;
		}
		if (Controller.level == 8) {
			Controller.objective = 16000;
		}
		if (Controller.level == 9) {
			Controller.objective = 20000;
		}
		if (Controller.level == 10) {
			Controller.objective = 24000;
		}
		if (Controller.level == 11) {
			Controller.objective = 30000;
		}
		if (Controller.level == 12) {
			Controller.objective = 40000;
		}

	}
}
