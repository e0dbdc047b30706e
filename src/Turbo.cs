using UnityEngine;

[System.Serializable]
public class Turbo : MonoBehaviour {

// Use this for initialization
public void Start () {
	// Starts hidden so the flame never shows before the first Update check.
	renderer.enabled = false;
}

// Update is called once per frame
public void Update () {

	// All three flags must be true at once; if any one is false, the flame is hidden.
	if (Controller.canPlay == true && Player_Handle.turbo == true && Turbo_Controller.turbo_available == true) {	
		if (Controller.canPlay == true) {
		renderer.enabled = true;
		}
	
	}

	else {
	renderer.enabled = false;
	}
	}
}
