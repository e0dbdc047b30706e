/*
 * Holds the vehicle model at a vertical offset picked by a stored height setting. height_number 1
 * to 8 maps to offsets from 0.05 down to -0.02 in steps of 0.01; any other number leaves the
 * offset unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Player_Object : MonoBehaviour {

	// Player Handle    			///////////////////
	public GameObject player;

	// Height
	[System.NonSerialized]  public static float height;
	[System.NonSerialized]  public static int height_number=1;
	
	public float height_min;
	public float height_max;
	
	//Start
	public virtual void Start () {
	    // RENAME OBJECT
		gameObject.transform.name = "Player_Object";
		// With no height saved, the current choice is kept.
		height_number = PlayerPrefs.GetInt ("height", height_number);
	}
	
	//Update
	public virtual void Update () {
		
		// AJUSTA A POSIÇÃO
		float dispY = height;
		// The offset is applied before it is recomputed below, so a new height_number shows up one
		// frame later.
		transform.localPosition = new Vector3 (transform.localPosition.x,dispY,transform.localPosition.z);
		
		// HEIGHT
		if (height_number == 1) { height = 0.05f; }
		if (height_number == 2) { height = 0.04f; }
		if (height_number == 3) { height = 0.03f; }
		if (height_number == 4) { height = 0.02f; }
		if (height_number == 5) { height = 0.01f; }
		if (height_number == 6) { height = 0; }
		if (height_number == 7) { height = -0.01f; }
		if (height_number == 8) { height = -0.02f; }
		
	}

}
