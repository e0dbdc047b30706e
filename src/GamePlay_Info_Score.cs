using UnityEngine;

[System.Serializable]
public class GamePlay_Info_Score : MonoBehaviour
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
	
	void Start () 
	{
		text = Controller.score.ToString("F0");
	}
	
	void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0,0,0), Quaternion.identity, new Vector3 (rx, ry, 1));
		
		// Landscape orientation, or any screen exactly 800 pixels wide, selects the landscape
		// rect; every other case, portrait included, uses the portrait one.
		if(Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			if(GUI.Button(new Rect(xPositionLandScape, yPositionLandScape , xSizeLandScape, ySizeLandScape), text, style_1))
			{
				// Calls a Button method on any component of this GameObject; DontRequireReceiver
				// keeps it silent when no such method exists.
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
		text = Controller.score.ToString("F0");
	}
}
