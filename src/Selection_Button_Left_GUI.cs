/*
 * Draws a scaled GUI button and forwards each click as a Button message to the components on its
 * own GameObject. Update hides the button while Controller.Player is 1 or lower.
 */
using System;using UnityEngine;public class Selection_Button_Left_GUI : MonoBehaviour {

public float native_width = 1920;
public float native_height = 1080;
public float xPositionPortrait = 1f;
public float yPositionPortrait = 1f;
public float xSizePortrait = 1f;
public float ySizePortrait = 1f;
public float xPositionLandScape = 1f;
public float yPositionLandScape = 1f;
public float xSizeLandScape = 1f;
public float ySizeLandScape = 1f;
public GUISkin guiSkin;
public GUIStyle style_1;
public int depth = 1;
public bool buttonActive = true;

 void  OnGUI ()
{
GUI.depth = depth;
GUI.skin = guiSkin;
float h = Screen.width / native_width;
float v = Screen.height / native_height;
GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(h, v, 1));
// The else pairs with the orientation test, so the portrait button also appears only while
// buttonActive is true.
if (buttonActive == true) if ((Screen.width == 800) || (Screen.orientation == ScreenOrientation.LandscapeLeft) || (Screen.orientation == ScreenOrientation.LandscapeLeft) || (Screen.orientation == ScreenOrientation.LandscapeRight)) { if(GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),"",style_1))
{
// DontRequireReceiver lets a click pass without error when no component here has a Button method.
SendMessage("Button", SendMessageOptions.DontRequireReceiver);
}
}
 else if (GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),"",style_1)) {
SendMessage("Button", SendMessageOptions.DontRequireReceiver);
}
}
void  Update ()
{
// Together these two tests cover every integer: Player 2 and above shows the button, while 1, 0 or
// negative hides it.
if (Controller.Player > 1) buttonActive = true;
if (Controller.Player < 2) buttonActive = false;
}
}
