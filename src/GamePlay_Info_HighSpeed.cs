/*
 * Adds to Controller.highspeed while the player runs above a speed threshold, and slides the
 * landscape label in from disabled_x for as long as that holds, then back out once it stops
 * holding. Start has to run first, because it saves the inspector's landscape x as start_x (the
 * slide-in target) and parks the label at disabled_x. Only the landscape rect moves; the portrait
 * rect stays where it is.
 */
using UnityEngine;

[System.Serializable]
public class GamePlay_Info_HighSpeed : MonoBehaviour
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
	public string text;
	
	public float start_x;
	public float disabled_x = 3000;
	
	void Start () 
	{
		start_x = xPositionLandScape;
		// This overrides any inspector value, so the parked position is 3000 in every case.
		disabled_x = 3000;
		xPositionLandScape = disabled_x;
	}
	
	void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;

		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0,0,0), Quaternion.identity, new Vector3 (rx, ry, 1));
		
		if(Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			if(GUI.Button(new Rect(xPositionLandScape, yPositionLandScape , xSizeLandScape, ySizeLandScape), text, style_1))
			{
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
		else
		{
			if(GUI.Button(new Rect(xPositionPortrait, yPositionPortrait , xSizePortrait, ySizePortrait), text, style_1))
			{
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
	
	void Update () 
	{	
		
		if(Controller.canPlay == true && Player_Handle.crashed == false && Player_Handle.speed > 204)
		{
			// Adds a tenth of the speed per second; speed 250 over a 0.02 s frame adds 0.5.
			Controller.highspeed += Player_Handle.speed*.1f*Time.deltaTime;

			//High speed up
			if(xPositionLandScape > start_x)
			{
				// The label moves 4000 units per second with no clamping, so it stops at start_x
				// or a little to the left of it.
				xPositionLandScape  -= 4000*Time.deltaTime;
			}
		}
		else //High speed down
		{
			if(xPositionLandScape < disabled_x)
			{
				xPositionLandScape  += 4000*Time.deltaTime;
			}
		}
		
		text = Controller.highspeed.ToString("F1");
	}
}
