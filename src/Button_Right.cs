/*
 * Provides a right-turn button drawn through a GUI matrix scaled from a 1920x1080 layout, which
 * keeps Player_Handle.turning_right true while pressed. Button acts only when both
 * Controller.canPlay and this component's canAct are true. Update resets the flag whenever the
 * primary mouse button is not down.
 */
using UnityEngine;

[System.Serializable]
public class Button_Right : MonoBehaviour {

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

	// Float division, since native_width is a float; a 3840-wide screen gives 2.0, doubling every
	// rect.
	float rx = Screen.width / native_width;
    float ry = Screen.height / native_height;
    GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));

 	
		if(Screen.width  == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft
			|| Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight){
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

	if(Controller.canPlay == true && canAct == true){
	Player_Handle.turning_right = true;
	}
}

public void Update(){
	// Releasing anywhere, not just over this button, clears the turn flag.
	if(Input.GetMouseButton(0) == false){
	Player_Handle.turning_right = false;
	}
}
					
}
