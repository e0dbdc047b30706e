/*
 * Switches the view between two cameras through an on-screen button, drawn in a GUI scaled from a
 * 1920x1080 reference and shown only while Controller.canPlay is true. The cam field holds the
 * current view, 1 or 2, and every switch goes through Button. Button also spawns the pov prefab on
 * entering view 2 and removes it on leaving. Update forces one switch back when
 * Player_Handle.crashed is true while view 2 is active.
 */
using UnityEngine;

public class Button_Camera : MonoBehaviour
{
	public int cam = 1;
	public float native_width = 1920;
	public float native_height = 1080;
	public Camera cam01;
	public Camera cam02;
	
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
	public int depth = 1;
	public GameObject pov;
	
	public bool crashed;
	
	public void  Start (){
		cam = 1;
		cam01.enabled = true;
		cam02.enabled = false;

	}

	public void OnGUI (){
		
		GUI.depth = depth;
		
		GUI.skin = guiSkin;
		
		// Screen size over the reference size gives the scale: at 960x540 both ratios are 0.5,
		// which halves every rect.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
		
		if(Controller.canPlay == true){
			if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeRight
				|| Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft ) {
				if(GUI.Button(new Rect(xPositionLandScape, yPositionLandScape,xSizeLandScape,  ySizeLandScape),"", style_1)){
					Button();
				}
				
			} else {
				if(GUI.Button(new Rect(xPositionPortrait, yPositionPortrait,xSizePortrait,  ySizePortrait),"", style_1)){
					Button();
				}
				
				
			}
		}
		
	}


	public void Update () {
		
		if(Player_Handle.crashed == true){
			// The crashed field is never cleared, so this forced return happens at most once.
			if(cam == 2 && !crashed){
				crashed = true;
				Button();
			}
		}
		
	}

	public void Button(){
		print ("YES");
		if (cam == 1) {
			cam = 2;
			cam01.enabled = false;
			cam02.enabled = true;
			Instantiate(pov);
		} else {
			cam = 1;
			cam01.enabled = true;
			cam02.enabled = false;
			Destroy(GameObject.Find("POV(Clone)"));
		}
		
		
		
	}

}
