/*
 * Spawns the vehicle prefab picked by Controller.Player as a child and resets the shared static
 * state. Each frame it then ramps speed toward a slowly rising top speed, moves the rig forward
 * along z, blends turbo and braking in, and steers by device tilt between two x limits. The static
 * flags and speed are shared with other scripts, and Controller.canPlay gates input, speed gain
 * and scoring. The finish, crash and fuel coroutines switch play off at once and spawn a score
 * table one second later. Start must run before Update, which rotates player_Object.
 */
using UnityEngine;
using System.Collections;

/////////////////////////////////////////////////
//
//  Player Handle
//
/////////////////////////////////////////////////

[System.Serializable]
public class Player_Handle : MonoBehaviour {

	// Script Objects     //////////////////////////////////////////////
	public GameObject player_Object;
	/// <summary>
	/// Prefabs spawned one second after the round ends: next level, final ending, or restart.
	/// </summary>
	public GameObject scoretable_next;
	public GameObject scoretable_ending;
	public GameObject scoretable_restart;
	
	/// <summary>
	/// Score popups: Score and Surpass spawn the medium one and Challenger_Surpass the big one.
	/// </summary>
	public GameObject score_small;
	public GameObject score_medium;
	public GameObject score_big;
	
	// Audio Settings     //////////////////////////////////////////////
	public AudioClip audio_finish;
	public AudioClip audio_jump;
	public AudioClip audio_land;
	public AudioClip audio_crash;
	public AudioClip audio_fall;
	public AudioClip audio_score;
	public AudioClip audio_surpass;
	public AudioClip audio_powerup;
	
	// Effect Objetcs     //////////////////////////////////////////////
	public GameObject effect_crash;
	public GameObject effect_powerup;
	
	// States
	[System.NonSerialized]  public static bool fall;
	[System.NonSerialized]  public static bool crashed;
	[System.NonSerialized]  public static bool jumping;
	[System.NonSerialized]  public static bool crouching;
	
	public bool 	looking;
	
	// Player Direct Controller / Tilt Controller
	public float	zRot;
	public float	zRot2;
	public float	side_limit_right = 3.128f;
	public float	side_limit_left = 0.204f;
	
	// Player Pedal Controller
	public float	acceleration_show = 1;
	public bool touch;

	// Speed Settings
	public float speed_show = 4;
	public float speed_max = 10;
	public float speed_acceleration = 6f;
	[System.NonSerialized]  public static bool turbo;
	public float turbo_speed = 1f;
	
	// Brake Settings
	[System.NonSerialized]  public static bool braking;
	public float braking_speed = 1f;
	
	[System.NonSerialized]  public static bool 	wheelie;
	public float 	wheelie_check;

	// Fall Settings
	public float crash_z;
	
	// Position Settings
	public float position_01 = 1f;
	public float position_02 = 2f;
	public float position_03 = 3f;
	public float position_04 = 4f;

	// Track Settings
	public float turning_speed = 4;
	public float margin = 0.1f;

	// Swipe Settings
	public Transform target;
	public Vector2 firstPressPos;
	public Vector2 secondPressPos;
	public Vector2 currentSwipe;

	public GameObject[] 	player;
	
	// Speed
	[System.NonSerialized] public static float acceleration = 1;
	/// <summary>
	/// Static, so every script reads the one shared speed; Start resets it to 4.
	/// </summary>
	[System.NonSerialized] public static float speed = 4;
	[System.NonSerialized] public static float speed_top = 30;
	
	public float smoothTime = 0.3F;
	private float yVelocity = 1F;
	
	// Position
	[System.NonSerialized] public static int position = 3;
	
	// Turn Settings
	[System.NonSerialized] public static bool turning_right;
	[System.NonSerialized] public static bool turning_left;

