/*
 * Draws a GUI button labelled with the static position number, laid out in a 1920x1080 design
 * space and scaled to the screen. It uses the landscape rectangle when the screen is 800 pixels
 * wide or in landscape orientation, and the portrait one otherwise. A click sends "Button" to this
 * GameObject's components. Because position is static, every instance shows and resets the same
 * value.
 */
using System;
using UnityEngine;
[Serializable]
public class Position_Controller : MonoBehaviour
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

	public string text;

	/// <summary>
	/// The value is shared by all instances and by any code that writes
	/// Position_Controller.position.
	/// </summary>
	[NonSerialized]
	public static int position = 50;

	public float start_x;

	public float disabled_x;

	public Position_Controller()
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
		disabled_x = 3000f;
	}

	public virtual void Start()
	{
		// Each instance's Start sets the shared value back to 50, so a value written before this
		// object starts is overwritten.
		position = 50;
	}

	public virtual void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(rx, ry, 1f));
		// An 800-pixel-wide screen takes the landscape rectangle even in portrait orientation.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1))
			{
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
		else if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1))
		{
			SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		}
	}

	public virtual void Update()
	{
		// The label is rebuilt every frame, so a change to position shows on the next GUI pass.
		text = position.ToString();
	}
}
