/*
 * Moves the object along world Z at speed units per second each frame.
 */
using UnityEngine;

[System.Serializable]
public class Objects_Speed : MonoBehaviour {

public float speed;

public Objects_Speed () {
speed = 20;
}

public virtual void Start () {
// Start replaces both the constructor's 20 and any Inspector value, so the object always moves at
// 10.
speed = 10;
}

public virtual void Update () {
Vector3 position = transform.position;
position.z = transform.position.z + speed * Time.deltaTime;
transform.position = position;
}
}