	//Start
	public virtual void Start () {
		// A stored choice of 0 counts as the first vehicle, and the choice is 1-based, so 3 spawns
		// player[2].
		if (Controller.Player == 0) { Controller.Player = 1; }

		// Player Object created
		var instance = (GameObject)Instantiate(player[Controller.Player - 1]);
		// Only x comes from the handle; the prefab keeps its own y and z.
		instance.transform.position = new Vector3 (transform.position.x, instance.transform.position.y, instance.transform.position.z);
		instance.transform.parent = transform;
		instance.transform.name = "Player_Object";
		player_Object = instance;

		// INITIALS
		fall = false;
		crashed = false;
		jumping = false;
		speed = 4;
		touch = false;
		braking = false;
		braking_speed = 1;
		turbo = false;
		acceleration = 1;

		// SPEED
		if (Controller.Player == 1) { speed_top = 30; }
		// Each vehicle has its own starting top speed, e.g. choice 3 gives 32; a choice outside 1
		// to 8 keeps whatever speed_top already held.
		if (Controller.Player == 2) { speed_top = 31; }
		if (Controller.Player == 3) { speed_top = 32; }
		if (Controller.Player == 4) { speed_top = 33; }
		if (Controller.Player == 5) { speed_top = 34; }
		if (Controller.Player == 6) { speed_top = 35; }
		if (Controller.Player == 7) { speed_top = 36; }
		if (Controller.Player == 8) { speed_top = 40; }
	}
	
	//Update
	public virtual void Update () {
				
		// Power shows
		speed_show = speed;
		
		// SPEED
		if ((Controller.canPlay == true) && (braking == false)) {
			// Top speed climbs 0.2 per second while playing, and speed gains 6 per second until it
			// catches up, so going from 4 toward 30 takes about four and a half seconds.
			speed_top += 0.2f * Time.deltaTime;
			if (speed < speed_top) { speed += 6 * Time.deltaTime; }
		}
		
		//Speed
		if (crashed == false) { 
			// turbo_speed scales forward travel, so at speed 20 and full turbo of 1.3 the rig
			// covers 26 units per second.
			float dispZ = transform.position.z + (speed * turbo_speed * Time.deltaTime);
			transform.position = new Vector3 (transform.position.x,transform.position.y, dispZ);
		}

		// P_Turbo
		if ((Controller.canPlay == true) && (turbo == true) && (Turbo_Controller.turbo_available == true)) {   if (turbo_speed < 1.3f) { turbo_speed += 1 * Time.deltaTime; } } 
																											 else { if (turbo_speed > 1.0f) { turbo_speed -= 1 * Time.deltaTime; } }
		
		// P_Brake
		if ((Controller.canPlay == true) && (braking == true)) { if (speed > 10) { speed -= 40 * Time.deltaTime; }  } 
		// The brake above cuts 40 per second while speed is above 10. An empty tank cuts speed the
		// same way down to 4, and does so even when play is off.
		if (Fuel_Controller.fuel == false) { if (speed > 4) { speed -= 40 * Time.deltaTime; }  }
		
		// Audio pitch
		if (crashed == false) { audio.pitch = (speed/16); } else { audio.pitch = 1; }
		
		/// Player Direction Controller
		if ((crashed == false) && (Controller.canPlay == true)) {
			
			// Translate
			float dispX = transform.position.x + (Input.acceleration.x * Time.deltaTime * 30);
			// A tilt of 0.5 on x moves the rig 15 units per second sideways.
			transform.position = new Vector3 (dispX,transform.position.y, transform.position.z);
			
			// Tilt
			float zTarget = -Input.acceleration.x * 90f;
			// zRot eases toward -90 degrees per unit of tilt. At a tilt of 0.5 it nears -45, and
			// the model's yaw, half of -zRot, nears 22.5 degrees.
			zRot = Mathf.Lerp(zRot, zTarget, Time.deltaTime * 5f);
			
			// Player Object Movement
			player_Object.transform.rotation = Quaternion.Euler(new Vector3(0, -zRot/2, 0));
			
		}
		
		// Border Limits
		if (transform.position.x > side_limit_right) { float dispX = side_limit_right; transform.position = new Vector3 (dispX,transform.position.y, transform.position.z); }
		// Clamping also runs after a crash, keeping x within 0.204 to 3.128 by default.
		if (transform.position.x < side_limit_left) { float dispX = side_limit_left; transform.position = new Vector3 (dispX,transform.position.y, transform.position.z); }
	}

	//Finish_Win
	public virtual IEnumerator Finish_Win () {
		Controller.canPlay = false;
		Controller.finished = true;
		audio.Stop();
		audio.PlayOneShot (audio_finish);
		
		yield return new WaitForSeconds (1);
		
		// Levels up to 12 lead to the next-level table; past 12 the level wraps to 1 and the
		// ending table is shown.
		if (Controller.level <= 12) { Instantiate (scoretable_next); }
		
		if (Controller.level > 12) { 
			Controller.level = 1;
			Instantiate (scoretable_ending);
		}
	}

