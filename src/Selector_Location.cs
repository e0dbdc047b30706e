/*
 * Draws a button at the slot of the current Controller.level and forwards each click as a Button
 * message to the components on the same GameObject. Update moves only the landscape position, so
 * the portrait rectangle keeps whatever values the inspector gave it.
 */
using System;using UnityEngine;public class Selector_Location : MonoBehaviour {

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
public bool button = true;

 void  OnGUI ()
{
GUI.depth = depth;
GUI.skin = guiSkin;
// Reference-space scale: on a 3840-wide screen h is 2, so a slot at x 168 is drawn at 336.
float h = Screen.width / native_width;
float v = Screen.height / native_height;
GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(h, v, 1));
if (button == true) if ((Screen.width == 800) || (Screen.orientation == ScreenOrientation.LandscapeLeft) || (Screen.orientation == ScreenOrientation.LandscapeLeft) || (Screen.orientation == ScreenOrientation.LandscapeRight)) { if(GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),"",style_1))
{
// DontRequireReceiver keeps a click from raising an error when nothing on this object handles
// Button.
SendMessage("Button", SendMessageOptions.DontRequireReceiver);
}
}
 else if (GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),"",style_1)) {
SendMessage("Button", SendMessageOptions.DontRequireReceiver);
}
}
void  Update ()
{
// Landscape slots form two rows. Levels 1–5 run across y 184.5. Levels 6–8 run across y 637 and
// reuse the first three x values, so level 6 sits under level 1. A level outside 1–8 keeps the
// last position.
if (Controller.level == 1) {
xPositionLandScape = 10.36f;
yPositionLandScape = 184.5f;
}
if (Controller.level == 2) {
xPositionLandScape = 168;
yPositionLandScape = 184.5f;
}
if (Controller.level == 3) {
xPositionLandScape = 328.16f;
yPositionLandScape = 184.5f;
}
if (Controller.level == 4) {
xPositionLandScape = 487;
yPositionLandScape = 184.5f;
}
if (Controller.level == 5) {
xPositionLandScape = 645.01f;
yPositionLandScape = 184.5f;
}
if (Controller.level == 6) {
xPositionLandScape = 10.36f;
yPositionLandScape = 637;
}
if (Controller.level == 7) {
xPositionLandScape = 168;
yPositionLandScape = 637;
}
if (Controller.level == 8) {
xPositionLandScape = 328.16f;
yPositionLandScape = 637;
}
}
}
