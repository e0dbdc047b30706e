/*
 * While Controller.canPlay is true, sets the X Euler angle each frame to a random whole degree
 * from 299 to 313.
 */
using UnityEngine;

[System.Serializable]
public class RotateWheels : MonoBehaviour {

public virtual void Update () {
		if (Controller.canPlay == true) {
			
			int randomAngle = Random.Range(299, 314);
			Vector3 euler = transform.eulerAngles;
			euler.x = randomAngle;
			transform.eulerAngles = euler;
		}
}
}
