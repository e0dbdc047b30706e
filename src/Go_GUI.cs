/*
 * Shows a scaled on-screen button that slides in from the right, then after two seconds enables
 * play and removes itself. Start records the laid-out position and parks the button at disabled_x,
 * Update moves it back, and OnGUI draws it each frame, passing clicks on as a Button message to
 * this object's components.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Go_GUI : MonoBehaviour {
	
	public float native_width;
	public float native_height;
	public float xPositionPortrait;
	public float yPositionPortrait;
	public float xSizePortrait;
	public float ySizePortrait;
	public float xPositionLandScape;
	public float yPositionLandScape;
	public float xSizeLandScape;
	public float ySizeLandScape;
	public GUISkin guiSkin;
	public GUIStyle style_1;
	public int depth;
	public string text;
	public float start_x;
	public float disabled_x;
	public bool start;
	public GameObject go;
	
	public Go_GUI (){
		native_width = 1920f;
		native_height = 1080f;
		xPositionPortrait = 1f;
		yPositionPortrait = 1f;
		xSizePortrait = 1f;
		ySizePortrait = 1f;
		xPositionLandScape = 1f;
		yPositionLandScape = 1f;
		xSizeLandScape = 1f;
		ySizeLandScape = 1f;
		depth = 1;
		disabled_x = 3000f;
	}
	
	public virtual IEnumerator Start (){
		// start_x must be read before the next lines overwrite xPositionLandScape, because it is
		// the target Update slides back to.
		start_x = xPositionLandScape;
		disabled_x = 3000;
		xPositionLandScape = disabled_x;
		start = true;
		yield return new WaitForSeconds(2);
		Controller.canPlay = true;
		Destroy(gameObject);
	}
	
	public virtual void  OnGUI (){
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// Layout values are in 1920x1080 units; a 1280x720 screen gives rx = ry ≈ 0.667, so every
		// rect shrinks by that factor.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		// A screen exactly 800 pixels wide also takes the landscape rect whatever the orientation;
		// only the landscape x is animated.
		if(Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape|| Screen.orientation == ScreenOrientation.LandscapeLeft|| Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape),text,style_1)){SendMessage("Button",SendMessageOptions.DontRequireReceiver);}
		}
		else
		{
			if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait),text,style_1)){SendMessage("Button",SendMessageOptions.DontRequireReceiver);}
		}	
	}
	
	public virtual void  Update (){
		if(start == true)
		{
			// At 8000 units per second the 3000 offset is covered in about 0.375 s; the last step
			// may end slightly left of start_x.
			if(xPositionLandScape > start_x)
				xPositionLandScape -= 8000*Time.deltaTime;
		}
		else{
			// With start false the button slides right until it reaches disabled_x.
			if(xPositionLandScape < disabled_x)
				xPositionLandScape += 8000*Time.deltaTime;
		}
	}
}
