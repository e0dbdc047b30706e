/*
 * Moves a GUI button to the slot of the current Controller.gameMode, so the button's position
 * marks the selected mode. Update rewrites the position fields every frame. OnGUI then draws the
 * button at the set that matches the orientation, in a 1920×1080 reference space scaled to the
 * screen.
 */
using System;using UnityEngine;public class Selector_GameMode : MonoBehaviour {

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
// Scales reference coordinates to the screen, so the slot positions below are in reference units,
// not pixels.
float h = Screen.width / native_width;
float v = Screen.height / native_height;
GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(h, v, 1));
if (button == true) if ((Screen.width == 800) || (Screen.orientation == ScreenOrientation.LandscapeLeft) || (Screen.orientation == ScreenOrientation.LandscapeLeft) || (Screen.orientation == ScreenOrientation.LandscapeRight)) { if(GUI.Button(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),"",style_1))
{
}
}
 else if (GUI.Button(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),"",style_1)) {
}
}
void  Update ()
{
// Portrait slots form a two-by-two grid: modes 1 and 2 on top at y 84.8, modes 3 and 4 below at y
// 621.93. Landscape slots form one row at y 137.6. A gameMode outside 1–4 keeps the last
// positions, and sizes are never touched here. Inspector positions are replaced as soon as
// gameMode is 1–4.
if (Controller.gameMode == 1) {
xPositionPortrait = 37.15f;
yPositionPortrait = 84.8f;
xPositionLandScape = 12.25f;
yPositionLandScape = 137.6f;
}
if (Controller.gameMode == 2) {
xPositionPortrait = 454.9f;
yPositionPortrait = 84.8f;
xPositionLandScape = 211.7f;
yPositionLandScape = 137.6f;
}
if (Controller.gameMode == 3) {
xPositionPortrait = 37.15f;
yPositionPortrait = 621.93f;
xPositionLandScape = 410.76f;
yPositionLandScape = 137.6f;
}
if (Controller.gameMode == 4) {
xPositionPortrait = 453.04f;
yPositionPortrait = 621.93f;
xPositionLandScape = 609.3f;
yPositionLandScape = 137.6f;
}
}
}
