/*
 * Draws the current Controller.controls text in a box on every GUI pass. Layout happens in a
 * 1920×1080 reference space scaled to the screen, with separate landscape and portrait rectangles.
 */
using System;using UnityEngine;public class Config_Info_Controls : MonoBehaviour {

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
public string text;

 void  OnGUI ()
{
GUI.depth = depth;
GUI.skin = guiSkin;
// Per-axis scale: a 960-pixel-wide screen gives h = 960 / 1920 = 0.5, so a box at reference x 100
// lands at x 50.
float h = Screen.width / native_width;
float v = Screen.height / native_height;
GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(h, v, 1));
text = Controller.controls;
// A screen exactly 800 pixels wide uses the landscape rectangle whatever its orientation.
if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) GUI.Box(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),text,style_1);
 else GUI.Box(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text,style_1);
}
}
