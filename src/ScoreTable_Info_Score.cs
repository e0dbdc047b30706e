/*
 * Shows a score that counts up toward Controller.score. Update moves the shown number, and OnGUI
 * draws it as a box scaled from a native_width by native_height layout, with one rect for
 * landscape and one for portrait.
 */
using UnityEngine;

public class ScoreTable_Info_Score : MonoBehaviour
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
 	public float textCount;

public void OnGUI() 
	{	
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// Example: a 960-pixel-wide screen with native_width 1920 gives h = 0.5, so every rect
		// coordinate is halved.
		float h = Screen.width/ native_width;
		float v = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (h, v, 1));
		
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
			{
				GUI.Box (new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1);
			}
		else
			{
				GUI.Box (new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1);
			}
	}
	public void Update () 
	{
		// When more than 1000 behind, the count jumps to 800 below the score, so at 300 per second
		// the climb takes about 2.7 s.
		if(textCount < Controller.score - 1000)
		{
			textCount = Controller.score - 800;
		}
		if(textCount < Controller.score){
			textCount += 300 * Time.deltaTime;
		}
		// Only an overshoot clamps to the score and stops the parent's audio; landing exactly on
		// it does not stop it.
		if(textCount > Controller.score){
			textCount = Controller.score;
			transform.parent.audio.Stop();
		}
		text = textCount.ToString("F0");
	}
}
