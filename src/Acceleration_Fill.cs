/*
 * Draws an acceleration bar as an empty GUI button laid out in 1920x1080 design coordinates and
 * scaled to the real screen. Update sets the landscape width each frame from the level in
 * Controller.Player. OnGUI then draws the bar with the landscape or the portrait rectangle.
 */
using UnityEngine;
[System.Serializable]
public class Acceleration_Fill : MonoBehaviour   {
	
	public float native_width = 1920;
	public float native_height = 1080;
    public float xPositionPortrait = 1f;
    public float yPositionPortrait  = 1f;
    public float xSizePortrait = 1f;
    public float ySizePortrait = 1f;
    public float xPositionLandScape = 1f;
    public float yPositionLandScape = 1f;
    public float xSizeLandScape = 1f;
    public float ySizeLandScape = 1f;
    public GUISkin guiSkin;
    public GUIStyle style_1;
    public int depth = 1;
	
	
	/// <summary>
	/// Levels 1 to 10 map to widths from 200 to 450. Any other level keeps the last width set,
	/// which starts as the Inspector value.
	/// </summary>
	void Update() {
		if (Controller.Player == 1) 
			xSizeLandScape = 200;
		if (Controller.Player == 2) 
			xSizeLandScape = 260;
		if (Controller.Player == 3) 
			xSizeLandScape = 320;
		if (Controller.Player == 4) 
			xSizeLandScape = 340;
		if (Controller.Player == 5) 
			xSizeLandScape = 360;
		if (Controller.Player == 6) 
			xSizeLandScape = 390;
		if (Controller.Player == 7) 
			xSizeLandScape = 410;
		if (Controller.Player == 8) 
			xSizeLandScape = 430;
		if (Controller.Player == 9) 
			xSizeLandScape = 440;
		if (Controller.Player == 10) 
			xSizeLandScape = 450;
	}
	void OnGUI() {
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// These are the scale factors from design size to screen size. At 1280x720 both are 0.667,
		// so a 450 wide bar draws 300 pixels wide.
		float rx = Screen.width / native_width;
     	float ry = Screen.height / native_height;
     	GUI.matrix = Matrix4x4.TRS( new Vector3(0, 0, 0),
                                Quaternion.identity, new Vector3(rx, ry, 1));
		// A screen exactly 800 pixels wide uses the landscape rectangle whatever its orientation.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft 
		|| Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) {
			
			// The click result is ignored, so the button only displays the bar.
			if(GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),"",style_1)) {
			}
		} else {
			if(GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),"",style_1)) {
			}
		}
		
	}
	
}
