/*
 * Keeps the camera distance units behind the target, easing its yaw and its height toward the
 * target's values each frame, then aims it at the target. The work runs in LateUpdate, so it reads
 * the target after every Update has moved it.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu ("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour {

public Transform target;

public float distance;

public float height;

public float heightDamping;

public float rotationDamping;

public SmoothFollow () {
distance = 10.0f;
height = 5.0f;
heightDamping = 2.0f;
rotationDamping = 3.0f;
}

public virtual void Update () {
	}

public virtual void LateUpdate () {
		if (!target) {
			
			return;
		}
		
		float wantedRotationAngle = target.eulerAngles.y;
		float wantedHeight = target.position.y + height;
		
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		// Damping times deltaTime is the fraction of the gap closed per frame; at 3 and 60 frames
		// per second, that is 5%. LerpAngle takes the shorter way across 360.
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
		Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		transform.position = target.position;
		// Steps back opposite the eased yaw's forward; the Y this gives is replaced just below by
		// the eased height.
		transform.position -= currentRotation * Vector3.forward * distance;
		Vector3 position = transform.position;
		position.y = currentHeight;
		transform.position = position;
		transform.LookAt (target);
}
}
