/*
 * Spins the object about one world Euler axis, chosen by the angle string, at rotationSpeed
 * degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class RotateObjects : MonoBehaviour {

public string angle;
public int rotationSpeed;

public RotateObjects () {
rotationSpeed = 160;
}

public virtual void Update () {
		// angle must be exactly "X", "Y" or "Z"; any other value, lowercase included, leaves the
		// object still.
		if (angle == "X") {
			
			Vector3 eulerX = transform.eulerAngles;
			// At the default 160 and 60 frames per second, about 2.67 degrees are added per frame.
			eulerX.x = transform.eulerAngles.x + rotationSpeed * Time.deltaTime;
			transform.eulerAngles = eulerX;
		}
		
		if (angle == "Y") {
			
			Vector3 eulerY = transform.eulerAngles;
			eulerY.y = transform.eulerAngles.y + rotationSpeed * Time.deltaTime;
			transform.eulerAngles = eulerY;
		}
		
		if (angle == "Z") {
			
			Vector3 eulerZ = transform.eulerAngles;
			eulerZ.z = transform.eulerAngles.z + rotationSpeed * Time.deltaTime;
			transform.eulerAngles = eulerZ;
		}
}
}
