using UnityEngine;

[System.Serializable]
public class HeadLights : MonoBehaviour {

// Update is called once per frame
public void Update () {

	// Headlights are switched off while crashed and switched back on once crashed clears.
	if (Player_Handle.crashed == true) {
	renderer.enabled = false;
	}
	if (Player_Handle.crashed == false) {
	renderer.enabled = true;
	}
	}
}
