/*
 * Sets the object's world x to centerPosition once at start, keeping y and z.
 */
using UnityEngine;

public class CenterObject : MonoBehaviour {
	
	public float centerPosition = 1;
	// Use this for initialization
	void Start () {
		Vector3 pos = transform.position;
		pos.x = centerPosition;
		transform.position = pos;
	}
}
