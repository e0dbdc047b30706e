/*
 * Draws one text-less button in a 1920x1080 virtual layout scaled to the real screen, and loads
 * the scene named Level_01 when pressed. Each frame OnGUI picks a landscape or portrait rectangle,
 * and Button is virtual so a subclass can replace the action.
 */
using UnityEngine;
using System;

[Serializable]
public class Selection_Button_Next_GUI : MonoBehaviour
{
	public float native_width = 1920;
	public float native_height = 1080;
	public float xPositionPortrait = 1;
	public float yPositionPortrait = 1;
	public float xSizePortrait = 1;
	public float ySizePortrait = 1;
	public float xPositionLandScape = 1;
	public float yPositionLandScape = 1;
	public float xSizeLandScape = 1;
	public float ySizeLandScape = 1;
	public GUISkin guiSkin;
	public GUIStyle style_1;
	public int depth = 1;
	public bool buttonActive = true;
	public void OnGUI ()
	{

		GUI.depth = depth;
		GUI.skin = guiSkin;

		// Scale factors map the virtual layout to pixels; e.g. a 960x540 screen gives 0.5 and 0.5,
		// so a rect at x 100 draws at pixel 50.
		float Width = Screen.width / native_width;
		float Height = Screen.height / native_height;

		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (Width, Height, 1));

		// A width of exactly 800 counts as landscape whatever the orientation; buttonActive only
		// hides the portrait button, never the landscape one.
		if (((Screen.width == 800)) || ((Screen.orientation) == ScreenOrientation.Landscape) || ((Screen.orientation) == ScreenOrientation.LandscapeLeft) || ((Screen.orientation) == ScreenOrientation.LandscapeRight)) {
            if (GUI.Button (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1))
                Button ();
		} else if (buttonActive == true) {
            if (GUI.Button (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1))
                Button ();
		}
	}

	public virtual void Button ()
	{
        Application.LoadLevel("Level_01");
	}
}