	//Finish_Lose
	public virtual IEnumerator Finish_Lose () {
		Controller.canPlay = false;
		Controller.finished = true;
		audio.Stop();
		audio.PlayOneShot (audio_finish);
		
		yield return new WaitForSeconds (1);
		
		// Ends the round the same way as a win but always offers a restart.
		Instantiate (scoretable_restart);
	}

	//Score
	public virtual IEnumerator Score () {
		// The check runs once before the wait, so the points are still added half a second later
		// even if play stops meanwhile. Controller.times multiplies them, so times 2 gives 200.
		if ((Controller.canPlay == true) && (crashed == false)) {
			audio.PlayOneShot (audio_score);
			Instantiate (score_medium);
			yield return new WaitForSeconds (0.5f);
			Controller.score += 100 * Controller.times;
		}
	}

	//PowerUp
	public virtual void PowerUp () {
		if ((Controller.canPlay == true) && (crashed == false)) {
			
			////////////////////////////////////////////////////////////
			// Audio
			audio.PlayOneShot (audio_powerup);
			
			////////////////////////////////////////////////////////////
			// Effect
			GameObject effectObject = (GameObject)Instantiate(effect_powerup);
			// Parenting to the handle makes the effect follow the moving rig.
			effectObject.transform.position = transform.position;
			effectObject.transform.parent = transform;
		}
	}

	//Challenger_Surpass
	public virtual IEnumerator Challenger_Surpass () {
		if ((Controller.canPlay == true) && (crashed == false)) {
			audio.PlayOneShot (audio_surpass);
			
			Instantiate (score_big);
			yield return new WaitForSeconds (0.5f);
			// Passing a challenger is worth ten times a normal surpass: 1000 per Controller.times.
			Controller.score += 1000 * Controller.times;
		}
	}

	//Surpass
	public virtual IEnumerator Surpass () {
		if ((Controller.canPlay == true) && (crashed == false)) {
			audio.PlayOneShot (audio_surpass);
			
			Instantiate (score_medium);
			yield return new WaitForSeconds (0.5f);
			Controller.score += 100 * Controller.times;
		}
	}

	//Accelerate
	public virtual void Accelerate () {
		// Only the touch state is recorded here; neither this method nor NotAccelerate changes
		// speed.
		if ((Controller.canPlay == true) && (crashed == false)) { touch = true; }
	}

	//NotAccelerate
	public virtual void NotAccelerate () {
		if ((Controller.canPlay == true) && (crashed == false)) { touch = false; }
	}

	//Look
	public virtual IEnumerator Look () {
		if ((Controller.canPlay == true) && (crashed == false)) {
			looking = true;
			// The two waits keep looking true for two seconds in total.
			yield return new WaitForSeconds (1);
			yield return new WaitForSeconds (1);
			looking = false;
		}
	}

	//NoFuel
	public virtual IEnumerator NoFuel () {
		// Unlike Crash, this runs without checking canPlay and leaves speed and crashed as they
		// are. The restart table appears only if the round has not already finished.
		GameObject effectObject = (GameObject)Instantiate(effect_crash);
		effectObject.transform.position = transform.position;
		Controller.canPlay = false;
		
		yield return new WaitForSeconds (1);
		
		if (Controller.finished == false) { Instantiate (scoretable_restart); }
	}

	//Crash
	public virtual IEnumerator Crash () {
		// Only the first call during play does anything, because the call clears canPlay. Setting
		// speed to 0 and crashed to true stops forward motion and steering in Update.
		if (Controller.canPlay == true) {
			audio.Stop();
			
			// Velocity
			speed = 0;
			
			// GameObject Crash
			GameObject effectObject = (GameObject)Instantiate(effect_crash);
			effectObject.transform.position = transform.position;
			
			//Player Control
			Controller.canPlay = false;
			crashed = true;
			
			// Audio
			audio.PlayOneShot (audio_crash);
			
			yield return new WaitForSeconds (1);
			
			if (Controller.finished == false) { Instantiate (scoretable_restart); }
		}
	}

}
