/*
 * Draws Controller.totalAmount, rounded to a whole number, as a clickable GUI button scaled from a
 * native_width by native_height layout. The landscape or portrait rect is chosen by screen width
 * and orientation, and a click sends Button to this GameObject.
 */
using UnityEngine;

public class Selection_Info_TotalAmount : MonoBehaviour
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
    public int depth	= 1;
	public string text;
	
public void OnGUI() 
	{	
		// F0 rounds to a whole number, so 1234.6 shows as 1235.
		text = Controller.totalAmount.ToString("F0");
		
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// Screen.width divided by a float field is float division, so a ratio such as 0.667 keeps
		// its fraction.
		float h = Screen.width/ native_width;
		float v = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (h, v, 1));
		
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
			{
				if(GUI.Button (new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1))
					SendMessage("Button",SendMessageOptions.DontRequireReceiver);
			}
		else
			{
				if(GUI.Button (new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text,style_1))
					SendMessage("Button",SendMessageOptions.DontRequireReceiver);
			}
	}
}
