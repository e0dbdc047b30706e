/*
 * Shows Controller.objective as a box label whose rect is written in 1920x1080 units, scaled to
 * the current screen and chosen by orientation.
 */
using UnityEngine;

[System.Serializable]
public class ScoreTable_Info_Objective : MonoBehaviour {
	
	public	float native_width = 	1920;
	public	float native_height = 	1080;
	public	float xPositionPortrait = 1;
	public	float yPositionPortrait = 1;
	public	float xSizePortrait = 	1;
	public	float ySizePortrait = 	1;
	public	float xPositionLandScape = 	1;
	public	float yPositionLandScape = 	1;
	public	float xSizeLandScape = 	1;
	public	float ySizeLandScape = 	1;
	
	public	GUISkin guiSkin;
	public	GUIStyle style_1;
	public	int depth = 1;
	
	public	string text;
	
	public virtual void  OnGUI (){
		
		// GUI Style 
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		// These scale factors turn design units into pixels, so 1280x720 gives about 0.667 per
		// axis and shrinks the authored rect.
		var h = Screen.width / native_width;
		var v = Screen.height / native_height;
		
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(h,v,1)); 
		// The landscape rect is used for either landscape orientation or an 800-pixel-wide screen,
		// and the portrait rect is used otherwise.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft)
			GUI.Box(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1);
		else
			GUI.Box(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1);
		
	}
	
	public virtual void  Update (){
		// The value is reread every frame, so the label follows Controller.objective and shows it
		// with no decimal places.
		text = Controller.objective.ToString("F0");
	}
}
