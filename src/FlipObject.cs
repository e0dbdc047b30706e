/*
 * On start, with even odds from Random.Range(1, 3), sets local x scale to -1, mirroring the
 * object.
 */
using UnityEngine;

public class FlipObject : MonoBehaviour {
	
	// Use this for initialization
	
	void Start () {
		if (Random.Range(1, 3) == 1) {
			
			Vector3 scale = transform.localScale;
			scale.x = -1;
			transform.localScale = scale;

			
		}
	}
}
