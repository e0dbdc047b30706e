/*
 * Draws an unlabeled GUI button laid out in 1920x1080 native units and scaled to the current
 * screen. It picks the landscape or portrait rectangle, and a click becomes a Button message to
 * the scripts on this GameObject.
 */
using UnityEngine;

[System.Serializable]
public class GUI_Texture_Multiplescreens : MonoBehaviour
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
    public virtual void OnGUI()
    {
        GUI.depth = depth;
        GUI.skin = guiSkin;
        // The two axes scale separately: on a 1024x768 screen rx ≈ 0.533 and ry ≈ 0.711, so the
        // layout stretches to fill the screen instead of keeping its aspect ratio.
        float rx = Screen.width/native_width;
        float ry = Screen.height/native_height;
        GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
        if(Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
        {
            // Landscape is used for any landscape orientation and for any 800-pixel-wide screen.
            // DontRequireReceiver means no error is raised when no script defines Button.
            if( GUI.Button( new Rect( xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape ), "", style_1  ))
            this.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            if( GUI.Button( new Rect( xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait ), "", style_1  ))
            this.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
        }
    }
}
