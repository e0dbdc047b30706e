/*
 * Slides the object along world x at 4 units per second, driven by Controller.Player_speed:
 * leftward while the speed is 40 or less, rightward above 40.
 */
using UnityEngine;

public class Controller_HighSpeed_Holder : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
			 
	}
	
	// Update is called once per frame
	void Update () {
		if (Controller.Player_speed <= 40) {
			
			if(transform.position.x > -0.4f){
				Vector3 pos = transform.position;
				pos.x = transform.position.x - 4 * Time.deltaTime;
				transform.position = pos;
			}
			
		} else {
			if(transform.position.x < 0.5f){
				Vector3 pos = transform.position;
				pos.x = transform.position.x + 4 * Time.deltaTime;
				transform.position = pos;
			}
			
			// A rightward step can overshoot, so x is snapped back to 0.5; the leftward branch has
			// no such clamp and may stop slightly below -0.4.
			if(transform.position.x > 0.5f){
				Vector3 pos = transform.position;
				pos.x = 0.5f;
				transform.position = pos;
			}
		}
	}
}
