/*
 * Draws a scaled on-screen button for two seconds, then spawns the go prefab and destroys itself.
 * Start records start_x and sets start, but Update does nothing with them, so the button stays at
 * its laid-out position. OnGUI maps 1920x1080 layout units onto the real screen and passes clicks
 * on as a Button message to this object's components.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Ready_GUI : MonoBehaviour {
	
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
	
	public Ready_GUI (){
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
		start_x = xPositionLandScape;
		start = true;
		yield return new WaitForSeconds(2);
		// The prefab is spawned before Destroy, so the next object exists by the time this one is
		// removed.
		Instantiate(go);
		Destroy(gameObject);
	}
	
	public virtual void  OnGUI (){
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// A 2560x1440 screen gives rx = ry ≈ 1.333, enlarging every rect by a third.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		// A screen exactly 800 pixels wide takes the landscape rect regardless of orientation.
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
	}
}
