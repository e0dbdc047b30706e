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

	bool im = true;

	// All three flags must be true at once; if any one is false, the flame is hidden.
	if (Controller.canPlay == im && Player_Handle.turbo == im && Turbo_Controller.turbo_available == im) {	
		if (Controller.canPlay == im) {
		renderer.enabled = true;
		}
	
	}

	else {
	renderer.enabled = false;
	}
	}
}
