/*
 * Drives a spawned wheel model. In scene index 2 it sets a random x angle from 1 to 89 each frame,
 * and it destroys itself once Selection_Button_Wheel.destroy_wheels is set.
 */
using UnityEngine;

[System.Serializable]
public class Wheels_obj : MonoBehaviour {

	public float rotation = 4;
	public int destroy;

	//Update
	public virtual void Update () {
		
		// Scape Acceleration
		if (Application.loadedLevel == 2) { float angleX = Random.Range (1, 90); transform.eulerAngles = new Vector3 (angleX,transform.eulerAngles.y, transform.eulerAngles.z); }

		// DESTROI OBJETO
		if (Selection_Button_Wheel.destroy_wheels == true) { Destroy (gameObject); }
		
		// AJUSTA A RODA
		float dispX = -transform.parent.localScale.x / 1;
		// The scale is derived from the parent, so the object needs one. A parent scale of (0.9,
		// 1.2, 1.2) gives (-0.9, 0.75, 0.75), with x mirrored and y and z divided by 1.6.
		transform.localScale = new Vector3 (dispX, transform.localScale.y,transform.localScale.z);
		float dispY = transform.parent.localScale.y / 1.6f;
		transform.localScale = new Vector3 (transform.localScale.x, dispY,transform.localScale.z);
		float dispZ = transform.parent.localScale.z / 1.6f;
		transform.localScale = new Vector3 (transform.localScale.x,transform.localScale.y, dispZ);
		
	}
}
