/*
 * Shows the shared Controller.distance as a clickable IMGUI label, and adds to that distance each
 * frame while play runs and the player has not crashed. OnGUI scales the layout from a 1920x1080
 * design space to the real screen.
 */
using UnityEngine;

[System.Serializable]
public class GamePlay_Info_Distance : MonoBehaviour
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
	
	void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		// On a 960x540 screen rx and ry are both 0.5, so a rect at x 100 draws at pixel 50.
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
		
		if(Controller.canPlay == true && Player_Handle.crashed == false)
		{
			// The distance grows by twice the speed per second; speed 50 over a 0.02 s frame adds
			// 2.0, which the one-decimal format shows as "2.0".
			Controller.distance += Player_Handle.speed*Time.deltaTime*2;
		}
		
		text = Controller.distance.ToString("F1");
	}
}
