/*
 * Draws a GUI button with no label, laid out in a 1920x1080 design space and scaled to the real
 * screen. It uses the landscape rectangle when the screen is 800 pixels wide or in landscape
 * orientation, and the portrait one otherwise. A click sends "Button" to this GameObject's
 * components. At start the landscape x is moved to -1000, and after 0.2 seconds Update slides it
 * back to its configured value.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class GUI_Texture_Info : MonoBehaviour
{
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

	public float start_x;

	public bool start;

	public GUI_Texture_Info()
	{
		native_width = 1920f;
		native_height = 1080f;
		xPositionPortrait = 1f;
		yPositionPortrait = 1f;
		xSizePortrait = 1f;
		ySizePortrait = 1f;
		xPositionLandScape = 1f;
		yPositionLandScape = 1f;
		xSizeLandScape = 1f;
		ySizeLandScape = 1f;
		depth = 1;
	}

	public virtual IEnumerator Start()
	{
		// start_x keeps the configured x, so Update knows where the slide ends.
		start_x = xPositionLandScape;
		xPositionLandScape = -1000f;
		yield return new WaitForSeconds(0.2f);
		start = true;
	}

	public virtual void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// Screen.width is an int but native_width is a float, so this is float division: a screen
		// 1280 pixels wide gives 1280/1920 ≈ 0.667.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(rx, ry, 1f));
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1))
			{
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
		else if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1))
		{
			SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		}
	}

	public virtual void Update()
	{
		if (start == true && xPositionLandScape < start_x)
		{
			// At 10000 units per second, a slide from -1000 to a start_x of 500 takes 0.15
			// seconds.
			xPositionLandScape += 10000f * Time.deltaTime;
		}
		// Clamps the overshoot of the last step. This check runs even before start is set, so a
		// start_x below -1000 snaps the button back at once.
		if (xPositionLandScape > start_x)
		{
			xPositionLandScape = start_x;
		}
	}
}
