/*
 * Picks one of three x positions at random on start and reapplies it to the local x every frame.
 */
using UnityEngine;

public class ChangePosition : MonoBehaviour {
	
	public int position = 2;
	public float position_01;
	public float position_02;
	public float position_03;
	
	void Start () {
		// Int Random.Range excludes its upper bound, so this yields 1, 2 or 3, matching the three
		// branches below.
		position = Random.Range(1, 4);
	}

	// Update is called once per frame
	void Update () {
		if(position == 1){
			Vector3 pos = transform.localPosition;
			pos.x = position_01;
			transform.localPosition = pos;
		}
		if(position == 2){
			Vector3 pos = transform.localPosition;
			pos.x = position_02;
			transform.localPosition = pos;
		}
		if(position == 3){
			Vector3 pos = transform.localPosition;
			pos.x = position_03;
			transform.localPosition = pos;
		}

	}
}
