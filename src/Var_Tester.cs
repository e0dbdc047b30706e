/*
 * Sets the GUI depth and skin on each OnGUI pass. It then scales GUI drawing from a native_width
 * by native_height design size, 1920 by 1080 by default, to the current screen.
 */
using UnityEngine;

[System.Serializable]
public class Var_Tester : MonoBehaviour {

public float native_width;
public float native_height;
public float xPositionPortrait;
public float yPositionPortrait;
public float xSizePortrait;
public float ySizePortrait;
public float xPositionLandScape;
public float yPositionLandScape;
public float xSizeLandScape;
public float ySizeLandScape;
public GUISkin guiSkin;
public GUIStyle style_1;
public int depth;
public string text;

public Var_Tester () {
native_width = 1920;
native_height = 1080;
xPositionPortrait = 1;
yPositionPortrait = 1;
xSizePortrait = 1;
ySizePortrait = 1;
xPositionLandScape = 1;
yPositionLandScape = 1;
xSizeLandScape = 1;
ySizeLandScape = 1;
depth = 1;
}

public virtual void OnGUI () {
	GUI.depth = depth;
	GUI.skin=guiSkin;
	// An int divided by a float yields a float ratio; at 1280 by 720 both ratios are 2/3.
	var rx = Screen.width / native_width;
	var ry = Screen.height / native_height;
	
	// The matrix only scales, with no offset or rotation. When rx and ry differ, the aspect ratio
	// is stretched.
	GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(rx, ry, 1));
	}

public virtual void Update () {
}
}
