/*
 * Shows a hold-to-boost button scaled from a 1920x1080 layout that sets Player_Handle.turbo and
 * plays the turbo sound while held. Button requires Controller.canPlay, canAct and
 * Turbo_Controller.turbo_available. Update undoes everything once the primary mouse button is up.
 * The canplay field links the two methods: it lets the sound start only on the first pass of a
 * hold and is rearmed on release.
 */
using UnityEngine;

[System.Serializable]
public class Button_Turbo : MonoBehaviour {

public float native_width =1920;
public float native_height =1080;
public float xPositionPortrait =1;
public float yPositionPortrait =1;
public float xSizePortrait =1;
public float ySizePortrait =1;
public float xPositionLandScape =1;
public float yPositionLandScape =1;
public float xSizeLandScape =1;
public float ySizeLandScape =1;
public GUISkin guiSkin;
public GUIStyle style_1;

public int depth =1;
[System.NonSerialized]
public static bool turning_Right;

public bool button =true;
public bool canAct =true;

public bool canplay =true;

public void OnGUI () {

	GUI.depth = depth;
	GUI.skin = guiSkin;

	float rx = Screen.width / native_width;
    float ry = Screen.height / native_height;
    GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
    
    
		if(Screen.width  == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft
			|| Screen.orientation == ScreenOrientation.LandscapeRight){
			if (GUI.RepeatButton (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "" ,style_1)){
				Button();
			}
		}
		else{
			if (GUI.RepeatButton (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "",style_1)){
			 	Button();
			}
		}
		
	  
}



public void Button () {

	if(Controller.canPlay == true && canAct == true && Turbo_Controller.turbo_available == true){
		Player_Handle.turbo = true;
	
		// Without this guard, the clip would restart on every GUI pass and only its first instant
		// would be heard.
		if(canplay == true){
			canplay = false;
		audio.Stop();
		audio.Play();
	}
}
}

public void Update(){
	// Resets canplay, silences the clip and clears turbo on every frame with no press, so the next
	// hold starts the sound afresh.
	if(Input.GetMouseButton(0) == false){
		canplay = true;
	audio.Stop();
	Player_Handle.turbo = false;
	}
}
				
}
