/*
 * Flashes a clickable warning button while Fuel_Controller.lowFuel is set, drawn in a 1920x1080
 * virtual layout scaled to the screen. A coroutine started in Start flips warning every 0.4
 * seconds, and OnGUI draws the button only while warning is true, giving a blink of 0.4 s on and
 * 0.4 s off. A press sends a Button message to the same GameObject.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class WarningLowFuel : MonoBehaviour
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
	/// <summary>
	/// Blink phase set by the Warning coroutine; false hides the button for that frame.
	/// </summary>
	public bool warning ;

	public void Start ()
	{
		StartCoroutine (Warning ());
	}

	public void OnGUI ()
	{

		GUI.depth = depth;
		GUI.skin = guiSkin;

		float Width = Screen.width / native_width;
		float Height = Screen.height / native_height;

		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (Width, Height, 1));

		if (warning == true) {
			if (((Screen.width == 800)) || ((Screen.orientation) == ScreenOrientation.Landscape) || ((Screen.orientation) == ScreenOrientation.LandscapeLeft) || ((Screen.orientation) == ScreenOrientation.LandscapeRight)) {
				if (GUI.Button (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1)) SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
			} else {
				if (GUI.Button (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1)) SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	public virtual IEnumerator Warning ()
	{
		for (;;) {

			yield return new WaitForSeconds (0.4f);
			// Once fuel is no longer low, warning is forced false at the next tick so the blink
			// stops in the hidden phase.
			if (Fuel_Controller.lowFuel == true) {
				if (warning == true)
					warning = false;
				else
					warning = true;
			} else
				warning = false;
		}

	}
}
