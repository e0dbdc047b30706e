/*
 * Draws the selected model's price as a clickable GUI button scaled from a native_width by
 * native_height layout. Each OnGUI pass reads Controller.Player and formats the matching
 * PlayerNNPrice. A click sends a Button message to this GameObject's components.
 */
using UnityEngine;

public class Selection_Info_Price : MonoBehaviour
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
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// Example: a 1280x720 screen with the default 1920x1080 layout gives about 0.667 on both
		// axes.
		float h = Screen.width/ native_width;
		float v = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (h, v, 1));
		
		// The text is refreshed every GUI pass; for an index outside 1 to 10 the previous text
		// stays.
		if(Controller.Player == 1)
		text = Controller.Player01Price.ToString("F0");
		if(Controller.Player == 2)
		text = Controller.Player02Price.ToString("F0");
		if(Controller.Player == 3)
		text = Controller.Player03Price.ToString("F0");
		if(Controller.Player == 4)
		text = Controller.Player04Price.ToString("F0");
		if(Controller.Player == 5)
		text = Controller.Player05Price.ToString("F0");
		if(Controller.Player == 6)
		text = Controller.Player06Price.ToString("F0");
		if(Controller.Player == 7)
		text = Controller.Player07Price.ToString("F0");
		if(Controller.Player == 8)
		text = Controller.Player08Price.ToString("F0");
		if(Controller.Player == 9)
		text = Controller.Player09Price.ToString("F0");
		if(Controller.Player == 10)
		text = Controller.Player10Price.ToString("F0");
		
		// A width of exactly 800, or a landscape orientation, picks the landscape rect; anything
		// else uses the portrait rect.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
			{
				// A click calls any Button method on this GameObject; DontRequireReceiver means no
				// error is raised if none exists.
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
