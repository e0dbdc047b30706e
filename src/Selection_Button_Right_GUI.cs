/*
 * Draws a button in a 1920x1080 virtual layout scaled to the screen that, when pressed, sends a
 * Button message to the components on the same GameObject. Start loads the saved Player index into
 * Controller.Player. Update shows the button only while that index is below 8 and saves the index
 * back every frame, so a change made by a Button handler is kept.
 */
using UnityEngine;
using System;

[Serializable]
public class Selection_Button_Right_GUI : MonoBehaviour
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
	public void Start ()
	{
		// Restores the index before the first Update writes it back; with no saved key, GetInt
		// returns 0.
		Controller.Player = PlayerPrefs.GetInt ("Player");
	}

	public void OnGUI ()
	{

		GUI.depth = depth;
		GUI.skin = guiSkin;

		float Width = Screen.width / native_width;
		float Height = Screen.height / native_height;

		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (Width, Height, 1));

        if (buttonActive == true)
        {
            if (((Screen.width == 800)) || ((Screen.orientation) == ScreenOrientation.Landscape) || ((Screen.orientation) == ScreenOrientation.LandscapeLeft) || ((Screen.orientation) == ScreenOrientation.LandscapeRight))
            {
                // DontRequireReceiver lets a press pass silently when no component defines Button.
                if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1))
                    SendMessage("Button", SendMessageOptions.DontRequireReceiver);
            }
            else
            {
                if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1))
                    SendMessage("Button", SendMessageOptions.DontRequireReceiver);
            }
        }
    }

	public void Update ()
	{
		// Indices up to 7 show the button and 8 or more hide it; e.g. Player 7 shows it, 8 hides
		// it.
		if (Controller.Player < 8)
			buttonActive = true;

		if (Controller.Player > 7)
			buttonActive = false;

		PlayerPrefs.SetInt ("Player", Controller.Player);
	}
}
