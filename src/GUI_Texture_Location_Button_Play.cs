/*
 * Draws an unlabeled GUI button, styled by style_1, in a fixed native coordinate space. When it is
 * clicked, the script sends a Button message to its own GameObject, and Button methods such as the
 * one in Button_Play react to it. On each OnGUI pass the GUI is rescaled to the screen, and then
 * the landscape or portrait rectangle is chosen.
 */
using UnityEngine;

[System.Serializable]
public class GUI_Texture_Location_Button_Play : MonoBehaviour
{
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
    public virtual void OnGUI()
    {
        GUI.depth = depth;
        GUI.skin = guiSkin;
        // Scale factors map native units to pixels: on a 1280x720 screen rx = ry = 1280/1920 ≈
        // 0.667, so a rect at x = 960 draws at pixel 640.
        float rx = Screen.width/native_width;
        float ry = Screen.height/native_height;
        GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
        // The else below belongs to the inner orientation check, so when button is false neither
        // rectangle is drawn. An 800-pixel-wide screen always gets the landscape layout.
        if(button == true)
        if(Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
        {
            if( GUI.Button( new Rect( xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape ), "", style_1  ))
            this.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            if( GUI.Button( new Rect( xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait ), "", style_1  ))
            this.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
        }
    }
    public virtual void Update()
    {
    }
}
