/*
 * Draws a top speed bar as an empty GUI button in 1920x1080 design coordinates, with matrix
 * scaling to the actual screen. Each frame, Update sets the landscape width from the level in
 * Controller.Player. OnGUI picks the landscape or portrait rectangle.
 */
using UnityEngine;
[System.Serializable]
public class TopSpeed_Fill : MonoBehaviour  {
	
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
	/// Levels 1 to 10 give widths from 130 to 450. Other values leave the previous width, which
	/// starts as the Inspector setting.
	/// </summary>
	void Update() {
		if (Controller.Player == 1) 
			xSizeLandScape = 130;
		if (Controller.Player == 2) 
			xSizeLandScape = 160;
		if (Controller.Player == 3) 
			xSizeLandScape = 220;
		if (Controller.Player == 4) 
			xSizeLandScape = 280;
		if (Controller.Player == 5) 
			xSizeLandScape = 300;
		if (Controller.Player == 6) 
			xSizeLandScape = 330;
		if (Controller.Player == 7) 
			xSizeLandScape = 350;
		if (Controller.Player == 8) 
			xSizeLandScape = 390;
		if (Controller.Player == 9) 
			xSizeLandScape = 430;
		if (Controller.Player == 10) 
			xSizeLandScape = 450;
	}
	
	void OnGUI() {
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// The division gives a float scale. For example, at 960x540 both factors are 0.5, so a 300
		// wide bar appears 150 pixels wide.
		float rx = Screen.width / native_width;
     	float ry = Screen.height / native_height;
     	GUI.matrix = Matrix4x4.TRS( new Vector3(0, 0, 0),
                                Quaternion.identity, new Vector3(rx, ry, 1));
		// An 800 pixel wide screen always takes the landscape layout.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft 
		|| Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) {
			
			// Nothing runs on click, so the button only shows the bar.
			if(GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),"",style_1)) {
			}
		} else {
			if(GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),"",style_1)) {
			}
		}
		
	}
	
}
