/*
 * Draws a hold-to-brake on-screen button laid out in 1920x1080 design units, and keeps
 * Player_Handle.braking true while the button is held and play is allowed. OnGUI sets the flag on
 * each GUI pass in which the button reports pressed. Update clears it once the primary mouse
 * button is up, so the flag depends on both methods running.
 */
using UnityEngine;

[System.Serializable]
public class Button_Braking : MonoBehaviour {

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


public void OnGUI () {

	GUI.depth = depth;
	GUI.skin = guiSkin;

	// Scale factors from design units to real pixels. On a 960x540 screen both are 0.5, so a rect
	// at x 400 draws at x 200.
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

	// Both Controller.canPlay and this component's canAct must be true for the brake flag to be
	// raised.
	if(Controller.canPlay == true && canAct == true){
	Player_Handle.braking = true;
	}
}

public void Update(){
	// Runs every frame, so braking drops on the first frame with no press anywhere on screen.
	if(Input.GetMouseButton(0) == false){
	Player_Handle.braking = false;
	}
}
					
}
