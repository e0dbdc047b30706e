/*
 * Loads the saved wheel choice and size, spawns the matching wheel prefab as a child with its x
 * scale set to wheel_size, and saves both values. Because wheel_size is static, every Player_Wheel
 * shares it. Each frame handles queued rebuilds and scales this transform to 0.9 on x and
 * wheel_size on y and z.
 */
using UnityEngine;

[System.Serializable]
public class Player_Wheel : MonoBehaviour {

	// Player 						///////////////////
	public GameObject[] 	wheel_obj;
	
	// Scale							///////////////////
	public bool R = true;
	public bool front = false;

	// Selection 					///////////////////
	[System.NonSerialized]  public static int 	wheel = 1;
	[System.NonSerialized]  public static int	wheel_update;

	// Sizes						///////////////////
	[System.NonSerialized]  public static float wheel_size = 1;
	public float wheel_size_min = 1;
	public float wheel_size_max = 1;
	
	//Start
	public virtual void Start () {
		wheel = PlayerPrefs.GetInt ("wheel");
		wheel_size = PlayerPrefs.GetFloat ("wheel_size");
		if (wheel == 0) { wheel = 1; }
		// Unsaved values read as 0, so they default to the first wheel and a size of 1.
		if (wheel_size == 0) { wheel_size = 1; }
		WheelUpdate();
	}

	//WheelUpdate
	public virtual void WheelUpdate () {
		if (R == true) {

			// wheel is 1-based, so wheel 2 spawns wheel_obj[1].
			var instance = (GameObject)Instantiate(wheel_obj[(wheel-1)]);
			
			// SCALE ALL AXIS
			float dispX = wheel_size;
			instance.transform.localScale = new Vector3 (dispX, instance.transform.localScale.y, instance.transform.localScale.z);
			
			instance.transform.position = transform.position;
			instance.transform.rotation = transform.rotation;
			instance.transform.parent = transform;
		}
		else {
			var instance = (GameObject)Instantiate (wheel_obj [(wheel - 1)]);
			
			// SCALE ALL AXIS
			float dispX = wheel_size;
			instance.transform.localScale = new Vector3 (dispX, instance.transform.localScale.y, instance.transform.localScale.z);
			
			instance.transform.position = transform.position;
			instance.transform.rotation = transform.rotation;
			instance.transform.parent = transform;
		}
		PlayerPrefs.SetInt ("wheel", wheel);
		PlayerPrefs.SetFloat ("wheel_size", wheel_size);
	}

	//Update
	public virtual void Update () {
		
		if (wheel_update > 0) { wheel_update--; WheelUpdate(); }
		
		// TRANSFORMA EM FUNÇÃO DA ESCOLHA
		float dispX = 0.9f;
		// x stays at 0.9 whatever the size; only y and z follow wheel_size.
		transform.localScale = new Vector3 (dispX, transform.localScale.y,transform.localScale.z);
		float dispY = wheel_size;
		transform.localScale = new Vector3 (transform.localScale.x, dispY,transform.localScale.z);
		float dispZ = wheel_size;
		transform.localScale = new Vector3 (transform.localScale.x,transform.localScale.y, dispZ);

		// A size above 1.328 is reset to 1.04. Player_Moto_Selection.height is set to match, and
		// both values are saved.
		if (wheel_size > 1.328f) { wheel_size = 1.04f; Player_Moto_Selection.height = -0.08087275f; PlayerPrefs.SetFloat ("wheel_size", wheel_size); PlayerPrefs.SetFloat ("Player_Moto_Selection", Player_Moto_Selection.height); }
		
	}

}
