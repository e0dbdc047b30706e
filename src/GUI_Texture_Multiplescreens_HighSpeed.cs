/*
 * Draws a scaled GUI button like GUI_Texture_Multiplescreens, but moves its landscape x over time.
 * Start parks the button far to the right, and Update slides it toward its inspector position
 * while the player is fast and away again otherwise. OnGUI reads xPositionLandScape every pass, so
 * these changes move the drawn button. The portrait rectangle never moves.
 */
using UnityEngine;

[System.Serializable]
public class GUI_Texture_Multiplescreens_HighSpeed : MonoBehaviour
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
        // start_x keeps the inspector x as the target for sliding in. The button then starts at x
        // = 3000, past the default 1920 native width, and disabled_x is forced to 3000 whatever
        // the inspector set.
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
        // The button slides in only while play is on, the player has not crashed and
        // Player_Handle.speed is above 204. At a speed of exactly 204 or below it slides back out.
        if(Controller.canPlay == true && Player_Handle.crashed == false)
        {
            if(Player_Handle.speed > 204)
            {
                if(xPositionLandScape > start_x)
                {
                    // The button moves 4000 native units per second with no clamp. At 60 fps each
                    // step is about 66.7 units, so x can stop up to one step past start_x or
                    // disabled_x.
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
        else
        {
            // When play is off or the player has crashed, the button always slides back out toward
            // disabled_x.
            if(xPositionLandScape < disabled_x)
            {
                xPositionLandScape = xPositionLandScape + 4000 * Time.deltaTime;
            }
        }
    }
}
