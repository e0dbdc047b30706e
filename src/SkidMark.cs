/*
 * Moves the object backward along world Z at a fixed 10 units per second.
 */
using UnityEngine;


[System.Serializable]
public class SkidMark : MonoBehaviour {

public virtual void Start () {
	}

public virtual void Update () {
		Vector3 position = transform.position;
		position.z = transform.position.z - 10 * Time.deltaTime;
		transform.position = position;
	}
}
