using UnityEngine;

[System.Serializable]
public class Brake_Light : MonoBehaviour {

// Update is called once per frame
public void Update () {
	// Follows Player_Handle.braking every frame, so the light is shown only while braking.
	if (Player_Handle.braking == false)
	{
	renderer.enabled = false;
	}
	if (Player_Handle.braking == true)
	{	
	renderer.enabled = true;
	}
	}
}
