/*
 * Keeps this object at a fixed offset from the object named Player on each axis whose flag is set.
 * It uses LateUpdate so that it moves after the player's updates that frame.
 */
using UnityEngine;

public class FollowPlayer : MonoBehaviour {
	
	// Use this for initialization
	
	public GameObject Player;
	public float xDistance = 10;
	public float yDistance = 10;
	public float zDistance = 10;
	
	public bool x;
	public bool y;
	public bool z;
	
	
	void Start () {
		Player = GameObject.Find("Player");
	}
	
	// Update is called once per frame
	void LateUpdate () {
		
		// While Player_Handle.crashed is true nothing is updated, so the object stays where it was
		// on the last frame before the crash.
		if(!Player_Handle.crashed){
			
			if (x == true) {
				Vector3 pos = transform.position;
				pos.x = (Player.transform.position.x) + xDistance;
				transform.position = pos;
			}
			
			if (y == true) {
				Vector3 pos = transform.position;
				pos.y = (Player.transform.position.y) + yDistance;
				transform.position = pos;
			}
			
			if (z == true) {
				
				
				Vector3 pos = transform.position;
				pos.z = (Player.transform.position.z) + zDistance ;
				transform.position = pos;
			}
		}
	}
}
