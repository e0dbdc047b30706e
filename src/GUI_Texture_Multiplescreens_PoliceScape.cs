/*
 * Draws a scaled GUI button whose landscape x slides between its inspector position and x = 3000.
 * It slides in while play is on, the player has not crashed and Controller.police is true, and out
 * otherwise. Start stores the target and parks the button, and Update moves it each frame. OnGUI
 * then draws it at the current x and turns a click into a Button message.
 */
using UnityEngine;

[System.Serializable]
public class GUI_Texture_Multiplescreens_PoliceScape : MonoBehaviour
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
    public float start_x;
    public float disabled_x = 3000;
    public virtual void Start()
    {
        // The inspector value becomes the slide-in target. The button starts at 3000, past the
        // default native width, and disabled_x is reset to 3000 whatever the inspector set.
        start_x = xPositionLandScape;
        disabled_x = 3000;
        xPositionLandScape = disabled_x;
    }
    public virtual void OnGUI()
    {
        GUI.depth = depth;
        GUI.skin = guiSkin;
        float rx = Screen.width/native_width;
        float ry = Screen.height/native_height;
        GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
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
        // The slide-in needs all three conditions. If any of them fails, for example when police
        // becomes false, the button slides back out.
        if(Controller.canPlay == true && Player_Handle.crashed == false && Controller.police == true)
        {
            if(xPositionLandScape > start_x)
            {
                // The step is 4000 units per second times the frame time, about 66.7 units per
                // frame at 60 fps. There is no clamp, so the final position can overshoot the
                // bound by up to one step.
                xPositionLandScape = xPositionLandScape - 4000 * Time.deltaTime;
            }
        }
        else
        {
            if(xPositionLandScape < disabled_x)
            {
                xPositionLandScape = xPositionLandScape + 4000 * Time.deltaTime;
            }
        }
    }
}
