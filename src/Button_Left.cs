/*
 * Draws a hold-to-steer-left button scaled from a 1920x1080 layout, and raises
 * Player_Handle.turning_left while it is held, as long as Controller.canPlay is true. The flag is
 * set from OnGUI on every pass the button reports pressed, and cleared in Update when the primary
 * mouse button is released.
 */
using UnityEngine;

[System.Serializable]
public class Button_Left : MonoBehaviour {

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
public static bool turning_Left;

public bool button =true;
public bool canAct =true;


public void OnGUI () {

	GUI.depth = depth;
	GUI.skin = guiSkin;

	float rx = Screen.width / native_width;
    float ry = Screen.height / native_height;
    GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
    
    
		// A screen exactly 800 pixels wide uses the landscape rect whatever its orientation.
		// Otherwise the orientation picks between the landscape and portrait rects.
		if(Screen.width  == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft
			|| Screen.orientation == ScreenOrientation.LandscapeRight){
			if (GUI.RepeatButton (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "" ,style_1)){
				Button();
			}
		}
		else{
			// RepeatButton returns true on each GUI pass while held, so Button runs repeatedly
			// during a hold, not once per tap.
			if (GUI.RepeatButton (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "",style_1)){
			 	Button();
			}
		}
		
	  
}

public void Button () {

	if(Controller.canPlay == true){
	Player_Handle.turning_left = true;
	}
}

public void Update(){
	if(Input.GetMouseButton(0) == false){
	Player_Handle.turning_left = false;
	}
}
					
}
