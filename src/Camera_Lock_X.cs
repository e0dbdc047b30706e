/*
 * Each frame, pins this object's world X position to 2 and leaves Y and Z as they are.
 */
using UnityEngine;

[System.Serializable]
public class Camera_Lock_X : MonoBehaviour {

public virtual void Start () {
	}

public virtual void Update () {
		Vector3 position = transform.position;
		position.x = 2;
		transform.position = position;
}
}
