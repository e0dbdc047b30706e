using UnityEngine;

[System.Serializable]
public class Shadow : MonoBehaviour {

// Use this for initialization
public void Start () {
	}

// Update is called once per frame
public void Update () {
	Vector3 angles = transform.eulerAngles;
	// Clears pitch and roll but keeps yaw, so the shadow stays flat while turning with its parent.
	angles.x = 0;
	transform.eulerAngles = angles;
	angles = transform.eulerAngles;
	angles.z = 0;
	transform.eulerAngles = angles;

	}
}
